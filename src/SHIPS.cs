/*
 * Maps each row of the seldevo.SHIPS table to an object for LINQ to SQL and WPF binding. Every
 * column setter that gets a new value raises PropertyChanging before the store and PropertyChanged
 * after it; the data context uses these to track edits, and bindings use them to refresh. The
 * JBSKILLS set and each row's SHIPS reference are kept pointing at each other through the attach
 * and detach callbacks. After the mapped columns come display helpers: image brushes built from
 * IMAGECODE, the split build list, and sails, durability and turning speed scaled by build
 * material and cargo. Those scaled stats start from the values first read, so writing results back
 * does not compound.
 */
#pragma warning disable 1591

namespace withDHO
{
	using System.Collections.Generic;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System.Linq;
	using System;
	using System.Windows.Media;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="seldevo.SHIPS")]
	public class SHIPS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging, so a
		/// listener learns that the entity is about to change but not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ID;

		private string _NAME;

		private string _DESCRIPTION;

		private string _IMAGECODE;

		private string _NEEDLEVEL;

		private int _TYPE;

		private int _ENHANCE;

		private int _REENHANCE;

		private int _VERTICALSAIL;

		private int _HORIZONTALSAIL;

		private int _ROWINGPOWER;

		private int _TURNNINGSPEED;

		private int _WAVERESIST;

		private int _ARMOUR;

		private int _DURABILITY;

		private int _CABINSIZE;

		private int _NEEDCABIN;

		private int _CANNONSIZE;

		private int _CONTAINERSIZE;

		private string _BUILDTYPE;

		private EntitySet<JBSKILLS> _JBSKILLS;

		public SHIPS()
		{
			// The callbacks run when a row is added to or removed from this set and link or unlink
			// that row's SHIPS reference, so both sides of the association stay in step.
			this._JBSKILLS = new EntitySet<JBSKILLS>(new Action<JBSKILLS>(this.attach_JBSKILLS), new Action<JBSKILLS>(this.detach_JBSKILLS));
		}

		/// <summary>
		/// The database fills this identity key. With IsDbGenerated and AutoSync.OnInsert, LINQ to
		/// SQL reads the new value back after the insert, so a new ship stays at 0 until then.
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
				// Here and in every setter below, assigning the value already held raises no
				// events, so the data context does not mark the row as changed.
				if ((this._ID != value))
				{
					// PropertyChanging must come before the field is written, because LINQ to SQL
					// uses it to copy the original values that it compares and updates against.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// NText columns cannot be compared in SQL, so UpdateCheck.Never leaves NAME out of the
		/// concurrency check on update; DESCRIPTION is handled the same way.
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
		/// At most 8 characters; IMAGEBRUSH and LARGEBRUSH use it as the bitmap file name.
		/// </summary>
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
		/// NChar(10) is fixed-width, so a shorter value comes back padded with spaces to 10
		/// characters; compare it trimmed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NEEDLEVEL", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string NEEDLEVEL
		{
			get
			{
				return this._NEEDLEVEL;
			}
			set
			{
				if ((this._NEEDLEVEL != value))
				{
					this.SendPropertyChanging();
					this._NEEDLEVEL = value;
					this.SendPropertyChanged("NEEDLEVEL");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TYPE", DbType="Int NOT NULL")]
		public int TYPE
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ENHANCE", DbType="Int NOT NULL")]
		public int ENHANCE
		{
			get
			{
				return this._ENHANCE;
			}
			set
			{
				if ((this._ENHANCE != value))
				{
					this.SendPropertyChanging();
					this._ENHANCE = value;
					this.SendPropertyChanged("ENHANCE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REENHANCE", DbType="Int NOT NULL")]
		public int REENHANCE
		{
			get
			{
				return this._REENHANCE;
			}
			set
			{
				if ((this._REENHANCE != value))
				{
					this.SendPropertyChanging();
					this._REENHANCE = value;
					this.SendPropertyChanged("REENHANCE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VERTICALSAIL", DbType="Int NOT NULL")]
		public int VERTICALSAIL
		{
			get
			{
				return this._VERTICALSAIL;
			}
			set
			{
				if ((this._VERTICALSAIL != value))
				{
					this.SendPropertyChanging();
					this._VERTICALSAIL = value;
					this.SendPropertyChanged("VERTICALSAIL");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HORIZONTALSAIL", DbType="Int NOT NULL")]
		public int HORIZONTALSAIL
		{
			get
			{
				return this._HORIZONTALSAIL;
			}
			set
			{
				if ((this._HORIZONTALSAIL != value))
				{
					this.SendPropertyChanging();
					this._HORIZONTALSAIL = value;
					this.SendPropertyChanged("HORIZONTALSAIL");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROWINGPOWER", DbType="Int NOT NULL")]
		public int ROWINGPOWER
		{
			get
			{
				return this._ROWINGPOWER;
			}
			set
			{
				if ((this._ROWINGPOWER != value))
				{
					this.SendPropertyChanging();
					this._ROWINGPOWER = value;
					this.SendPropertyChanged("ROWINGPOWER");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TURNNINGSPEED", DbType="Int NOT NULL")]
		public int TURNNINGSPEED
		{
			get
			{
				return this._TURNNINGSPEED;
			}
			set
			{
				if ((this._TURNNINGSPEED != value))
				{
					this.SendPropertyChanging();
					this._TURNNINGSPEED = value;
					this.SendPropertyChanged("TURNNINGSPEED");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WAVERESIST", DbType="Int NOT NULL")]
		public int WAVERESIST
		{
			get
			{
				return this._WAVERESIST;
			}
			set
			{
				if ((this._WAVERESIST != value))
				{
					this.SendPropertyChanging();
					this._WAVERESIST = value;
					this.SendPropertyChanged("WAVERESIST");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ARMOUR", DbType="Int NOT NULL")]
		public int ARMOUR
		{
			get
			{
				return this._ARMOUR;
			}
			set
			{
				if ((this._ARMOUR != value))
				{
					this.SendPropertyChanging();
					this._ARMOUR = value;
					this.SendPropertyChanged("ARMOUR");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DURABILITY", DbType="Int NOT NULL")]
		public int DURABILITY
		{
			get
			{
				return this._DURABILITY;
			}
			set
			{
				if ((this._DURABILITY != value))
				{
					this.SendPropertyChanging();
					this._DURABILITY = value;
					this.SendPropertyChanged("DURABILITY");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CABINSIZE", DbType="Int NOT NULL")]
		public int CABINSIZE
		{
			get
			{
				return this._CABINSIZE;
			}
			set
			{
				if ((this._CABINSIZE != value))
				{
					this.SendPropertyChanging();
					this._CABINSIZE = value;
					this.SendPropertyChanged("CABINSIZE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NEEDCABIN", DbType="Int NOT NULL")]
		public int NEEDCABIN
		{
			get
			{
				return this._NEEDCABIN;
			}
			set
			{
				if ((this._NEEDCABIN != value))
				{
					this.SendPropertyChanging();
					this._NEEDCABIN = value;
					this.SendPropertyChanged("NEEDCABIN");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CANNONSIZE", DbType="Int NOT NULL")]
		public int CANNONSIZE
		{
			get
			{
				return this._CANNONSIZE;
			}
			set
			{
				if ((this._CANNONSIZE != value))
				{
					this.SendPropertyChanging();
					this._CANNONSIZE = value;
					this.SendPropertyChanged("CANNONSIZE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTAINERSIZE", DbType="Int NOT NULL")]
		public int CONTAINERSIZE
		{
			get
			{
				return this._CONTAINERSIZE;
			}
			set
			{
				if ((this._CONTAINERSIZE != value))
				{
					this.SendPropertyChanging();
					this._CONTAINERSIZE = value;
					this.SendPropertyChanged("CONTAINERSIZE");
				}
			}
		}

		/// <summary>
		/// A '/'-separated list of build codes, at most 50 characters, that GetBUILDTYPE splits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BUILDTYPE", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string BUILDTYPE
		{
			get
			{
				return this._BUILDTYPE;
			}
			set
			{
				if ((this._BUILDTYPE != value))
				{
					this.SendPropertyChanging();
					this._BUILDTYPE = value;
					this.SendPropertyChanged("BUILDTYPE");
				}
			}
		}

		/// <summary>
		/// Links the JBSKILLS rows whose SHIPCODE equals this ship's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SHIPS_JBSKILLS", Storage="_JBSKILLS", ThisKey="ID", OtherKey="SHIPCODE")]
		public EntitySet<JBSKILLS> JBSKILLS
		{
			get
			{
				return this._JBSKILLS;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks run for each row that comes or goes.
				this._JBSKILLS.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Raised only when someone listens. PropertyChanged builds new arguments on each call
			// so the property name reaches the listener.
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
			// Announces a change on this ship before the row's reference is set, as a column
			// setter does.
			this.SendPropertyChanging();
			// Points the added row back at this ship; ShipTests shows that setting this reference
			// also sets the row's SHIPCODE to this ID.
			entity.SHIPS = this;
		}

		private void detach_JBSKILLS(JBSKILLS entity)
		{
			this.SendPropertyChanging();
			// Clears the removed row's reference to this ship.
			entity.SHIPS = null;
		}

		#region To view legacy code
		public ImageBrush IMAGEBRUSH
		{
			// Each read builds the path images/SHIP/<IMAGECODE>.BMP and calls ITEMS.LoadBrush
			// again; LARGEBRUSH does the same with the SHIPLARGE folder.
			get { return ITEMS.LoadBrush("images/SHIP/" + this.IMAGECODE + ".BMP"); }
		}
		public ImageBrush LARGEBRUSH
		{
			get { return ITEMS.LoadBrush("images/SHIPLARGE/" + this.IMAGECODE + ".BMP"); }
		}

		/// <summary>
		/// The build codes, kept apart by '/', such as "S3" for the special build of material 3
		/// counted from 1.
		/// </summary>
		public string[] GetBUILDTYPE()
		{
			// "S3/S12" gives { "S3", "S12" }. An empty BUILDTYPE gives one empty string rather
			// than an empty array, and a null BUILDTYPE throws NullReferenceException.
			return this.BUILDTYPE.Split('/');
		}

		public JBSKILLS[] GetJBSkill(IEnumerable<JBSKILLS> table)
		{
			// Filters the given rows by SHIPCODE instead of reading the JBSKILLS association, so
			// it also finds rows never attached to this object; the whole sequence is enumerated
			// on each call.
			return table.Where(jbskill => jbskill.SHIPCODE == this.ID).ToArray();
		}
		#endregion

		#region Build material and cargo
		/// <summary>
		/// The build materials in the order of the build list.
		/// </summary>
		public enum MATERIAL { NORMAL, PINE, FIR, CEDAR, ELM, ASH, BIRCH, OAK, BEECH, MAPLE, CYPRESS, TEAK, MAHOGANY, ROSEWOOD, EBONY, COPPER, IRON };

		/// <summary>
		/// One name for each MATERIAL value at the same index, so the enum order, this array and
		/// materialRates must stay in step. A build code's material number, counted from 1, is the
		/// index plus one.
		/// </summary>
		public static string[] materials = new string[] { "일반", "소나무", "전나무", "삼나무", "느릅나무", "물푸레나무", "자작나무", "참나무", "너도밤나무", "단풍나무", "편백나무", "티크", "마호가니", "로즈우드", "흑단", "동판", "철판" };

		/// <summary>
		/// Sails and durability of a ship built of each material, in percent of its own.
		/// </summary>
		public static int[] materialRates = new int[] { 100, 98, 99, 101, 102, 103, 102, 104, 103, 104, 105, 106, 107, 106, 108, 110, 112 };

		/// <summary>
		/// The values that the database gave, kept at first use: MainWindow writes the adjusted
		/// values back into the same columns.
		/// </summary>
		private int? keptVERTICALSAIL, keptHORIZONTALSAIL, keptDURABILITY, keptTURNNINGSPEED;

		/// <summary>
		/// Stores now on the first call only and returns that stored value ever after, so later
		/// changes to the column are ignored by this object's ADJUSTED methods.
		/// </summary>
		private static int Kept(ref int? kept, int now)
		{
			if (kept == null)
				kept = now;
			return kept.Value;
		}

		public int ADJUSTED_VERTICALSAIL(MATERIAL material)
		{
			// Integer arithmetic truncates. VERTICALSAIL 50 with OAK (index 7, rate 104) gives 50
			// * 104 / 100 = 52, and with PINE (98) gives 49. If 52 is written back, OAK still
			// gives 52 because 50 was kept.
			return Kept(ref keptVERTICALSAIL, this.VERTICALSAIL) * materialRates[(int)material] / 100;
		}

		public int ADJUSTED_HORIZONTALSAIL(MATERIAL material)
		{
			// HORIZONTALSAIL 40 with OAK gives 4160 / 100 = 41, with the fraction dropped.
			return Kept(ref keptHORIZONTALSAIL, this.HORIZONTALSAIL) * materialRates[(int)material] / 100;
		}

		public int ADJUSTED_DURABILITY(MATERIAL material)
		{
			// DURABILITY 200 with IRON (rate 112) gives 200 * 112 / 100 = 224.
			return Kept(ref keptDURABILITY, this.DURABILITY) * materialRates[(int)material] / 100;
		}

		public int ADJUSTED_TURNNINGSPEED(int cargoRate)
		{
			// The kept speed is scaled by cargo only; the build material plays no part.
			return GetTurnSpeed(Kept(ref keptTURNNINGSPEED, this.TURNNINGSPEED), cargoRate);
		}

		/// <summary>
		/// Turning speed at a cargo rate in percent of the base capacity: each percent over 100
		/// takes a percent of it away, each percent under adds a percent, and it stays at 0 or more.
		/// </summary>
		public static int GetTurnSpeed(int turnspeed, int cargoRate)
		{
			// With turnspeed 10, cargo 100 gives 10 * 100 / 100 = 10, 120 gives 8 and 90 gives 11.
			// Cargo 250 gives -5, which Math.Max raises to 0, and any cargo rate of 200 or more
			// gives 0.
			return Math.Max(0, turnspeed * (200 - cargoRate) / 100);
		}

		/// <summary>
		/// The material that the equipment piece with this JB item ID applies (STATUS1 "MATERIAL",
		/// STATUS2 the material counted from 1), else null.
		/// </summary>
		public static MATERIAL? GetMaterial(long id)
		{
			// Reads the item through the data context that MainWindow.GetSQLDC returns; a null
			// item makes this method return null.
			JBITEMS item = MainWindow.GetSQLDC().GetJBITEM(id);
			// STATUS1 is trimmed before the compare because values may carry trailing spaces, as
			// the test rows in CodeTests do.
			if (item == null || item.GETTYPE != JBITEMS.JBTYPE.ITEM || item.STATUS1 == null || item.STATUS1.Trim() != "MATERIAL")
				return null;
			// STATUS2 counts from 1, so "4" gives 3, which is CEDAR. int.Parse allows surrounding
			// spaces but throws FormatException for text that is not a whole number, and a number
			// outside 1 to 17 gives a MATERIAL with no name.
			return (MATERIAL)(int.Parse(item.STATUS2) - 1);
		}
		#endregion
	}
}
#pragma warning restore 1591
