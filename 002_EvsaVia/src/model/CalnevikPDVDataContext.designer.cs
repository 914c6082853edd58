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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LojaFormaPgto")]
	public class LojaFormaPgto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CodFormaPgto;
		
		private string _FormaPgto;
		
		private System.Guid _ID;
		
		private EntitySet<LojaPedido> _LojaPedidos;
		
		public LojaFormaPgto()
		{
			this._LojaPedidos = new EntitySet<LojaPedido>(new Action<LojaPedido>(this.attach_LojaPedidos), new Action<LojaPedido>(this.detach_LojaPedidos));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodFormaPgto", DbType="Char(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CodFormaPgto
		{
			get
			{
				return this._CodFormaPgto;
			}
			set
			{
				if ((this._CodFormaPgto != value))
				{
					this.SendPropertyChanging();
					this._CodFormaPgto = value;
					this.SendPropertyChanged("CodFormaPgto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormaPgto", DbType="VarChar(40)")]
		public string FormaPgto
		{
			get
			{
				return this._FormaPgto;
			}
			set
			{
				if ((this._FormaPgto != value))
				{
					this.SendPropertyChanging();
					this._FormaPgto = value;
					this.SendPropertyChanged("FormaPgto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Uniqueidentifier")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LojaFormaPgto_LojaPedido", Storage="_LojaPedidos", ThisKey="CodFormaPgto", OtherKey="CodFormaPgto")]
		public EntitySet<LojaPedido> LojaPedidos
		{
			get
			{
				return this._LojaPedidos;
			}
			set
			{
				this._LojaPedidos.Assign(value);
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
		
		private void attach_LojaPedidos(LojaPedido entity)
		{
			this.SendPropertyChanging();
			entity.LojaFormaPgto = this;
		}
		
		private void detach_LojaPedidos(LojaPedido entity)
		{
			this.SendPropertyChanging();
			entity.LojaFormaPgto = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LojaPedidoPgto")]
	public class LojaPedidoPgto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private System.Guid _LojaPedido;
		
		private string _Parcela;
		
		private char _TipoPgto;
		
		private decimal _Valor;
		
		private string _CodAdministradora;
		
		private decimal _ValorCancelado;
		
		private string _NumeroTitulo;
		
		private string _Banco;
		
		private string _Agencia;
		
		private string _ContaCorrent;
		
		private string _Cmc7;
		
		private string _NumeroVale;

        private EntityRef<AdministradoraCartao> _AdministradoraCartao;
        private EntityRef<TipoPgto> _TipoPgto1;

        private EntityRef<LojaPedido> _LojaPedido1;
		
		public LojaPedidoPgto()
		{
			this._AdministradoraCartao = default(EntityRef<AdministradoraCartao>);
			this._TipoPgto1 = default(EntityRef<TipoPgto>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LojaPedido", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid LojaPedido
		{
			get
			{
				return this._LojaPedido;
			}
			set
			{
				if ((this._LojaPedido != value))
				{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parcela", DbType="Char(2) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Parcela
		{
			get
			{
				return this._Parcela;
			}
			set
			{
				if ((this._Parcela != value))
				{
					this.SendPropertyChanging();
					this._Parcela = value;
					this.SendPropertyChanged("Parcela");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoPgto", DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char TipoPgto
		{
			get
			{
				return this._TipoPgto;
			}
			set
			{
				if ((this._TipoPgto != value))
				{
					if (this._TipoPgto1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TipoPgto = value;
					this.SendPropertyChanged("TipoPgto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valor", DbType="Decimal(9,4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Valor
		{
			get
			{
				return this._Valor;
			}
			set
			{
				if ((this._Valor != value))
				{
					this.SendPropertyChanging();
					this._Valor = value;
					this.SendPropertyChanged("Valor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodAdministradora", DbType="Char(2)", UpdateCheck=UpdateCheck.Never)]
		public string CodAdministradora
		{
			get
			{
				return this._CodAdministradora;
			}
			set
			{
				if ((this._CodAdministradora != value))
				{
					if (this._AdministradoraCartao.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CodAdministradora = value;
					this.SendPropertyChanged("CodAdministradora");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorCancelado", DbType="Decimal(9,4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ValorCancelado
		{
			get
			{
				return this._ValorCancelado;
			}
			set
			{
				if ((this._ValorCancelado != value))
				{
					this.SendPropertyChanging();
					this._ValorCancelado = value;
					this.SendPropertyChanged("ValorCancelado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroTitulo", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		public string NumeroTitulo
		{
			get
			{
				return this._NumeroTitulo;
			}
			set
			{
				if ((this._NumeroTitulo != value))
				{
					this.SendPropertyChanging();
					this._NumeroTitulo = value;
					this.SendPropertyChanged("NumeroTitulo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Banco", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string Banco
		{
			get
			{
				return this._Banco;
			}
			set
			{
				if ((this._Banco != value))
				{
					this.SendPropertyChanging();
					this._Banco = value;
					this.SendPropertyChanged("Banco");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agencia", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		public string Agencia
		{
			get
			{
				return this._Agencia;
			}
			set
			{
				if ((this._Agencia != value))
				{
					this.SendPropertyChanging();
					this._Agencia = value;
					this.SendPropertyChanged("Agencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContaCorrent", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		public string ContaCorrent
		{
			get
			{
				return this._ContaCorrent;
			}
			set
			{
				if ((this._ContaCorrent != value))
				{
					this.SendPropertyChanging();
					this._ContaCorrent = value;
					this.SendPropertyChanged("ContaCorrent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cmc7", DbType="VarChar(35)", UpdateCheck=UpdateCheck.Never)]
		public string Cmc7
		{
			get
			{
				return this._Cmc7;
			}
			set
			{
				if ((this._Cmc7 != value))
				{
					this.SendPropertyChanging();
					this._Cmc7 = value;
					this.SendPropertyChanged("Cmc7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroVale", DbType="varchar(max)", UpdateCheck=UpdateCheck.Never)]
		public string NumeroVale
		{
			get
			{
				return this._NumeroVale;
			}
			set
			{
				if ((this._NumeroVale != value))
				{
					this.SendPropertyChanging();
					this._NumeroVale = value;
					this.SendPropertyChanged("NumeroVale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AdministradoraCartao_LojaPedidoPgto", Storage="_AdministradoraCartao", ThisKey="CodAdministradora", OtherKey="CodAdministradora", IsForeignKey=true)]
		public AdministradoraCartao AdministradoraCartao
		{
			get
			{
				return this._AdministradoraCartao.Entity;
			}
			set
			{
				AdministradoraCartao previousValue = this._AdministradoraCartao.Entity;
				if (((previousValue != value) 
							|| (this._AdministradoraCartao.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AdministradoraCartao.Entity = null;
						previousValue.LojaPedidoPgto.Remove(this);
					}
					this._AdministradoraCartao.Entity = value;
					if ((value != null))
					{
						value.LojaPedidoPgto.Add(this);
						this._CodAdministradora = value.CodAdministradora;
					}
					else
					{
						this._CodAdministradora = default(string);
					}
					this.SendPropertyChanged("AdministradoraCartao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoPgto_LojaPedidoPgto", Storage="_TipoPgto1", ThisKey="TipoPgto", OtherKey="TipoPgto1", IsForeignKey=true)]
		public TipoPgto TipoPgto1
		{
			get
			{
				return this._TipoPgto1.Entity;
			}
			set
			{
				TipoPgto previousValue = this._TipoPgto1.Entity;
				if (((previousValue != value) 
							|| (this._TipoPgto1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TipoPgto1.Entity = null;
						previousValue.LojaPedidoPgto.Remove(this);
					}
					this._TipoPgto1.Entity = value;
					if ((value != null))
					{
						value.LojaPedidoPgto.Add(this);
						this._TipoPgto = value.TipoPgto1;
					}
					else
					{
						this._TipoPgto = default(char);
					}
					this.SendPropertyChanged("TipoPgto1");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="LojaPedido_LojaPedidoPgto", Storage="_LojaPedido1", ThisKey="LojaPedido", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.LojaPedidoPgtos.Remove(this);
					}
					this._LojaPedido1.Entity = value;
					if ((value != null))
					{
						value.LojaPedidoPgtos.Add(this);
						this._LojaPedido = value.ID;
					}
					else
					{
						this._LojaPedido = default(System.Guid);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LojaPedidoProduto")]
	public class LojaPedidoProduto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private string _CodigoBarra;
		
		private System.Nullable<short> _IDVendedor;
		
		private string _Produto;
		
		private string _CorProduto;
		
		private System.Nullable<short> _Tamanho;
		
		private System.Nullable<int> _Qtde;
		
		private System.Nullable<decimal> _PrecoLiquido;
		
		private System.Nullable<decimal> _DescontoItem;
		
		private System.Nullable<bool> _Cancelado;
		
		private System.Nullable<System.Guid> _LojaPedido;
		
		private System.Nullable<decimal> _Custo;
		
		private System.Nullable<int> _Item;
		
		private EntityRef<LojaPedido> _LojaPedido1;
		
		private EntityRef<Produto> _Produto1;
		
		public LojaPedidoProduto()
		{
			this._LojaPedido1 = default(EntityRef<LojaPedido>);
			this._Produto1 = default(EntityRef<Produto>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoBarra", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVendedor", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> IDVendedor
		{
			get
			{
				return this._IDVendedor;
			}
			set
			{
				if ((this._IDVendedor != value))
				{
					this.SendPropertyChanging();
					this._IDVendedor = value;
					this.SendPropertyChanged("IDVendedor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Produto", DbType="VarChar(12) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					if (this._Produto1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Produto = value;
					this.SendPropertyChanged("Produto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorProduto", DbType="VarChar(10)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tamanho", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> Tamanho
		{
			get
			{
				return this._Tamanho;
			}
			set
			{
				if ((this._Tamanho != value))
				{
					this.SendPropertyChanging();
					this._Tamanho = value;
					this.SendPropertyChanged("Tamanho");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qtde", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Qtde
		{
			get
			{
				return this._Qtde;
			}
			set
			{
				if ((this._Qtde != value))
				{
					this.SendPropertyChanging();
					this._Qtde = value;
					this.SendPropertyChanged("Qtde");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrecoLiquido", DbType="Decimal(9,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PrecoLiquido
		{
			get
			{
				return this._PrecoLiquido;
			}
			set
			{
				if ((this._PrecoLiquido != value))
				{
					this.SendPropertyChanging();
					this._PrecoLiquido = value;
					this.SendPropertyChanged("PrecoLiquido");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescontoItem", DbType="Decimal(9,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DescontoItem
		{
			get
			{
				return this._DescontoItem;
			}
			set
			{
				if ((this._DescontoItem != value))
				{
					this.SendPropertyChanging();
					this._DescontoItem = value;
					this.SendPropertyChanged("DescontoItem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cancelado", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Cancelado
		{
			get
			{
				return this._Cancelado;
			}
			set
			{
				if ((this._Cancelado != value))
				{
					this.SendPropertyChanging();
					this._Cancelado = value;
					this.SendPropertyChanged("Cancelado");
				}
			}
		}
		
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
        /// Preço de custo do produto
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Custo", DbType="decimal", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<decimal> Custo
        {
            get
            {
                return this._Custo;
            }
            set
            {
                if ((this._Custo != value))
                {
                    this.SendPropertyChanging();
                    this._Custo = value;
                    this.SendPropertyChanged("Custo");
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Item
		{
			get
			{
				return this._Item;
			}
			set
			{
				if ((this._Item != value))
				{
					this.SendPropertyChanging();
					this._Item = value;
					this.SendPropertyChanged("Item");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LojaPedido_LojaPedidoProduto", Storage="_LojaPedido1", ThisKey="LojaPedido", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.LojaPedidoProdutos.Remove(this);
					}
					this._LojaPedido1.Entity = value;
					if ((value != null))
					{
						value.LojaPedidoProdutos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Produto_LojaPedidoProduto", Storage="_Produto1", ThisKey="Produto", OtherKey="Produto1", IsForeignKey=true)]
		public Produto Produto1
		{
			get
			{
				return this._Produto1.Entity;
			}
			set
			{
				Produto previousValue = this._Produto1.Entity;
				if (((previousValue != value) 
							|| (this._Produto1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Produto1.Entity = null;
						previousValue.LojaPedidoProduto.Remove(this);
					}
					this._Produto1.Entity = value;
					if ((value != null))
					{
						value.LojaPedidoProduto.Add(this);
						this._Produto = value.Produto1;
					}
					else
					{
						this._Produto = default(string);
					}
					this.SendPropertyChanged("Produto1");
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
