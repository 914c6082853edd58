/*
 * Maps one row of dbo.LojaPedido to an object that LINQ to SQL can query, track and save. The
 * object also carries its payment, product and salesperson child rows and the payment form row it
 * points to. Each column setter ignores a write of an equal value; otherwise it raises
 * PropertyChanging, stores the field and raises PropertyChanged, which lets a DataContext copy the
 * row before its first change. The three child sets run attach and detach callbacks that keep each
 * child's back-reference to this order in step, and the LojaFormaPgto reference keeps CodFormaPgto
 * equal to the referenced row's key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace EvsaVia.model
{
	/// <summary>
	/// Every column except ID is mapped with UpdateCheck.Never, so an UPDATE matches the row on ID
	/// alone, and changes another user made to the other columns are overwritten rather than
	/// reported as a conflict.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LojaPedido")]
	public class LojaPedido : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance serves every change notification of every order; the empty property name
		/// tells listeners that something is about to change without naming it, and sharing it
		/// saves an allocation per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private string _CodigoCliente;
		
		private string _CodFilialOrigem;
		
		private System.DateTime _Data;
		
		private System.Nullable<short> _TipoPedido;
		
		private System.Nullable<int> _QtdeTotal;
		
		private System.Nullable<decimal> _ValorTotal;
		
		private System.Nullable<decimal> _Desconto;
		
		private string _OperacaoVenda;
		
		private string _CodTabPreco;
		
		private bool _Cancelado;
		
		private bool _DigitacaoEncerrada;
		
		private string _SequencialPreVenda;
		
		private System.Nullable<byte> _LxTipoPreVenda;
		
		private string _Usuario;
		
		private string _CodFormaPgto;
		
		private string _TabelaOrigem;
		
		private string _Pedido;
		
		private string _LancamentoCaixa;
		
		private string _CupomFiscal;
		
		private bool _Calculado;
		
		private string _chavenf;
		
		private string _PedidoOrigem;
		
		private string _CpfCliente;
		
		/// <summary>
		/// Payment, product and salesperson rows whose LojaPedido column holds this order's ID, as
		/// the association attributes below declare.
		/// </summary>
		private EntitySet<LojaPedidoPgto> _LojaPedidoPgtos;
		
		private EntitySet<LojaPedidoProduto> _LojaPedidoProdutos;
		
		private EntitySet<LojaPedidoVendedor> _LojaPedidoVendedors;
		
		/// <summary>
		/// Holds the payment form row selected by CodFormaPgto; it starts empty, and once it is
		/// loaded or assigned the CodFormaPgto setter refuses changes.
		/// </summary>
		private EntityRef<LojaFormaPgto> _LojaFormaPgto;
		
		/// <summary>
		/// Wires each child set to this order's attach and detach methods, so adding a row to a set
		/// or removing one updates that row's back-reference and notifies the change tracker.
		/// </summary>
		public LojaPedido()
		{
			this._LojaPedidoPgtos = new EntitySet<LojaPedidoPgto>(new Action<LojaPedidoPgto>(this.attach_LojaPedidoPgtos), new Action<LojaPedidoPgto>(this.detach_LojaPedidoPgtos));
			this._LojaPedidoProdutos = new EntitySet<LojaPedidoProduto>(new Action<LojaPedidoProduto>(this.attach_LojaPedidoProdutos), new Action<LojaPedidoProduto>(this.detach_LojaPedidoProdutos));
			this._LojaPedidoVendedors = new EntitySet<LojaPedidoVendedor>(new Action<LojaPedidoVendedor>(this.attach_LojaPedidoVendedors), new Action<LojaPedidoVendedor>(this.detach_LojaPedidoVendedors));
			this._LojaFormaPgto = default(EntityRef<LojaFormaPgto>);
		}
		
		/// <summary>
		/// Primary key; nothing here creates a new Guid, so the caller assigns ID before inserting,
		/// and the three child sets join their LojaPedido column to this value.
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
				// All column setters follow this pattern: an equal value returns without events;
				// otherwise PropertyChanging fires before the write so a tracker can copy the old
				// values, then PropertyChanged names the property. For example, setting QtdeTotal
				// from null to 5 raises both events, and setting 5 again raises none.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the NOT NULL column to LINQ to SQL, so a non-null value must be
		/// set before the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoCliente", DbType="VarChar(14) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string CodigoCliente
		{
			get
			{
				return this._CodigoCliente;
			}
			set
			{
				if ((this._CodigoCliente != value))
				{
					this.SendPropertyChanging();
					this._CodigoCliente = value;
					this.SendPropertyChanged("CodigoCliente");
				}
			}
		}
		
		/// <summary>
		/// Char(6) is fixed length, so a shorter code read back from the database comes with
		/// trailing spaces: "12" returns as "12" plus four spaces, and comparing that with an
		/// unpadded "12" gives not equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodFilialOrigem", DbType="Char(6) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string CodFilialOrigem
		{
			get
			{
				return this._CodFilialOrigem;
			}
			set
			{
				if ((this._CodFilialOrigem != value))
				{
					this.SendPropertyChanging();
					this._CodFilialOrigem = value;
					this.SendPropertyChanged("CodFilialOrigem");
				}
			}
		}
		
		/// <summary>
		/// SQL Server DateTime cannot hold the .NET default DateTime value, so Data must be set
		/// before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime Data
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoPedido", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> TipoPedido
		{
			get
			{
				return this._TipoPedido;
			}
			set
			{
				if ((this._TipoPedido != value))
				{
					this.SendPropertyChanging();
					this._TipoPedido = value;
					this.SendPropertyChanged("TipoPedido");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtdeTotal", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> QtdeTotal
		{
			get
			{
				return this._QtdeTotal;
			}
			set
			{
				if ((this._QtdeTotal != value))
				{
					this.SendPropertyChanging();
					this._QtdeTotal = value;
					this.SendPropertyChanged("QtdeTotal");
				}
			}
		}
		
		/// <summary>
		/// Decimal(9,4) keeps four decimal places and five integer digits, so the largest storable
		/// total is 99999.9999, and a total of 100000 or more does not fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorTotal", DbType="Decimal(9,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ValorTotal
		{
			get
			{
				return this._ValorTotal;
			}
			set
			{
				if ((this._ValorTotal != value))
				{
					this.SendPropertyChanging();
					this._ValorTotal = value;
					this.SendPropertyChanged("ValorTotal");
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(9,4) range as ValorTotal; null is allowed and is distinct from a zero
		/// discount.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desconto", DbType="Decimal(9,4)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Desconto
		{
			get
			{
				return this._Desconto;
			}
			set
			{
				if ((this._Desconto != value))
				{
					this.SendPropertyChanging();
					this._Desconto = value;
					this.SendPropertyChanged("Desconto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperacaoVenda", DbType="Char(3)", UpdateCheck=UpdateCheck.Never)]
		public string OperacaoVenda
		{
			get
			{
				return this._OperacaoVenda;
			}
			set
			{
				if ((this._OperacaoVenda != value))
				{
					this.SendPropertyChanging();
					this._OperacaoVenda = value;
					this.SendPropertyChanged("OperacaoVenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodTabPreco", DbType="Char(2)", UpdateCheck=UpdateCheck.Never)]
		public string CodTabPreco
		{
			get
			{
				return this._CodTabPreco;
			}
			set
			{
				if ((this._CodTabPreco != value))
				{
					this.SendPropertyChanging();
					this._CodTabPreco = value;
					this.SendPropertyChanged("CodTabPreco");
				}
			}
		}
		
		/// <summary>
		/// Cancelado and DigitacaoEncerrada are NOT NULL bits held as plain bool, so a new order
		/// starts with both false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cancelado", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Cancelado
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DigitacaoEncerrada", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool DigitacaoEncerrada
		{
			get
			{
				return this._DigitacaoEncerrada;
			}
			set
			{
				if ((this._DigitacaoEncerrada != value))
				{
					this.SendPropertyChanging();
					this._DigitacaoEncerrada = value;
					this.SendPropertyChanged("DigitacaoEncerrada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SequencialPreVenda", DbType="VarChar(13)", UpdateCheck=UpdateCheck.Never)]
		public string SequencialPreVenda
		{
			get
			{
				return this._SequencialPreVenda;
			}
			set
			{
				if ((this._SequencialPreVenda != value))
				{
					this.SendPropertyChanging();
					this._SequencialPreVenda = value;
					this.SendPropertyChanged("SequencialPreVenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LxTipoPreVenda", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> LxTipoPreVenda
		{
			get
			{
				return this._LxTipoPreVenda;
			}
			set
			{
				if ((this._LxTipoPreVenda != value))
				{
					this.SendPropertyChanging();
					this._LxTipoPreVenda = value;
					this.SendPropertyChanged("LxTipoPreVenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Usuario", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		public string Usuario
		{
			get
			{
				return this._Usuario;
			}
			set
			{
				if ((this._Usuario != value))
				{
					this.SendPropertyChanging();
					this._Usuario = value;
					this.SendPropertyChanged("Usuario");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to LojaFormaPgto; this setter works only while that reference has not been
		/// loaded or assigned, and after that the key follows the reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodFormaPgto", DbType="Char(2)", UpdateCheck=UpdateCheck.Never)]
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
					// Once the reference holds an entity, a different key here would disagree with
					// it, so the change is refused; assign the LojaFormaPgto property instead, and
					// it updates this field itself.
					if (this._LojaFormaPgto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CodFormaPgto = value;
					this.SendPropertyChanged("CodFormaPgto");
				}
			}
		}
		
		/// <summary>
		/// Required string, like CodigoCliente and CodFilialOrigem; it must be non-null before
		/// saving.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TabelaOrigem", DbType="VarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string TabelaOrigem
		{
			get
			{
				return this._TabelaOrigem;
			}
			set
			{
				if ((this._TabelaOrigem != value))
				{
					this.SendPropertyChanging();
					this._TabelaOrigem = value;
					this.SendPropertyChanged("TabelaOrigem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pedido", DbType="VarChar(12)", UpdateCheck=UpdateCheck.Never)]
		public string Pedido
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LancamentoCaixa", DbType="VarChar(12)", UpdateCheck=UpdateCheck.Never)]
		public string LancamentoCaixa
		{
			get
			{
				return this._LancamentoCaixa;
			}
			set
			{
				if ((this._LancamentoCaixa != value))
				{
					this.SendPropertyChanging();
					this._LancamentoCaixa = value;
					this.SendPropertyChanged("LancamentoCaixa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CupomFiscal", DbType="varchar(8)", UpdateCheck=UpdateCheck.Never)]
		public string CupomFiscal
		{
			get
			{
				return this._CupomFiscal;
			}
			set
			{
				if ((this._CupomFiscal != value))
				{
					this.SendPropertyChanging();
					this._CupomFiscal = value;
					this.SendPropertyChanged("CupomFiscal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Calculado", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public bool Calculado
		{
			get
			{
				return this._Calculado;
			}
			set
			{
				if ((this._Calculado != value))
				{
					this.SendPropertyChanging();
					this._Calculado = value;
					this.SendPropertyChanged("Calculado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chavenf", DbType="varchar(44)", UpdateCheck=UpdateCheck.Never)]
		public string chavenf
		{
			get
			{
				return this._chavenf;
			}
			set
			{
				if ((this._chavenf != value))
				{
					this.SendPropertyChanging();
					this._chavenf = value;
					this.SendPropertyChanged("chavenf");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PedidoOrigem", DbType="varchar(12)", UpdateCheck=UpdateCheck.Never)]
		public string PedidoOrigem
		{
			get
			{
				return this._PedidoOrigem;
			}
			set
			{
				if ((this._PedidoOrigem != value))
				{
					this.SendPropertyChanging();
					this._PedidoOrigem = value;
					this.SendPropertyChanged("PedidoOrigem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CpfCliente", DbType="varchar(19)", UpdateCheck=UpdateCheck.Never)]
		public string CpfCliente
		{
			get
			{
				return this._CpfCliente;
			}
			set
			{
				if ((this._CpfCliente != value))
				{
					this.SendPropertyChanging();
					this._CpfCliente = value;
					this.SendPropertyChanged("CpfCliente");
				}
			}
		}
		
		/// <summary>
		/// Child rows whose LojaPedido column equals this ID; adding a row here runs
		/// attach_LojaPedidoPgtos, and removing one runs detach_LojaPedidoPgtos.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LojaPedido_LojaPedidoPgto", Storage="_LojaPedidoPgtos", ThisKey="ID", OtherKey="LojaPedido")]
		public EntitySet<LojaPedidoPgto> LojaPedidoPgtos
		{
			get
			{
				return this._LojaPedidoPgtos;
			}
			set
			{
				// Assign puts the given rows into the existing set instead of replacing the field,
				// so the set keeps its attach and detach callbacks.
				this._LojaPedidoPgtos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LojaPedido_LojaPedidoProduto", Storage="_LojaPedidoProdutos", ThisKey="ID", OtherKey="LojaPedido")]
		public EntitySet<LojaPedidoProduto> LojaPedidoProdutos
		{
			get
			{
				return this._LojaPedidoProdutos;
			}
			set
			{
				this._LojaPedidoProdutos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LojaPedido_LojaPedidoVendedor", Storage="_LojaPedidoVendedors", ThisKey="ID", OtherKey="LojaPedido")]
		public EntitySet<LojaPedidoVendedor> LojaPedidoVendedors
		{
			get
			{
				return this._LojaPedidoVendedors;
			}
			set
			{
				this._LojaPedidoVendedors.Assign(value);
			}
		}
		
		/// <summary>
		/// Reference side of the association: ThisKey and OtherKey are both CodFormaPgto, and
		/// IsForeignKey marks this row as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LojaFormaPgto_LojaPedido", Storage="_LojaFormaPgto", ThisKey="CodFormaPgto", OtherKey="CodFormaPgto", IsForeignKey=true)]
		public LojaFormaPgto LojaFormaPgto
		{
			get
			{
				return this._LojaFormaPgto.Entity;
			}
			set
			{
				LojaFormaPgto previousValue = this._LojaFormaPgto.Entity;
				// Goes ahead when the entity differs or when the reference was never loaded or
				// assigned, so even assigning null to a new order marks the reference assigned and
				// writes CodFormaPgto.
				if (((previousValue != value) 
							|| (this._LojaFormaPgto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old link is cut before the new one is made: the reference is cleared
					// first, then this order leaves the old payment form's LojaPedidos, so if that
					// removal calls back into this setter it reads a null previous value and does
					// not remove a second time.
					if ((previousValue != null))
					{
						this._LojaFormaPgto.Entity = null;
						previousValue.LojaPedidos.Remove(this);
					}
					this._LojaFormaPgto.Entity = value;
					if ((value != null))
					{
						value.LojaPedidos.Add(this);
						// The field is written directly because the CodFormaPgto property would
						// now throw, since the reference has just been assigned.
						this._CodFormaPgto = value.CodFormaPgto;
					}
					else
					{
						// Clearing the reference also clears the key, so the saved row has a null
						// CodFormaPgto.
						this._CodFormaPgto = default(string);
					}
					this.SendPropertyChanged("LojaFormaPgto");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name arguments, so a listener learns only that the object is
		/// about to be modified, not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new arguments on each call because they
		/// carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the LojaPedidoPgtos set when a row is added: it notifies this order's
		/// listeners first, then points the row's LojaPedido1 reference at this order.
		/// </summary>
		private void attach_LojaPedidoPgtos(LojaPedidoPgto entity)
		{
			this.SendPropertyChanging();
			entity.LojaPedido1 = this;
		}
		
		/// <summary>
		/// Called when a row leaves the set; it clears the row's LojaPedido1 reference so the child
		/// no longer points at this order.
		/// </summary>
		private void detach_LojaPedidoPgtos(LojaPedidoPgto entity)
		{
			this.SendPropertyChanging();
			entity.LojaPedido1 = null;
		}
		
		/// <summary>
		/// Same pair for product rows, and below it for salesperson rows; only the child type
		/// differs.
		/// </summary>
		private void attach_LojaPedidoProdutos(LojaPedidoProduto entity)
		{
			this.SendPropertyChanging();
			entity.LojaPedido1 = this;
		}
		
		private void detach_LojaPedidoProdutos(LojaPedidoProduto entity)
		{
			this.SendPropertyChanging();
			entity.LojaPedido1 = null;
		}
		
		private void attach_LojaPedidoVendedors(LojaPedidoVendedor entity)
		{
			this.SendPropertyChanging();
			entity.LojaPedido1 = this;
		}
		
		private void detach_LojaPedidoVendedors(LojaPedidoVendedor entity)
		{
			this.SendPropertyChanging();
			entity.LojaPedido1 = null;
		}
	}
}
#pragma warning restore 1591
