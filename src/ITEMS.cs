/*
 * Maps each row of the seldevo.ITEMS table to an object that LINQ to SQL can query, track and
 * update. Each column setter acts only when the value changes: it raises PropertyChanging, stores
 * the value, then raises PropertyChanged, so the change tracker and bindings can follow edits. The
 * JBITEMS set holds the rows joined on ID and sets or clears each row's ITEMS reference as it is
 * added or removed. A read-only path and brush are built from IMAGECODE for display.
 */
#pragma warning disable 1591

namespace withDHO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Windows.Media;
	using System.Windows.Media.Imaging;
	using System.IO;
	using System.Windows;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="seldevo.ITEMS")]
	public class ITEMS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;

		private string _IMAGECODE;

		private string _TYPE;

		private string _NAME;

		private string _DESCRIPTION;

		private EntitySet<JBITEMS> _JBITEMS;

		public ITEMS()
		{
			// The two callbacks run when a JBITEMS row enters or leaves this set, so the ITEMS
			// reference on that row stays in step with the collection.
			this._JBITEMS = new EntitySet<JBITEMS>(new Action<JBITEMS>(this.attach_JBITEMS), new Action<JBITEMS>(this.detach_JBITEMS));
		}

		/// <summary>
		/// The database assigns the identity value, and AutoSync.OnInsert reads it back into ID
		/// after an insert is submitted.
		/// </summary>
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
		/// UpdateCheck.Never keeps this NText column out of the concurrency check on update; NAME
		/// and DESCRIPTION are mapped the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TYPE", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ITEMS_JBITEMS", Storage="_JBITEMS", ThisKey="ID", OtherKey="ID")]
		public EntitySet<JBITEMS> JBITEMS
		{
			get
			{
				return this._JBITEMS;
			}
			set
			{
				// Assign replaces the set's contents with the given rows, so the attach and detach
				// callbacks run for each row that comes or goes.
				this._JBITEMS.Assign(value);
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
		
		/// <summary>
		/// Raising PropertyChanging first lets the tracker record this object before the row's
		/// ITEMS reference is pointed back at it.
		/// </summary>
		private void attach_JBITEMS(JBITEMS entity)
		{
			this.SendPropertyChanging();
			entity.ITEMS = this;
		}
		
		private void detach_JBITEMS(JBITEMS entity)
		{
			this.SendPropertyChanging();
			entity.ITEMS = null;
		}

		#region To view legacy code
		public string IMAGEPATH
		{
			// For example, IMAGECODE "A1" gives "images/ITEM/A1.BMP", a relative path.
			get { return "images/ITEM/" + this.IMAGECODE + ".BMP"; }
		}
		public ImageBrush IMAGEBRUSH
		{
			get { return LoadBrush(this.IMAGEPATH); }
		}
		/// <summary>
		/// The brush of a picture at a relative path; SKILLS and SHIPS load theirs here too.
		/// </summary>
		public static ImageBrush LoadBrush(string path)
		{
			// The stream is opened and closed only to test that the file can be read; the bitmap
			// itself is loaded afterwards from a relative Uri.
			try { using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read)) { } }
			catch (Exception ex)
			{
				// On any failure the message is shown and MainWindow.nullbrush48 is returned.
				// Each read of a brush repeats the check and builds a new brush.
				MessageBox.Show(ex.Message);
				return MainWindow.nullbrush48;
			}
			return new ImageBrush(new BitmapImage(new Uri(path, UriKind.Relative)));
		}

		#endregion
	}
}
#pragma warning restore 1591
