/*
 * Maps two SQL Server tables, dbo.PromocaoProduto and dbo.DadosCancelamento, to classes that LINQ
 * to SQL reads and writes through the column attributes on their properties. Each property setter
 * compares the new value with its backing field and, only when they differ, raises
 * PropertyChanging, assigns the value and raises PropertyChanged, which lets the change tracker
 * record the object's original state before its first edit. Columns are loaded straight into the
 * backing fields named by Storage, so loading raises none of these events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace EvsaVia.model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PromocaoProduto")]
	public class PromocaoProduto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance with an empty name is reused for every PropertyChanging raise,
		/// so no object is created per set, and handlers cannot learn from it which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private System.Guid _ID;
		private string _CodigoFilialOrigem;
		private System.Nullable<decimal> _Desconto;
		private string _CodigoBarra;
		private System.Nullable<System.Guid> _PromocaoID;
		private string _Produto;
		private string _CorProduto;
		private System.Nullable<int> _Pedido;
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create instances when it
		/// materializes query rows.
		/// </summary>
		public PromocaoProduto()
		{
		}
		/// <summary>
		/// IsPrimaryKey makes ID the identity by which the data context tracks objects, and the key
		/// it uses to find the row for updates and deletes.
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
				// Assigning the same value raises no event; the order Changing, assign, Changed
				// lets listeners see the old value first and the new one after.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Char(6) is fixed length, so SQL Server pads shorter codes with spaces, and "01" is read
		/// back as "01" followed by four spaces.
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
				// String != compares content, so an equal string from another instance raises
				// nothing.
				if ((this._CodigoFilialOrigem != value))
				{
					this.SendPropertyChanging();
					this._CodigoFilialOrigem = value;
					this.SendPropertyChanged("CodigoFilialOrigem");
				}
			}
		}
		/// <summary>
		/// Decimal(14,2) keeps two digits after the point and up to twelve before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desconto", DbType="Decimal(14,2)")]
		public System.Nullable<decimal> Desconto
		{
			get
			{
				return this._Desconto;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and fires nothing,
				// while null against 0 differs and fires both events.
				if ((this._Desconto != value))
				{
					this.SendPropertyChanging();
					this._Desconto = value;
					this.SendPropertyChanged("Desconto");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoBarra", DbType="VarChar(25)")]
		public string CodigoBarra
		{
			get
			{
				return this._CodigoBarra;
			}
			set
			{
				if ((this._CodigoBarra != value))
				{
					this.SendPropertyChanging();
					this._CodigoBarra = value;
					this.SendPropertyChanged("CodigoBarra");
				}
			}
		}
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Produto", DbType="VarChar(25)")]
		public string Produto
		{
			get
			{
				return this._Produto;
			}
			set
			{
				if ((this._Produto != value))
				{
					this.SendPropertyChanging();
					this._Produto = value;
					this.SendPropertyChanged("Produto");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorProduto", DbType="VarChar(25)")]
		public string CorProduto
		{
			get
			{
				return this._CorProduto;
			}
			set
			{
				if ((this._CorProduto != value))
				{
					this.SendPropertyChanging();
					this._CorProduto = value;
					this.SendPropertyChanged("CorProduto");
				}
			}
		}
		/// <summary>
		/// Nullable int column, so an unset order reads back as null rather than zero.
		/// </summary>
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
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised only when at least one handler is attached, and virtual so a subclass can hook
		/// the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Each call builds a new args object carrying the property name passed by the setter, and
		/// that name must match the property for bound listeners.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace EvsaVia.model
{
	/// <summary>
	/// Follows the same setter and notification pattern as PromocaoProduto, mapped to
	/// dbo.DadosCancelamento with fourteen columns keyed by a Guid.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DadosCancelamento")]
	public class DadosCancelamento : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		private string _Vendedor;
		private System.Nullable<System.DateTime> _Data;
		/// <summary>
		/// Backing field of ValorTotal; the Storage setting on the attribute below names this field
		/// by its exact spelling, so renaming the field means changing that string too.
		/// </summary>
		private System.Nullable<decimal> _ValotToral;
		private System.Nullable<int> _QTDETotal;
		private string _CodigoFilial;
		private string _Operador;
		private string _Gerente;
		private string _Autorizacao;
		private string _Motivo;
		private System.Nullable<System.DateTime> _DataCancelamento;
		private string _MotivoPreDefinido;
		private string _Ticket;
		private System.Nullable<int> _Pedido;
		public DadosCancelamento()
		{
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
		/// VarChar(16) limits the salesperson text to 16 characters, and longer values do not fit
		/// the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vendedor", DbType="VarChar(16)")]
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
					this.SendPropertyChanging();
					this._Vendedor = value;
					this.SendPropertyChanged("Vendedor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		/// <summary>
		/// No Name is given, so the column name comes from the property, ValorTotal; scale 0 keeps
		/// no digits after the decimal point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValotToral", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ValorTotal
		{
			get
			{
				return this._ValotToral;
			}
			set
			{
				// The comparison and the assignment both use this one field, while the Changed
				// event carries the property name ValorTotal.
				if ((this._ValotToral != value))
				{
					this.SendPropertyChanging();
					this._ValotToral = value;
					this.SendPropertyChanged("ValorTotal");
				}
			}
		}

		/// <summary>
		/// Nullable int, so null and 0 are distinct values, and switching between them raises both
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QTDETotal", DbType="Int")]
		public System.Nullable<int> QTDETotal
		{
			get
			{
				return this._QTDETotal;
			}
			set
			{
				if ((this._QTDETotal != value))
				{
					this.SendPropertyChanging();
					this._QTDETotal = value;
					this.SendPropertyChanged("QTDETotal");
				}
			}
		}
		
		/// <summary>
		/// CodigoFilial, Operador and Gerente each allow up to 8 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoFilial", DbType="VarChar(8)")]
		public string CodigoFilial
		{
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				if ((this._CodigoFilial != value))
				{
					this.SendPropertyChanging();
					this._CodigoFilial = value;
					this.SendPropertyChanged("CodigoFilial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operador", DbType="VarChar(8)")]
		public string Operador
		{
			get
			{
				return this._Operador;
			}
			set
			{
				if ((this._Operador != value))
				{
					this.SendPropertyChanging();
					this._Operador = value;
					this.SendPropertyChanged("Operador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gerente", DbType="VarChar(8)")]
		public string Gerente
		{
			get
			{
				return this._Gerente;
			}
			set
			{
				if ((this._Gerente != value))
				{
					this.SendPropertyChanging();
					this._Gerente = value;
					this.SendPropertyChanged("Gerente");
				}
			}
		}
		
		/// <summary>
		/// Autorizacao, Motivo and MotivoPreDefinido each allow up to 128 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Autorizacao", DbType="VarChar(128)")]
		public string Autorizacao
		{
			get
			{
				return this._Autorizacao;
			}
			set
			{
				if ((this._Autorizacao != value))
				{
					this.SendPropertyChanging();
					this._Autorizacao = value;
					this.SendPropertyChanged("Autorizacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo", DbType="VarChar(128)")]
		public string Motivo
		{
			get
			{
				return this._Motivo;
			}
			set
			{
				if ((this._Motivo != value))
				{
					this.SendPropertyChanging();
					this._Motivo = value;
					this.SendPropertyChanged("Motivo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataCancelamento", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataCancelamento
		{
			get
			{
				return this._DataCancelamento;
			}
			set
			{
				if ((this._DataCancelamento != value))
				{
					this.SendPropertyChanging();
					this._DataCancelamento = value;
					this.SendPropertyChanged("DataCancelamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MotivoPreDefinido", DbType="VarChar(128)")]
		public string MotivoPreDefinido
		{
			get
			{
				return this._MotivoPreDefinido;
			}
			set
			{
				if ((this._MotivoPreDefinido != value))
				{
					this.SendPropertyChanging();
					this._MotivoPreDefinido = value;
					this.SendPropertyChanged("MotivoPreDefinido");
				}
			}
		}
		
		/// <summary>
		/// Ticket is limited to 16 characters, like Vendedor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticket", DbType="VarChar(16)")]
		public string Ticket
		{
			get
			{
				return this._Ticket;
			}
			set
			{
				if ((this._Ticket != value))
				{
					this.SendPropertyChanging();
					this._Ticket = value;
					this.SendPropertyChanged("Ticket");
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before each actual change so the tracker can copy the original values; does
		/// nothing when no handler is attached.
		/// </summary>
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
