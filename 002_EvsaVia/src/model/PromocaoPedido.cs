/*
 * Maps one row of dbo.PromocaoPedido for LINQ to SQL with compare-then-notify setters: each raises
 * PropertyChanging, stores the value and raises PropertyChanged only when the value differs.
 */
namespace EvsaVia.model
{
	using System;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PromocaoPedido")]
	public class PromocaoPedido : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private System.Guid _ID;
		private string _CodigoFilialOrigem;
		private System.Nullable<int> _Pedido;
		private System.Nullable<decimal> _Desconto;
		private System.Nullable<System.Guid> _PromocaoID;
		/// <summary>
		/// This key is not database-generated, so each new row needs a Guid from the caller; an
		/// unset one stays Guid.Empty.
		/// </summary>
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
		/// Char(6) is fixed length, so SQL Server pads shorter values with trailing spaces. Saving
		/// "12" reads back as "12" plus four spaces, and a later assignment of "12" then counts as
		/// a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoFilialOrigem", DbType="Char(6)")]
		public string CodigoFilialOrigem
		{
			get
			{
				return this._CodigoFilialOrigem;
			}
			set
			{
				if ((this._CodigoFilialOrigem != value))
				{
					this.SendPropertyChanging();
					this._CodigoFilialOrigem = value;
					this.SendPropertyChanged("CodigoFilialOrigem");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pedido", DbType="Int")]
		public System.Nullable<int> Pedido
		{
			get
			{
				return this._Pedido;
			}
			set
			{
				if ((this._Pedido != value))
				{
					this.SendPropertyChanging();
					this._Pedido = value;
					this.SendPropertyChanged("Pedido");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desconto", DbType="Decimal(14,2)")]
		public System.Nullable<decimal> Desconto
		{
			get
			{
				return this._Desconto;
			}
			set
			{
				// Lifted comparison: null against 0 counts as different, so clearing a zero
				// discount raises both events.
				if ((this._Desconto != value))
				{
					this.SendPropertyChanging();
					this._Desconto = value;
					this.SendPropertyChanged("Desconto");
				}
			}
		}
		/// <summary>
		/// A plain nullable column with no association mapping, so unlike the keys in MarcaUsuario
		/// it can be changed at any time without a reference check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromocaoID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> PromocaoID
		{
			get
			{
				return this._PromocaoID;
			}
			set
			{
				if ((this._PromocaoID != value))
				{
					this.SendPropertyChanging();
					this._PromocaoID = value;
					this.SendPropertyChanged("PromocaoID");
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
