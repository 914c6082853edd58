/*
 * Maps tables of a SQL Server database onto LINQ to SQL entity classes. Table and Column
 * attributes name each table, column and database type, and each column is a private field behind
 * a property. Each setter compares the new value with the stored one and, only when they differ,
 * raises PropertyChanging before the write and PropertyChanged after it, which is how a
 * DataContext tracking these objects learns of edits. Regiao, RegiaoUF and Produto hold child
 * collections as EntitySet fields whose attach and detach callbacks set the child's
 * back-reference, and RegiaoUF reaches its parent through an EntityRef whose setter keeps both
 * sides and the RegiaoID key in step. Colecao, MetaFilial, MetaGrife and MetaGrupoProduto map
 * columns only and declare no associations.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace EvsaVia.model
{
	/// <summary>
	/// Parent side of three one-to-many links: its ID is matched against RegiaoUF.RegiaoID,
	/// Meta.RegiaoEstado and Filial.RegiaoCidadeID, as the Association attributes below state.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Regiao")]
	public class Regiao : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every SendPropertyChanging call; the empty name tells listeners that the
		/// object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private string _Regiao1;
		
		private bool _Ativo;
		
		private EntitySet<RegiaoUF> _RegiaoUF;
		
		private EntitySet<Meta> _Metas;
		
		private EntitySet<Filial> _Filial;
		
		public Regiao()
		{
			// Each EntitySet gets this object's attach and detach methods as its add and remove
			// callbacks, so adding a child to a set also points that child back at this Regiao,
			// and removing it clears that link.
			this._RegiaoUF = new EntitySet<RegiaoUF>(new Action<RegiaoUF>(this.attach_RegiaoUF), new Action<RegiaoUF>(this.detach_RegiaoUF));
			this._Metas = new EntitySet<Meta>(new Action<Meta>(this.attach_Metas), new Action<Meta>(this.detach_Metas));
			this._Filial = new EntitySet<Filial>(new Action<Filial>(this.attach_Filial), new Action<Filial>(this.detach_Filial));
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
				// Setting the same Guid again raises no events at all.
				if ((this._ID != value))
				{
					// PropertyChanging fires while the old value is still in the field, so a
					// change tracker can copy it first; raising it after the write would hand the
					// tracker the new value as the original.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// The column is named Regiao but the property is Regiao1 because a C# member cannot share
		/// its enclosing class's name; the Name argument keeps the mapping on the real column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Regiao", Storage="_Regiao1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Regiao1
		{
			get
			{
				return this._Regiao1;
			}
			set
			{
				// String != compares ordinally by value, so a change of case or a trailing space
				// counts as a change and raises both events, and so does null against an empty
				// string.
				if ((this._Regiao1 != value))
				{
					this.SendPropertyChanging();
					this._Regiao1 = value;
					this.SendPropertyChanged("Regiao1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ativo", DbType="Bit NOT NULL")]
		public bool Ativo
		{
			get
			{
				return this._Ativo;
			}
			set
			{
				if ((this._Ativo != value))
				{
					this.SendPropertyChanging();
					this._Ativo = value;
					this.SendPropertyChanged("Ativo");
				}
			}
		}
		
		/// <summary>
		/// Loaded by matching this ID to RegiaoUF.RegiaoID; RegiaoUF declares the same association
		/// name from the foreign-key side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Regiao_RegiaoUF", Storage="_RegiaoUF", ThisKey="ID", OtherKey="RegiaoID")]
		public EntitySet<RegiaoUF> RegiaoUF
		{
			get
			{
				return this._RegiaoUF;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the field, so the
				// set keeps its attach and detach callbacks.
				this._RegiaoUF.Assign(value);
			}
		}
		
		/// <summary>
		/// Meta rows join here through Meta.RegiaoEstado, the same Meta column that RegiaoUF.Metas
		/// names as its other key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Regiao_Meta", Storage="_Metas", ThisKey="ID", OtherKey="RegiaoEstado")]
		public EntitySet<Meta> Metas
		{
			get
			{
				return this._Metas;
			}
			set
			{
				this._Metas.Assign(value);
			}
		}
		
		/// <summary>
		/// On Filial the back-reference to this class is the property Regiao1, which is why
		/// attach_Filial and detach_Filial set Regiao1 rather than a property named Regiao.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Regiao_Filial", Storage="_Filial", ThisKey="ID", OtherKey="RegiaoCidadeID")]
		public EntitySet<Filial> Filial
		{
			get
			{
				return this._Filial;
			}
			set
			{
				this._Filial.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter and by each attach and detach callback before anything changes;
		/// with no subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built on each call because it carries the changed property's name,
		/// unlike the shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Sets the child's Regiao through RegiaoUF's own setter, which also copies this ID into
		/// the child's RegiaoID.
		/// </summary>
		private void attach_RegiaoUF(RegiaoUF entity)
		{
			this.SendPropertyChanging();
			entity.Regiao = this;
		}
		
		/// <summary>
		/// Going through RegiaoUF's setter with null also resets the child's RegiaoID to the
		/// default Guid.
		/// </summary>
		private void detach_RegiaoUF(RegiaoUF entity)
		{
			this.SendPropertyChanging();
			entity.Regiao = null;
		}
		
		private void attach_Metas(Meta entity)
		{
			this.SendPropertyChanging();
			entity.Regiao = this;
		}
		
		private void detach_Metas(Meta entity)
		{
			this.SendPropertyChanging();
			entity.Regiao = null;
		}
		
		private void attach_Filial(Filial entity)
		{
			this.SendPropertyChanging();
			entity.Regiao1 = this;
		}
		
		private void detach_Filial(Filial entity)
		{
			this.SendPropertyChanging();
			entity.Regiao1 = null;
		}
	}
	
	/// <summary>
	/// Child of Regiao through RegiaoID and parent of Meta rows through its own ID; the Regiao
	/// reference and the RegiaoID column describe the same link and are kept equal by the Regiao
	/// setter.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RegiaoUF")]
	public class RegiaoUF : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private System.Guid _RegiaoID;
		
		private string _UF;
		
		private EntitySet<Meta> _Metas;
		
		private EntityRef<Regiao> _Regiao;
		
		public RegiaoUF()
		{
			this._Metas = new EntitySet<Meta>(new Action<Meta>(this.attach_Metas), new Action<Meta>(this.detach_Metas));
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// so RegiaoID can be written freely until a Regiao is loaded or assigned.
			this._Regiao = default(EntityRef<Regiao>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegiaoID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid RegiaoID
		{
			get
			{
				return this._RegiaoID;
			}
			set
			{
				if ((this._RegiaoID != value))
				{
					// Once Regiao is loaded or assigned the key may only change through the Regiao
					// property. Example: after x.Regiao = r, setting x.RegiaoID to another Guid
					// throws ForeignKeyReferenceAlreadyHasValueException, while setting it to r.ID
					// does nothing because the equality check above skips it.
					if (this._Regiao.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RegiaoID = value;
					this.SendPropertyChanged("RegiaoID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF", DbType="Char(2) NOT NULL", CanBeNull=false)]
		public string UF
		{
			get
			{
				return this._UF;
			}
			set
			{
				if ((this._UF != value))
				{
					this.SendPropertyChanging();
					this._UF = value;
					this.SendPropertyChanged("UF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegiaoUF_Meta", Storage="_Metas", ThisKey="ID", OtherKey="RegiaoEstado")]
		public EntitySet<Meta> Metas
		{
			get
			{
				return this._Metas;
			}
			set
			{
				this._Metas.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as holding the key: RegiaoID here must match Regiao.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Regiao_RegiaoUF", Storage="_Regiao", ThisKey="RegiaoID", OtherKey="ID", IsForeignKey=true)]
		public Regiao Regiao
		{
			get
			{
				return this._Regiao.Entity;
			}
			set
			{
				Regiao previousValue = this._Regiao.Entity;
				// The second condition lets the first assignment through even when value equals
				// the stored entity; on a fresh object, assigning null still runs the body, marks
				// the reference as assigned and sets RegiaoID to the default Guid.
				if (((previousValue != value) 
							|| (this._Regiao.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove because Remove runs
						// detach_RegiaoUF on the old parent, which sets this.Regiao = null again;
						// that nested call then finds null already stored and assigned, and
						// returns without repeating the removal.
						this._Regiao.Entity = null;
						previousValue.RegiaoUF.Remove(this);
					}
					this._Regiao.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's set runs attach_RegiaoUF, which assigns the
						// same Regiao back; the nested setter sees that entity already stored and
						// assigned and does nothing.
						value.RegiaoUF.Add(this);
						// The key is written to the field, not through RegiaoID, because that
						// setter would throw now that the reference holds a value; so only the
						// Regiao change is announced, not RegiaoID.
						this._RegiaoID = value.ID;
					}
					else
					{
						this._RegiaoID = default(System.Guid);
					}
					this.SendPropertyChanged("Regiao");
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
		
		/// <summary>
		/// Adding a Meta to this set points its RegiaoUF reference at this object; removing it in
		/// detach_Metas sets that reference to null.
		/// </summary>
		private void attach_Metas(Meta entity)
		{
			this.SendPropertyChanging();
			entity.RegiaoUF = this;
		}
		
		private void detach_Metas(Meta entity)
		{
			this.SendPropertyChanging();
			entity.RegiaoUF = null;
		}
	}
	
	/// <summary>
	/// Columns only; no association links this table to Produto, whose Colecao column is a plain
	/// Char(6) string of the same type as Colecao1.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Colecao")]
	public class Colecao : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private string _Colecao1;
		
		private string _DescColecao;
		
		public Colecao()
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
		/// Char(6) is fixed-length, and Name maps the renamed property onto the Colecao column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Colecao", Storage="_Colecao1", DbType="Char(6) NOT NULL", CanBeNull=false)]
		public string Colecao1
		{
			get
			{
				return this._Colecao1;
			}
			set
			{
				if ((this._Colecao1 != value))
				{
					this.SendPropertyChanging();
					this._Colecao1 = value;
					this.SendPropertyChanged("Colecao1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescColecao", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string DescColecao
		{
			get
			{
				return this._DescColecao;
			}
			set
			{
				if ((this._DescColecao != value))
				{
					this.SendPropertyChanging();
					this._DescColecao = value;
					this.SendPropertyChanged("DescColecao");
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
	
	/// <summary>
	/// Keyed by the Produto column, exposed as Produto1 and up to 12 characters, not by ID; both
	/// child links match Produto1 against the child's Produto column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Produto")]
	public class Produto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Produto1;
		
		private string _ClassifFiscal;
		
		private string _TipoProduto;
		
		private string _DescProduto;
		
		private string _Grupo;
		
		private string _Colecao;
		
		private string _Grade;
		
		private string _Grife;
		
		private string _RedeLoja;
		
		private string _StatusProduto;
		
		private string _Linha;
		
		private System.Guid _ID;
		
		private EntitySet<LojaPedidoProduto> _LojaPedidoProduto;
		
		private EntitySet<Meta> _Metas;
		
		public Produto()
		{
			this._LojaPedidoProduto = new EntitySet<LojaPedidoProduto>(new Action<LojaPedidoProduto>(this.attach_LojaPedidoProduto), new Action<LojaPedidoProduto>(this.detach_LojaPedidoProduto));
			this._Metas = new EntitySet<Meta>(new Action<Meta>(this.attach_Metas), new Action<Meta>(this.detach_Metas));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Produto", Storage="_Produto1", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Produto1
		{
			get
			{
				return this._Produto1;
			}
			set
			{
				if ((this._Produto1 != value))
				{
					this.SendPropertyChanging();
					this._Produto1 = value;
					this.SendPropertyChanged("Produto1");
				}
			}
		}
		
		/// <summary>
		/// From here to Linha the columns carry neither NOT NULL nor CanBeNull=false, so each of
		/// these string properties accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassifFiscal", DbType="VarChar(10)")]
		public string ClassifFiscal
		{
			get
			{
				return this._ClassifFiscal;
			}
			set
			{
				if ((this._ClassifFiscal != value))
				{
					this.SendPropertyChanging();
					this._ClassifFiscal = value;
					this.SendPropertyChanged("ClassifFiscal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoProduto", DbType="VarChar(25)")]
		public string TipoProduto
		{
			get
			{
				return this._TipoProduto;
			}
			set
			{
				if ((this._TipoProduto != value))
				{
					this.SendPropertyChanging();
					this._TipoProduto = value;
					this.SendPropertyChanged("TipoProduto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescProduto", DbType="VarChar(40)")]
		public string DescProduto
		{
			get
			{
				return this._DescProduto;
			}
			set
			{
				if ((this._DescProduto != value))
				{
					this.SendPropertyChanging();
					this._DescProduto = value;
					this.SendPropertyChanged("DescProduto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grupo", DbType="VarChar(25)")]
		public string Grupo
		{
			get
			{
				return this._Grupo;
			}
			set
			{
				if ((this._Grupo != value))
				{
					this.SendPropertyChanging();
					this._Grupo = value;
					this.SendPropertyChanged("Grupo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Colecao", DbType="Char(6)")]
		public string Colecao
		{
			get
			{
				return this._Colecao;
			}
			set
			{
				if ((this._Colecao != value))
				{
					this.SendPropertyChanging();
					this._Colecao = value;
					this.SendPropertyChanged("Colecao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grade", DbType="VarChar(25)")]
		public string Grade
		{
			get
			{
				return this._Grade;
			}
			set
			{
				if ((this._Grade != value))
				{
					this.SendPropertyChanging();
					this._Grade = value;
					this.SendPropertyChanged("Grade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grife", DbType="VarChar(25)")]
		public string Grife
		{
			get
			{
				return this._Grife;
			}
			set
			{
				if ((this._Grife != value))
				{
					this.SendPropertyChanging();
					this._Grife = value;
					this.SendPropertyChanged("Grife");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedeLoja", DbType="VarChar(6)")]
		public string RedeLoja
		{
			get
			{
				return this._RedeLoja;
			}
			set
			{
				if ((this._RedeLoja != value))
				{
					this.SendPropertyChanging();
					this._RedeLoja = value;
					this.SendPropertyChanged("RedeLoja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusProduto", DbType="Char(2)")]
		public string StatusProduto
		{
			get
			{
				return this._StatusProduto;
			}
			set
			{
				if ((this._StatusProduto != value))
				{
					this.SendPropertyChanging();
					this._StatusProduto = value;
					this.SendPropertyChanged("StatusProduto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Linha", DbType="varchar(60)")]
		public string Linha
		{
			get
			{
				return this._Linha;
			}
			set
			{
				if ((this._Linha != value))
				{
					this.SendPropertyChanging();
					this._Linha = value;
					this.SendPropertyChanged("Linha");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other tables, ID here is not the primary key and its DbType has no NOT NULL;
		/// identity comes from Produto1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="uniqueidentifier")]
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
		/// LojaPedidoProduto rows are loaded where their Produto column equals this Produto1; on
		/// that class the back-reference is the property Produto1, as attach_LojaPedidoProduto
		/// shows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Produto_LojaPedidoProduto", Storage="_LojaPedidoProduto", ThisKey="Produto1", OtherKey="Produto")]
		public EntitySet<LojaPedidoProduto> LojaPedidoProduto
		{
			get
			{
				return this._LojaPedidoProduto;
			}
			set
			{
				this._LojaPedidoProduto.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Produto_Meta", Storage="_Metas", ThisKey="Produto1", OtherKey="Produto")]
		public EntitySet<Meta> Metas
		{
			get
			{
				return this._Metas;
			}
			set
			{
				this._Metas.Assign(value);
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
		/// Adding a LojaPedidoProduto to the set points its Produto1 reference at this product, and
		/// detach_LojaPedidoProduto sets it back to null.
		/// </summary>
		private void attach_LojaPedidoProduto(LojaPedidoProduto entity)
		{
			this.SendPropertyChanging();
			entity.Produto1 = this;
		}
		
		private void detach_LojaPedidoProduto(LojaPedidoProduto entity)
		{
			this.SendPropertyChanging();
			entity.Produto1 = null;
		}
		
		/// <summary>
		/// Same pattern for Meta rows, whose back-reference to a product is also named Produto1.
		/// </summary>
		private void attach_Metas(Meta entity)
		{
			this.SendPropertyChanging();
			entity.Produto1 = this;
		}
		
		private void detach_Metas(Meta entity)
		{
			this.SendPropertyChanging();
			entity.Produto1 = null;
		}
	}
	
	/// <summary>
	/// Holds one Decimal(14,2) value per filial string under an optional IDMeta; IDMeta is a
	/// nullable Guid with no mapped association, so nothing here loads or checks a Meta row for it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MetaFilial")]
	public class MetaFilial : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private System.Nullable<System.Guid> _IDMeta;
		
		private string _filial;
		
		private System.Nullable<decimal> _valor;
		
		public MetaFilial()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMeta", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> IDMeta
		{
			get
			{
				return this._IDMeta;
			}
			set
			{
				// Nullable != is lifted: null against null counts as equal and raises nothing,
				// while null against a Guid differs and raises both events.
				if ((this._IDMeta != value))
				{
					this.SendPropertyChanging();
					this._IDMeta = value;
					this.SendPropertyChanged("IDMeta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filial", DbType="VarChar(25)")]
		public string filial
		{
			get
			{
				return this._filial;
			}
			set
			{
				if ((this._filial != value))
				{
					this.SendPropertyChanging();
					this._filial = value;
					this.SendPropertyChanged("filial");
				}
			}
		}
		
		/// <summary>
		/// Decimal(14,2) holds 14 digits with 2 after the point, so the largest value is
		/// 999,999,999,999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_valor", DbType="Decimal(14,2)")]
		public System.Nullable<decimal> valor
		{
			get
			{
				return this._valor;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 5.0 with 5.00 raises no events,
				// while changing 5.00 to null raises both.
				if ((this._valor != value))
				{
					this.SendPropertyChanging();
					this._valor = value;
					this.SendPropertyChanged("valor");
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
	
	/// <summary>
	/// Same shape as MetaFilial: an optional IDMeta and a nullable valor, one row per grife string.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MetaGrife")]
	public class MetaGrife : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private System.Nullable<System.Guid> _IDMeta;
		
		private string _grife;
		
		private System.Nullable<decimal> _valor;
		
		public MetaGrife()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMeta", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> IDMeta
		{
			get
			{
				return this._IDMeta;
			}
			set
			{
				// As in MetaFilial, null to null raises nothing here, while null to a Guid raises
				// both events.
				if ((this._IDMeta != value))
				{
					this.SendPropertyChanging();
					this._IDMeta = value;
					this.SendPropertyChanged("IDMeta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grife", DbType="VarChar(25)")]
		public string grife
		{
			get
			{
				return this._grife;
			}
			set
			{
				if ((this._grife != value))
				{
					this.SendPropertyChanging();
					this._grife = value;
					this.SendPropertyChanged("grife");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_valor", DbType="Decimal(14,2)")]
		public System.Nullable<decimal> valor
		{
			get
			{
				return this._valor;
			}
			set
			{
				if ((this._valor != value))
				{
					this.SendPropertyChanging();
					this._valor = value;
					this.SendPropertyChanged("valor");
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
	
	/// <summary>
	/// Same shape again, with one row per grupoProduto string.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MetaGrupoProduto")]
	public class MetaGrupoProduto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private System.Nullable<System.Guid> _IDMeta;
		
		private string _grupoProduto;
		
		private System.Nullable<decimal> _valor;
		
		public MetaGrupoProduto()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMeta", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> IDMeta
		{
			get
			{
				return this._IDMeta;
			}
			set
			{
				if ((this._IDMeta != value))
				{
					this.SendPropertyChanging();
					this._IDMeta = value;
					this.SendPropertyChanged("IDMeta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grupoProduto", DbType="VarChar(25)")]
		public string grupoProduto
		{
			get
			{
				return this._grupoProduto;
			}
			set
			{
				if ((this._grupoProduto != value))
				{
					this.SendPropertyChanging();
					this._grupoProduto = value;
					this.SendPropertyChanged("grupoProduto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_valor", DbType="Decimal(14,2)")]
		public System.Nullable<decimal> valor
		{
			get
			{
				return this._valor;
			}
			set
			{
				// Decimal comparison ignores trailing zeros here too, so 10.0 and 10.00 count as
				// the same value.
				if ((this._valor != value))
				{
					this.SendPropertyChanging();
					this._valor = value;
					this.SendPropertyChanged("valor");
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
