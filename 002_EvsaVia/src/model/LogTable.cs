/*
 * Maps dbo.LogTable rows for LINQ to SQL and holds the one-to-many link to the LogTableExecution
 * rows whose TableID equals this row's ID. The child collection is an EntitySet whose attach and
 * detach callbacks set each child's LogTable reference. That child setter then copies this ID
 * into, or clears it from, the child's TableID, so adding or removing through the collection keeps
 * both sides in step. The scalar setters compare, raise PropertyChanging, store and raise
 * PropertyChanged.
 */
#pragma warning disable 1591

namespace EvsaVia.model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LogTable")]
	public class LogTable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// No IsDbGenerated is set on this column, so the Guid written on insert is whatever the
		/// caller assigned.
		/// </summary>
		private System.Guid _ID;
		
		private string _Table;
		
		private System.DateTime _LastExec;
		
		private string _Message;
		
		private int _Status;
		
		private System.DateTime _LastSuccessExec;
		
		private string _BranchCode;
		
		private EntitySet<LogTableExecution> _LogTableExecution;
		
		public LogTable()
		{
			// The callbacks are bound here, so each Add or Remove on the set runs
			// attach_LogTableExecution or detach_LogTableExecution, including those made through
			// Assign.
			this._LogTableExecution = new EntitySet<LogTableExecution>(new Action<LogTableExecution>(this.attach_LogTableExecution), new Action<LogTableExecution>(this.detach_LogTableExecution));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid ID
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
		
		/// <summary>
		/// TABLE is a reserved word in SQL, so the column name is bracketed to be sent as an
		/// identifier.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Table]", Storage="_Table", DbType="VarChar(60) NOT NULL", CanBeNull=false)]
		public string Table
		{
			get
			{
				return this._Table;
			}
			set
			{
				if ((this._Table != value))
				{
					this.SendPropertyChanging();
					this._Table = value;
					this.SendPropertyChanged("Table");
				}
			}
		}
		
		/// <summary>
		/// This non-nullable DateTime must be set before insert, because the default DateTime lies
		/// before 1753, the first date the SQL datetime type holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastExec", DbType="DateTime NOT NULL")]
		public System.DateTime LastExec
		{
			get
			{
				return this._LastExec;
			}
			set
			{
				if ((this._LastExec != value))
				{
					this.SendPropertyChanging();
					this._LastExec = value;
					this.SendPropertyChanged("LastExec");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				if ((this._Message != value))
				{
					this.SendPropertyChanging();
					this._Message = value;
					this.SendPropertyChanged("Message");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL")]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSuccessExec", DbType="DateTime NOT NULL")]
		public System.DateTime LastSuccessExec
		{
			get
			{
				return this._LastSuccessExec;
			}
			set
			{
				if ((this._LastSuccessExec != value))
				{
					this.SendPropertyChanging();
					this._LastSuccessExec = value;
					this.SendPropertyChanged("LastSuccessExec");
				}
			}
		}
		
		/// <summary>
		/// Without CanBeNull=false this column accepts null; char(6) is fixed width, so shorter
		/// values come back padded with spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchCode", DbType="char(6)")]
		public string BranchCode
		{
			get
			{
				return this._BranchCode;
			}
			set
			{
				if ((this._BranchCode != value))
				{
					this.SendPropertyChanging();
					this._BranchCode = value;
					this.SendPropertyChanged("BranchCode");
				}
			}
		}
		
		/// <summary>
		/// ThisKey ID and OtherKey TableID make the set hold the LogTableExecution rows whose
		/// TableID equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LogTable_LogTableExecution", Storage="_LogTableExecution", ThisKey="ID", OtherKey="TableID")]
		public EntitySet<LogTableExecution> LogTableExecution
		{
			get
			{
				return this._LogTableExecution;
			}
			set
			{
				// Assign replaces the set's contents with the given items, so items dropped run
				// the detach callback and new items run the attach callback.
				this._LogTableExecution.Assign(value);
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
		/// Runs when a child enters the set; assigning the child's LogTable makes its setter record
		/// this row and copy this ID into TableID.
		/// </summary>
		private void attach_LogTableExecution(LogTableExecution entity)
		{
			// The parent raises PropertyChanging as well, because its own collection is changing.
			this.SendPropertyChanging();
			entity.LogTable = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set; clearing the child's LogTable also clears its TableID.
		/// </summary>
		private void detach_LogTableExecution(LogTableExecution entity)
		{
			this.SendPropertyChanging();
			entity.LogTable = null;
		}
	}
}
#pragma warning restore 1591
