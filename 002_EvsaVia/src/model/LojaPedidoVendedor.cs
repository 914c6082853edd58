/*
 * Maps dbo.LojaPedidoVendedor rows for LINQ to SQL, each linking one LojaPedido row and one
 * Vendedor row. Each link is held as a key field (the Guid LojaPedido and the Char(4) Vendedor)
 * and as an entity reference (LojaPedido1 and Vendedor1). The reference setters write the key
 * fields and move this row between the parents' collections. The key setters refuse changes once
 * the matching reference is loaded or assigned. ID_Vendedor has no association, so neither
 * reference setter changes it.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LojaPedidoVendedor")]
	public class LojaPedidoVendedor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private System.Nullable<System.Guid> _LojaPedido;
		
		private string _Vendedor;
		
		private int _ID_Vendedor;
		
		/// <summary>
		/// Both references start as empty EntityRefs, so the key setters work until a reference is
		/// loaded or assigned.
		/// </summary>
		private EntityRef<Vendedor> _Vendedor1;
		
		private EntityRef<LojaPedido> _LojaPedido1;
		
		public LojaPedidoVendedor()
		{
			this._Vendedor1 = default(EntityRef<Vendedor>);
			this._LojaPedido1 = default(EntityRef<LojaPedido>);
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
		/// UpdateCheck.Never leaves this column out of the optimistic-concurrency check, so an
		/// update or delete is not rejected when this stored value changed after the row was read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LojaPedido", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.Guid> LojaPedido
		{
			get
			{
				return this._LojaPedido;
			}
			set
			{
				if ((this._LojaPedido != value))
				{
					// Throws once LojaPedido1 is loaded or assigned, so the key cannot drift from
					// the reference; change LojaPedido1 instead.
					if (this._LojaPedido1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LojaPedido = value;
					this.SendPropertyChanged("LojaPedido");
				}
			}
		}
		
		/// <summary>
		/// The Vendedor_LojaPedidoVendedor association matches this value against
		/// Vendedor.Vendedor1, and it too is outside the concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vendedor", DbType="Char(4)", UpdateCheck=UpdateCheck.Never)]
		public string Vendedor
		{
			get
			{
				return this._Vendedor;
			}
			set
			{
				if ((this._Vendedor != value))
				{
					if (this._Vendedor1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Vendedor = value;
					this.SendPropertyChanged("Vendedor");
				}
			}
		}
		
		/// <summary>
		/// Exposed as int but mapped to smallint, so only values from -32768 to 32767 can be
		/// stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Vendedor", DbType="smallint", UpdateCheck=UpdateCheck.Never)]
		public int ID_Vendedor
		{
			get
			{
				return this._ID_Vendedor;
			}
			set
			{
				if ((this._ID_Vendedor != value))
				{
					this.SendPropertyChanging();
					this._ID_Vendedor = value;
					this.SendPropertyChanged("ID_Vendedor");
				}
			}
		}
		
		/// <summary>
		/// Joins this row's Vendedor key to the Vendedor1 key of the Vendedor class; IsForeignKey
		/// marks this side as the holder of the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Vendedor_LojaPedidoVendedor", Storage="_Vendedor1", ThisKey="Vendedor", OtherKey="Vendedor1", IsForeignKey=true)]
		public Vendedor Vendedor1
		{
			get
			{
				return this._Vendedor1.Entity;
			}
			set
			{
				Vendedor previousValue = this._Vendedor1.Entity;
				// Proceeds on a real change, or on the first assignment even of the current value,
				// so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Vendedor1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so the old parent's detach callback, which sets
						// Vendedor1 to null, finds nothing left to do.
						this._Vendedor1.Entity = null;
						previousValue.LojaPedidoVendedor.Remove(this);
					}
					this._Vendedor1.Entity = value;
					if ((value != null))
					{
						value.LojaPedidoVendedor.Add(this);
						// Copies the parent's code into the backing field, bypassing the Vendedor
						// setter's guard. Example: assigning a Vendedor with code C sets Vendedor
						// to C, and assigning null clears it.
						this._Vendedor = value.Vendedor1;
					}
					else
					{
						this._Vendedor = default(string);
					}
					this.SendPropertyChanged("Vendedor1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LojaPedido_LojaPedidoVendedor", Storage="_LojaPedido1", ThisKey="LojaPedido", OtherKey="ID", IsForeignKey=true)]
		public LojaPedido LojaPedido1
		{
			get
			{
				return this._LojaPedido1.Entity;
			}
			set
			{
				LojaPedido previousValue = this._LojaPedido1.Entity;
				if (((previousValue != value) 
							|| (this._LojaPedido1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LojaPedido1.Entity = null;
						// LojaPedido's collection is named LojaPedidoVendedors, plural, unlike the
						// LojaPedidoVendedor set on Vendedor.
						previousValue.LojaPedidoVendedors.Remove(this);
					}
					this._LojaPedido1.Entity = value;
					if ((value != null))
					{
						value.LojaPedidoVendedors.Add(this);
						// Example: assigning a LojaPedido with ID G sets the LojaPedido key to G;
						// the else branch clears it for null.
						this._LojaPedido = value.ID;
					}
					else
					{
						this._LojaPedido = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("LojaPedido1");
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
