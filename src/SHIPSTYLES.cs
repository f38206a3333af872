/*
 * Maps one row of the seldevo.SHIPSTYLES table for LINQ to SQL: a database-generated ship code
 * plus a one-character style and a bit flag. Each setter raises PropertyChanging and
 * PropertyChanged only when the new value differs, so a change tracker sees real edits only.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System;

namespace withDHO
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="seldevo.SHIPSTYLES")]
	public class SHIPSTYLES : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _SHIPCODE;
		
		private char _STYLE;
		
		private bool _RECOMMAND;
		public SHIPSTYLES()
		{
		}
		
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.OnInsert copies it back
		/// into _SHIPCODE once the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHIPCODE", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._SHIPCODE = value;
					this.SendPropertyChanged("SHIPCODE");
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to a single char, which stays '\0' until it is set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STYLE", DbType="Char(1) NOT NULL")]
		public char STYLE
		{
			get
			{
				return this._STYLE;
			}
			set
			{
				if ((this._STYLE != value))
				{
					this.SendPropertyChanging();
					this._STYLE = value;
					this.SendPropertyChanged("STYLE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECOMMAND", DbType="Bit NOT NULL")]
		public bool RECOMMAND
		{
			get
			{
				return this._RECOMMAND;
			}
			set
			{
				if ((this._RECOMMAND != value))
				{
					this.SendPropertyChanging();
					this._RECOMMAND = value;
					this.SendPropertyChanged("RECOMMAND");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Reuses one empty-name args object, so handlers cannot tell which property is
				// about to change.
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
	}
}
