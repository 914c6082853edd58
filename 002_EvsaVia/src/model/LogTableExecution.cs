/*
 * Maps dbo.LogTableExecution rows for LINQ to SQL, each optionally owned by one LogTable row. The
 * owner is held twice: as the TableID key and as the LogTable entity reference. The reference
 * setter writes TableID and moves this row between the old and new owner's LogTableExecution sets.
 * The TableID setter refuses changes once the reference is loaded or assigned, so the two cannot
 * disagree.
 */
#pragma warning disable 1591

namespace EvsaVia.model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LogTableExecution")]
	public class LogTableExecution : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		/// <summary>
		/// Nullable, so a row may exist with no owning LogTable.
		/// </summary>
		private System.Nullable<System.Guid> _TableID;
		
		private System.Nullable<System.DateTime> _Date;
		
		private string _Message;
		
		private System.Nullable<int> _Status;
		
		private EntityRef<LogTable> _LogTable;
		
		public LogTableExecution()
		{
			// A default EntityRef has no loaded or assigned value, so TableID can be set directly
			// until the LogTable reference is loaded or assigned.
			this._LogTable = default(EntityRef<LogTable>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> TableID
		{
			get
			{
				return this._TableID;
			}
			set
			{
				if ((this._TableID != value))
				{
					// Once the reference is loaded or assigned, changing the key alone would leave
					// TableID naming a different row than LogTable; the exception forces the
					// change through the LogTable property.
					if (this._LogTable.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TableID = value;
					this.SendPropertyChanged("TableID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) without CanBeNull=false, so the text may be long or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="VarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int")]
		public System.Nullable<int> Status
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LogTable_LogTableExecution", Storage="_LogTable", ThisKey="TableID", OtherKey="ID", IsForeignKey=true)]
		public LogTable LogTable
		{
			get
			{
				return this._LogTable.Entity;
			}
			set
			{
				LogTable previousValue = this._LogTable.Entity;
				// Proceeds on a real change, or on the first assignment even of the current value
				// (null included), so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._LogTable.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove because Remove runs the old
						// owner's detach callback, which sets LogTable to null again; that nested
						// call then finds null already assigned and returns.
						this._LogTable.Entity = null;
						previousValue.LogTableExecution.Remove(this);
					}
					// This is stored before Add for the same reason: the new owner's attach
					// callback sets LogTable back to this row, which then matches and does
					// nothing.
					this._LogTable.Entity = value;
					if ((value != null))
					{
						value.LogTableExecution.Add(this);
						// Writes the backing field rather than the TableID property, so the guard
						// there does not throw now that the reference is assigned. Example:
						// assigning a LogTable whose ID is G makes TableID G, and assigning null
						// makes it null.
						this._TableID = value.ID;
					}
					else
					{
						this._TableID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("LogTable");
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
	}
}
#pragma warning restore 1591
