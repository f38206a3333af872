/*
 * Maps each row of seldevo.JBSKILLS, which pairs one SHIPS row with one SKILLS row through the
 * SHIPCODE and SKILLCODE keys and also stores four item numbers. The SHIPS and SKILLS properties
 * keep each reference, its key column and the other side's JBSKILLS collection in step. Once a
 * reference is loaded or assigned, its key can no longer be set directly. Changes raise
 * PropertyChanging and PropertyChanged, and the NAME, DESCRIPTION and image members read straight
 * through the SKILLS reference.
 */
#pragma warning disable 1591

namespace withDHO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Windows.Media;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="seldevo.JBSKILLS")]
	public class JBSKILLS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;

		private long _SKILLCODE;

		private long _SHIPCODE;

		private long _SAILITEM;

		private long _CANNONITEM;

		private long _ITEM1ITEM;

		private long _ITEM2ITEM;

		private EntityRef<SHIPS> _SHIPS;

		private EntityRef<SKILLS> _SKILLS;

		public JBSKILLS()
		{
			// Both references start empty, with nothing loaded or assigned, so the key setters
			// accept values until an association is set or loaded.
			this._SHIPS = default(EntityRef<SHIPS>);
			this._SKILLS = default(EntityRef<SKILLS>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SKILLCODE", DbType="BigInt NOT NULL")]
		public long SKILLCODE
		{
			get
			{
				return this._SKILLCODE;
			}
			set
			{
				if ((this._SKILLCODE != value))
				{
					// Once the SKILLS reference holds a value the key would disagree with it, so a
					// change here throws ForeignKeyReferenceAlreadyHasValueException; change the
					// skill through the SKILLS property instead.
					if (this._SKILLS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SKILLCODE = value;
					this.SendPropertyChanged("SKILLCODE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHIPCODE", DbType="BigInt NOT NULL")]
		public long SHIPCODE
		{
			get
			{
				return this._SHIPCODE;
			}
			set
			{
				if ((this._SHIPCODE != value))
				{
					// Same rule as SKILLCODE, checked against the SHIPS reference.
					if (this._SHIPS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SHIPCODE = value;
					this.SendPropertyChanged("SHIPCODE");
				}
			}
		}

		/// <summary>
		/// SAILITEM, CANNONITEM, ITEM1ITEM and ITEM2ITEM have no association in this class, so
		/// their setters only compare and notify.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAILITEM", DbType="BigInt NOT NULL")]
		public long SAILITEM
		{
			get
			{
				return this._SAILITEM;
			}
			set
			{
				if ((this._SAILITEM != value))
				{
					this.SendPropertyChanging();
					this._SAILITEM = value;
					this.SendPropertyChanged("SAILITEM");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CANNONITEM", DbType="BigInt NOT NULL")]
		public long CANNONITEM
		{
			get
			{
				return this._CANNONITEM;
			}
			set
			{
				if ((this._CANNONITEM != value))
				{
					this.SendPropertyChanging();
					this._CANNONITEM = value;
					this.SendPropertyChanged("CANNONITEM");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ITEM1ITEM", DbType="BigInt NOT NULL")]
		public long ITEM1ITEM
		{
			get
			{
				return this._ITEM1ITEM;
			}
			set
			{
				if ((this._ITEM1ITEM != value))
				{
					this.SendPropertyChanging();
					this._ITEM1ITEM = value;
					this.SendPropertyChanged("ITEM1ITEM");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ITEM2ITEM", DbType="BigInt NOT NULL")]
		public long ITEM2ITEM
		{
			get
			{
				return this._ITEM2ITEM;
			}
			set
			{
				if ((this._ITEM2ITEM != value))
				{
					this.SendPropertyChanging();
					this._ITEM2ITEM = value;
					this.SendPropertyChanged("ITEM2ITEM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SHIPS_JBSKILLS", Storage="_SHIPS", ThisKey="SHIPCODE", OtherKey="ID", IsForeignKey=true)]
		public SHIPS SHIPS
		{
			get
			{
				return this._SHIPS.Entity;
			}
			set
			{
				SHIPS previousValue = this._SHIPS.Entity;
				// The second test lets the first assignment through even when it matches the
				// current value, such as null on a new row, so the reference becomes assigned and
				// SHIPCODE is set.
				if (((previousValue != value) 
							|| (this._SHIPS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the old ship's collection is told, so a call
						// back into this setter with null finds nothing to change and returns.
						this._SHIPS.Entity = null;
						previousValue.JBSKILLS.Remove(this);
					}
					this._SHIPS.Entity = value;
					if ((value != null))
					{
						value.JBSKILLS.Add(this);
						// The key follows the reference: a ship whose ID is 7 sets SHIPCODE to 7,
						// and null sets it to 0.
						this._SHIPCODE = value.ID;
					}
					else
					{
						this._SHIPCODE = default(long);
					}
					this.SendPropertyChanged("SHIPS");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SKILLS_JBSKILLS", Storage="_SKILLS", ThisKey="SKILLCODE", OtherKey="ID", IsForeignKey=true)]
		public SKILLS SKILLS
		{
			get
			{
				return this._SKILLS.Entity;
			}
			set
			{
				SKILLS previousValue = this._SKILLS.Entity;
				if (((previousValue != value) 
							|| (this._SKILLS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SKILLS.Entity = null;
						previousValue.JBSKILLS.Remove(this);
					}
					// Same sequence as SHIPS: unlink the old skill, link the new one, then copy
					// its ID into SKILLCODE.
					this._SKILLS.Entity = value;
					if ((value != null))
					{
						value.JBSKILLS.Add(this);
						this._SKILLCODE = value.ID;
					}
					else
					{
						this._SKILLCODE = default(long);
					}
					this.SendPropertyChanged("SKILLS");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every property shares the empty-named event arguments, so PropertyChanging never
				// says which property is changing.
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
		#region To view legacy code

		/// <summary>
		/// These members read through SKILLS without a check, so the skill reference must be loaded
		/// or assigned; when SKILLS is null the read throws NullReferenceException.
		/// </summary>
		public string NAME
		{
			get { return this.SKILLS.NAME; }
		}
		public string DESCRIPTION
		{
			get { return this.SKILLS.DESCRIPTION; }
		}
		public string IMAGECODE
		{
			get { return this.SKILLS.IMAGECODE; }
		}
		public string IMAGEPATH
		{
			get { return this.SKILLS.IMAGEPATH; }
		}
		public ImageBrush IMAGEBRUSH
		{
			// Each read returns the brush that SKILLS builds; this class does not cache it.
			get { return this.SKILLS.IMAGEBRUSH; }
		}
		#endregion
	}
}
#pragma warning restore 1591
