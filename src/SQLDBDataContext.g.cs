#pragma warning disable 1591

namespace withDHO {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="seldevo")]
	public class SQLDBDataContext : System.Data.Linq.DataContext {
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public SQLDBDataContext() : 
				base(global::withDHO.Properties.Settings.Default.seldevoConnectionString, mappingSource) {
		}
		
		public SQLDBDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		public SQLDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		public SQLDBDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public SQLDBDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public System.Data.Linq.Table<JBSKILLS> JBSKILLS {
			get {
				return this.GetTable<JBSKILLS>();
			}
		}
		
		public System.Data.Linq.Table<ITEMS> ITEMS {
			get {
				return this.GetTable<ITEMS>();
			}
		}
		
		public System.Data.Linq.Table<SKILLS> SKILLS {
			get {
				return this.GetTable<SKILLS>();
			}
		}
		
		public System.Data.Linq.Table<SHIPS> SHIPS {
			get {
				return this.GetTable<SHIPS>();
			}
		}
		
		public System.Data.Linq.Table<JBITEMS> JBITEMS {
			get {
				return this.GetTable<JBITEMS>();
			}
		}
		
		public System.Data.Linq.Table<SHIPSTYLES> SHIPSTYLES {
			get {
				return this.GetTable<SHIPSTYLES>();
			}
		}

		public ITEMS GetITEM(long id)
		{
			ITEMS ret=null;
			foreach (ITEMS itm in ITEMS)
			{
				if (itm.ID==id)
					ret = itm;
			}
			return ret;
		}
		public JBITEMS GetJBITEM(long id)
		{
			JBITEMS ret=null;
			foreach (JBITEMS jbitm in JBITEMS)
				{
				if (jbitm.ID==id)
					ret = jbitm;
				}
			return ret;
		}

		public SHIPS GetSHIP(long id)
		{
			SHIPS ret = null;
			foreach (SHIPS ship in SHIPS)
			{
				if (ship.ID == id)
					ret = ship;
			}
			return ret;
		}

		public SKILLS GetSKILL(long id)
		{
			SKILLS ret = null;
			foreach (SKILLS skill in SKILLS)
			{
				if (skill.ID == id)
					ret = skill;
			}
			return ret;
		}
	}
}
#pragma warning restore 1591
