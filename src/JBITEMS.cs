/*
 * Maps one row of the seldevo.JBITEMS table for LINQ to SQL and links it to its parent ITEMS row
 * through a shared key: ID is both this row's primary key and the foreign key to ITEMS.ID. Each
 * mapped setter raises PropertyChanging before and PropertyChanged after the write, and only when
 * the value differs. NAME, IMAGEBRUSH and the other display members read through to the linked
 * ITEMS. GETSTATUS and GETTYPE turn the fixed-width text columns into STATUS values and a JBTYPE.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Windows.Media;

namespace withDHO
{
	[Table(Name = "seldevo.JBITEMS")]
	public class JBITEMS : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by all instances, since every PropertyChanging is raised with an empty property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private long _ID;

		private string _TYPE;

		private string _STATUS1;

		private string _STATUS2;

		private string _STATUS3;

		private EntityRef<ITEMS> _ITEMS;

		public JBITEMS()
		{		
			this._ITEMS = default(EntityRef<ITEMS>);
		}

		[Column(Storage="_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					// Once the parent is loaded or assigned, ID mirrors the parent's key and can
					// only change by assigning ITEMS.
					if (this._ITEMS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// NChar(10) pads stored text with spaces to ten characters, which is why GETTYPE trims
		/// before matching.
		/// </summary>
		[Column(Storage="_TYPE", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string TYPE
		{
			get
			{
				return this._TYPE;
			}
			set
			{
				if ((this._TYPE != value))
				{
					this.SendPropertyChanging();
					this._TYPE = value;
					this.SendPropertyChanged("TYPE");
				}
			}
		}
		
		[Column(Storage="_STATUS1", DbType="NChar(10)")]
		public string STATUS1
		{
			get
			{
				return this._STATUS1;
			}
			set
			{
				if ((this._STATUS1 != value))
				{
					this.SendPropertyChanging();
					this._STATUS1 = value;
					this.SendPropertyChanged("STATUS1");
				}
			}
		}
		
		[Column(Storage="_STATUS2", DbType="NChar(10)")]
		public string STATUS2
		{
			get
			{
				return this._STATUS2;
			}
			set
			{
				if ((this._STATUS2 != value))
				{
					this.SendPropertyChanging();
					this._STATUS2 = value;
					this.SendPropertyChanged("STATUS2");
				}
			}
		}
		
		[Column(Storage="_STATUS3", DbType="NChar(10)")]
		public string STATUS3
		{
			get
			{
				return this._STATUS3;
			}
			set
			{
				if ((this._STATUS3 != value))
				{
					this.SendPropertyChanging();
					this._STATUS3 = value;
					this.SendPropertyChanged("STATUS3");
				}
			}
		}
		
		[Association(Name="ITEMS_JBITEMS", Storage="_ITEMS", ThisKey="ID", OtherKey="ID", IsForeignKey=true)]
		public ITEMS ITEMS
		{
			get
			{
				return this._ITEMS.Entity;
			}
			set
			{
				ITEMS previousValue = this._ITEMS.Entity;
				// Also runs when nothing has been loaded yet, so a first assignment is recorded
				// even if it equals the current null.
				if (((previousValue != value) 
							|| (this._ITEMS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Unlinks this row from the old parent's JBITEMS collection first, so both
					// sides of the link stay consistent.
					if ((previousValue != null))
					{
						this._ITEMS.Entity = null;
						previousValue.JBITEMS.Remove(this);
					}
					this._ITEMS.Entity = value;
					if ((value != null))
					{
						value.JBITEMS.Add(this);
						// Writes the field directly, because the ID setter would throw now that
						// the reference has an assigned value.
						this._ID = value.ID;
					}
					else
					{
						this._ID = default(long);
					}
					this.SendPropertyChanged("ITEMS");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public string NAME { get { return ITEMS.NAME; } }
		public string DESCRIPTION { get { return ITEMS.DESCRIPTION; } }
		public string IMAGECODE { get { return ITEMS.IMAGECODE; } }
		public string IMAGEPATH { get { return ITEMS.IMAGEPATH; } }
		public ImageBrush IMAGEBRUSH { get { return ITEMS.IMAGEBRUSH; } }

		/// <summary>
		/// Collects the non-NULL statuses in column order, then copies them into an array of exact
		/// length; with only STATUS2 and STATUS3 valid, the result is [STATUS2, STATUS3].
		/// </summary>
		public STATUS[] GETSTATUS
		{
			get
			{
				STATUS[] ts = new STATUS[3];
				int tn = 0;
				STATUS s; 

				if ((s = STATUS.ToStatus(STATUS1)).Type != STATTYPE.NULL)
				{
					ts[tn] = s;
					tn++;
				}

				if ((s = STATUS.ToStatus(STATUS2)).Type != STATTYPE.NULL)
				{
					ts[tn] = s;
					tn++;
				}

				if ((s = STATUS.ToStatus(STATUS3)).Type != STATTYPE.NULL)
				{
					ts[tn] = s;
					tn++;
				}


				// When no status is valid the result is null, not an empty array, so callers must
				// check for it.
				if (tn == 0) return null;

				STATUS[] tss = new STATUS[tn];

				for (int i = 0; i < tn; i++)
				{
					tss[i] = ts[i];
				}

				return tss;
			}
		}

		public enum JBTYPE { NULL, SAIL, CANNON, ITEM, SHIPBODY};

		public JBTYPE GETTYPE
		{
			get
			{
				// A stored "SAIL      " trims to "SAIL" and maps to SAIL; null or unmatched text
				// yields NULL.
				if (TYPE == null) return JBTYPE.NULL;
				switch (TYPE.Trim())
				{
					case "SAIL": return JBTYPE.SAIL;
					case "CANNON": return JBTYPE.CANNON;
					case "ITEM": return JBTYPE.ITEM;
					case "SHIPBODY": return JBTYPE.SHIPBODY;
					default: return JBTYPE.NULL;
				}
			}
			set
			{
				switch (value)
				{
					case JBTYPE.SAIL: TYPE = "SAIL"; break;
					case JBTYPE.CANNON: TYPE = "CANNON"; break;
					case JBTYPE.ITEM: TYPE = "ITEM"; break;
					case JBTYPE.SHIPBODY: TYPE = "SHIPBODY"; break;
					// NULL writes an empty string rather than null because the column is NOT NULL;
					// reading it back gives NULL again.
					default: TYPE = ""; break;
				}
			}

		}

}


}
