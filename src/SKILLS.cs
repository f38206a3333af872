/*
 * Maps each row of the seldevo.SKILLS table to a LINQ to SQL entity with the same change
 * notifications as SHIPS: setters raise PropertyChanging before and PropertyChanged after a real
 * change, and the JBSKILLS set is kept linked to each row's SKILLS reference. IMAGEPATH and
 * IMAGEBRUSH turn IMAGECODE into a bitmap for display.
 */
#pragma warning disable 1591

namespace withDHO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	using System.Windows.Media;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="seldevo.SKILLS")]
	public class SKILLS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every PropertyChanging call; the empty name tells listeners only that
		/// something on the entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;

		private string _IMAGECODE;

		private string _NAME;

		private string _DESCRIPTION;

		private EntitySet<JBSKILLS> _JBSKILLS;

		public SKILLS()
		{
			// Adding a row to this set runs attach_JBSKILLS and removing one runs detach_JBSKILLS,
			// which keeps the row's SKILLS reference in step.
			this._JBSKILLS = new EntitySet<JBSKILLS>(new Action<JBSKILLS>(this.attach_JBSKILLS), new Action<JBSKILLS>(this.detach_JBSKILLS));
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
					// Raised before the write so LINQ to SQL can copy the original values;
					// assigning an unchanged value raises nothing.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IMAGECODE", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string IMAGECODE
		{
			get
			{
				return this._IMAGECODE;
			}
			set
			{
				if ((this._IMAGECODE != value))
				{
					this.SendPropertyChanging();
					this._IMAGECODE = value;
					this.SendPropertyChanged("IMAGECODE");
				}
			}
		}

		/// <summary>
		/// NText cannot be compared in SQL, so NAME and DESCRIPTION are kept out of the concurrency
		/// check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				if ((this._NAME != value))
				{
					this.SendPropertyChanging();
					this._NAME = value;
					this.SendPropertyChanged("NAME");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DESCRIPTION", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DESCRIPTION
		{
			get
			{
				return this._DESCRIPTION;
			}
			set
			{
				if ((this._DESCRIPTION != value))
				{
					this.SendPropertyChanging();
					this._DESCRIPTION = value;
					this.SendPropertyChanged("DESCRIPTION");
				}
			}
		}

		/// <summary>
		/// Joins the JBSKILLS rows whose SKILLCODE equals this ID. The setter's Assign swaps the
		/// set's contents, so the callbacks run for each row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SKILLS_JBSKILLS", Storage="_JBSKILLS", ThisKey="ID", OtherKey="SKILLCODE")]
		public EntitySet<JBSKILLS> JBSKILLS
		{
			get
			{
				return this._JBSKILLS;
			}
			set
			{
				this._JBSKILLS.Assign(value);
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

		private void attach_JBSKILLS(JBSKILLS entity)
		{
			this.SendPropertyChanging();
			entity.SKILLS = this;
		}

		private void detach_JBSKILLS(JBSKILLS entity)
		{
			this.SendPropertyChanging();
			entity.SKILLS = null;
		}

		#region To view legacy code
		public string IMAGEPATH
		{
			// Gives images/SKILL/<IMAGECODE>.BMP; each read of IMAGEBRUSH loads the brush from
			// this path again.
			get { return "images/SKILL/" + this.IMAGECODE + ".BMP"; }
		}
		public ImageBrush IMAGEBRUSH
		{
			get { return ITEMS.LoadBrush(this.IMAGEPATH); }
		}
		#endregion
	}
}
#pragma warning restore 1591
