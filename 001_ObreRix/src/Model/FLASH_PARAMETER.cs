/*
 * Maps a key/value table for LINQ to SQL; because TableAttribute has no Name, the table name comes
 * from the class, FLASH_PARAMETER. Each row pairs a text key with a text value and an optional
 * date, and each setter follows the hook, PropertyChanging, write, PropertyChanged, hook order
 * that lets a DataContext track edits.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;

namespace ObreRix.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class FLASH_PARAMETER : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PARAMETER;
		
		private string _VALUE;
		
		private System.Nullable<System.DateTime> _VALUEDATE;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void On_PARAMETERChanging(string value);
		partial void On_PARAMETERChanged();
		partial void On_VALUEChanging(string value);
		partial void On_VALUEChanged();
		partial void On_VALUEDATEChanging(System.Nullable<System.DateTime> value);
		partial void On_VALUEDATEChanged();
		#endregion

		#region Constructors

		public FLASH_PARAMETER()
		{
			OnCreated();
		}

		#endregion

		/// <summary>
		/// Primary key of at most 100 characters; updates match rows on it alone because the other
		/// two columns opt out of concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PARAMETER", DbType = "VARCHAR(100)", CanBeNull = false, IsPrimaryKey = true)]
		public string PARAMETER
		{
			get
			{
				return this._PARAMETER;
			}
			set
			{
				this.On_PARAMETERChanging(value);
				this.SendPropertyChanging();
				this._PARAMETER = value;
				this.SendPropertyChanged("PARAMETER");
				this.On_PARAMETERChanged();
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps VALUE out of the UPDATE's WHERE clause, so two contexts editing
		/// the same key both succeed and the later write wins instead of raising a
		/// ChangeConflictException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VALUE", DbType = "VARCHAR(MAX)", UpdateCheck = UpdateCheck.Never)]
		public string VALUE
		{
			get
			{
				return this._VALUE;
			}
			set
			{
				this.On_VALUEChanging(value);
				this.SendPropertyChanging();
				this._VALUE = value;
				this.SendPropertyChanged("VALUE");
				this.On_VALUEChanged();
			}
		}
		
		/// <summary>
		/// The column name defaults to the property name, DATEVALUE; _VALUEDATE is only the backing
		/// field, PropertyChanged reports "DATEVALUE", and this column is also left out of update
		/// checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VALUEDATE", DbType = "DATETIME", UpdateCheck = UpdateCheck.Never)]
		public Nullable<DateTime> DATEVALUE
		{
			get
			{
				return this._VALUEDATE;
			}
			set
			{
				this.On_VALUEDATEChanging(value);
				this.SendPropertyChanging();
				this._VALUEDATE = value;
				this.SendPropertyChanged("DATEVALUE");
				this.On_VALUEDATEChanged();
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
	}
}
