/*
 * Maps database tables to LINQ to SQL entity classes and exposes them through a data context that
 * can check a web-service user before any other use. Each entity keeps its column values in
 * private fields and raises PropertyChanging before and PropertyChanged after a real change, which
 * lets the context track edits for SubmitChanges. ModelDataContext builds its connection string
 * from a configured template and a credential's contract. Unless the credential is already marked
 * authenticated, it then looks the user up by name and SHA-256 password hash and throws when no
 * row matches. The one-to-many link from AdministradoraCartao to LojaPedidoPgto stays in step
 * through EntitySet attach and detach callbacks.
 */
namespace EvsaVia.model {
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Security.Cryptography;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using EvsaVia.core;

	/// <summary>
	/// Entity for dbo.Skins, keyed by the Guid ID; the three text columns may be null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Skins")]
	public class Skins : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging, so listeners learn that the object is about to change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private string _Nome;
		
		private string _css;
		
		private string _color;
		
		public Skins() {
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
				// Events fire only when the value really differs, so assigning the current value
				// again does not mark the entity as modified.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome", DbType="VarChar(90)")]
		public string Nome
		{
			get
			{
				return this._Nome;
			}
			set
			{
				// String != compares by value, so setting an equal but separate string instance
				// raises no events.
				if ((this._Nome != value))
				{
					this.SendPropertyChanging();
					this._Nome = value;
					this.SendPropertyChanged("Nome");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_css", DbType="VarChar(MAX)")]
		public string css
		{
			get
			{
				return this._css;
			}
			set
			{
				if ((this._css != value))
				{
					this.SendPropertyChanging();
					this._css = value;
					this.SendPropertyChanged("css");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_color", DbType="VarChar(120)")]
		public string color
		{
			get
			{
				return this._color;
			}
			set
			{
				if ((this._color != value))
				{
					this.SendPropertyChanging();
					this._color = value;
					this.SendPropertyChanged("color");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual so a subclass can hook into change notification; with no subscribers,
		/// for example an entity never attached to a context, nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Entity for dbo.SuspeitaFraude, where every column is NOT NULL; an unset Guid field stays
	/// Guid.Empty and the int stays 0, and those values are what gets written on insert.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SuspeitaFraude")]
	public class SuspeitaFraude : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private System.Guid _PedidoID;
		
		private System.Guid _FilialID;
		
		private System.Guid _MarcaID;
		
		/// <summary>
		/// Kept as a plain int, with no range check in the setter.
		/// </summary>
		private int _TipoSuspeitaFraude;
		
		public SuspeitaFraude() {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PedidoID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid PedidoID
		{
			get
			{
				return this._PedidoID;
			}
			set
			{
				if ((this._PedidoID != value))
				{
					this.SendPropertyChanging();
					this._PedidoID = value;
					this.SendPropertyChanged("PedidoID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilialID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid FilialID
		{
			get
			{
				return this._FilialID;
			}
			set
			{
				if ((this._FilialID != value))
				{
					this.SendPropertyChanging();
					this._FilialID = value;
					this.SendPropertyChanged("FilialID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarcaID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid MarcaID
		{
			get
			{
				return this._MarcaID;
			}
			set
			{
				if ((this._MarcaID != value))
				{
					this.SendPropertyChanging();
					this._MarcaID = value;
					this.SendPropertyChanged("MarcaID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoSuspeitaFraude", DbType="Int NOT NULL")]
		public int TipoSuspeitaFraude
		{
			get
			{
				return this._TipoSuspeitaFraude;
			}
			set
			{
				if ((this._TipoSuspeitaFraude != value))
				{
					this.SendPropertyChanging();
					this._TipoSuspeitaFraude = value;
					this.SendPropertyChanged("TipoSuspeitaFraude");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="003093")]
	public class ModelDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every constructor that does not take its own mapping source shares one
		/// attribute-based model instead of building it per instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// The configured connection string is used as a format template, and credential.Contract
		/// replaces its {0} placeholder, so each contract can reach its own database.
		/// </summary>
		public ModelDataContext(EvsaVia.core.Credential credential) :
				base(string.Format(System.Configuration.ConfigurationManager.ConnectionStrings["ObreRixConnectionString"].ToString(),credential.Contract), mappingSource)
			{
				// A credential already marked authenticated skips the database check entirely.
				if (credential.Authenticated)
					return;
					
				// ExecuteQuery turns {0} and {1} into command parameters, so user name and hash
				// are passed as values, not spliced into the SQL text.
				string sql = "select username from wsuser where username = {0} and  [password] = {1}";
				// The stored password is compared against the hex hash of the given password,
				// never the plain text; FirstOrDefault yields null when no row matches.
				string asUser = ExecuteQuery<string>(sql, credential.User, getHashSha256(credential.Pass)).FirstOrDefault();
				if (asUser == null)
				{
					// The caller never receives an instance from a constructor that throws, so it
					// could not dispose it; the connection is closed here before the exception.
					Connection.Close();
					throw new Exception("Usuário sem acesso!");
				}

			}
		
		/// <summary>
		/// Hashes the UTF-16 (Encoding.Unicode) bytes of the text with SHA-256 and returns 64
		/// lowercase hex characters; a null text throws from GetBytes.
		/// </summary>
		public static string getHashSha256(string text)
		{
			// The encoding choice is part of the stored format: the same password encoded as UTF-8
			// would hash to a different value and fail the login lookup.
			byte[] bytes = System.Text.Encoding.Unicode.GetBytes(text);
			SHA256Managed hashstring = new SHA256Managed();
			byte[] hash = hashstring.ComputeHash(bytes);
			string hashString = string.Empty;
			foreach (byte x in hash)
			{
				// Each of the 32 hash bytes becomes exactly two lowercase hex digits, for example
				// 10 gives "0a" and 255 gives "ff", giving 64 characters in all.
				hashString += String.Format("{0:x2}", x);
			}
			return hashString;
		}
		
		/// <summary>
		/// Uses the connection string from the application settings and runs no credential check.
		/// </summary>
		public ModelDataContext() : 
				base(global::EvsaVia.Properties.Settings.Default._003093ConnectionString1, mappingSource)
		{
		}
		
		public ModelDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ModelDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The mapping source passed here replaces the shared static one for this instance.
		/// </summary>
		public ModelDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ModelDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Each table property calls GetTable on every access and returns the context's table for
		/// that entity type; queries built on it run only when enumerated.
		/// </summary>
		public System.Data.Linq.Table<AdministradoraCartao> AdministradoraCartao
		{
			get
			{
				return this.GetTable<AdministradoraCartao>();
			}
		}
		
		public System.Data.Linq.Table<LojaFormaPgto> LojaFormaPgto
		{
			get
			{
				return this.GetTable<LojaFormaPgto>();
			}
		}
		
		public System.Data.Linq.Table<LojaPedidoPgto> LojaPedidoPgto
		{
			get
			{
				return this.GetTable<LojaPedidoPgto>();
			}
		}
		
		public System.Data.Linq.Table<LojaPedidoProduto> LojaPedidoProduto
		{
			get
			{
				return this.GetTable<LojaPedidoProduto>();
			}
		}
		
		public System.Data.Linq.Table<LojaPedidoVendedor> LojaPedidoVendedor
		{
			get
			{
				return this.GetTable<LojaPedidoVendedor>();
			}
		}
		
		public System.Data.Linq.Table<TipoPgto> TipoPgto
		{
			get
			{
				return this.GetTable<TipoPgto>();
			}
		}
		
		public System.Data.Linq.Table<Vendedor> Vendedor
		{
			get
			{
				return this.GetTable<Vendedor>();
			}
		}
		
		public System.Data.Linq.Table<WSUser> WSUser
		{
			get
			{
				return this.GetTable<WSUser>();
			}
		}

		public System.Data.Linq.Table<LogTable> LogTable
		{
			get
			{
				return this.GetTable<LogTable>();
			}
		}
		
		public System.Data.Linq.Table<LogTableExecution> LogTableExecution
		{
			get
			{
				return this.GetTable<LogTableExecution>();
			}
		}
		
		public System.Data.Linq.Table<Estoque> Estoque
		{
			get
			{
				return this.GetTable<Estoque>();
			}
		}
		
		public System.Data.Linq.Table<LojaPedido> LojaPedidos
		{
			get
			{
				return this.GetTable<LojaPedido>();
			}
		}
		
		public System.Data.Linq.Table<ProdutoGrife> ProdutoGrife
		{
			get
			{
				return this.GetTable<ProdutoGrife>();
			}
		}
		
		public System.Data.Linq.Table<ProdutoGrupo> ProdutoGrupo
		{
			get
			{
				return this.GetTable<ProdutoGrupo>();
			}
		}
		
		public System.Data.Linq.Table<ProdutoSubGrupo> ProdutoSubGrupo
		{
			get
			{
				return this.GetTable<ProdutoSubGrupo>();
			}
		}
		
		public System.Data.Linq.Table<Regiao> Regiao
		{
			get
			{
				return this.GetTable<Regiao>();
			}
		}
		
		public System.Data.Linq.Table<RegiaoUF> RegiaoUF
		{
			get
			{
				return this.GetTable<RegiaoUF>();
			}
		}
		
		public System.Data.Linq.Table<Colecao> Colecao
		{
			get
			{
				return this.GetTable<Colecao>();
			}
		}
		
		public System.Data.Linq.Table<Produto> Produto
		{
			get
			{
				return this.GetTable<Produto>();
			}
		}
		
		public System.Data.Linq.Table<MetaFilial> MetaFilials
		{
			get
			{
				return this.GetTable<MetaFilial>();
			}
		}
		
		public System.Data.Linq.Table<MetaGrife> MetaGrifes
		{
			get
			{
				return this.GetTable<MetaGrife>();
			}
		}
		
		public System.Data.Linq.Table<MetaGrupoProduto> MetaGrupoProdutos
		{
			get
			{
				return this.GetTable<MetaGrupoProduto>();
			}
		}
		
		public System.Data.Linq.Table<Meta> Metas
		{
			get
			{
				return this.GetTable<Meta>();
			}
		}
		
		public System.Data.Linq.Table<Filial> Filial
		{
			get
			{
				return this.GetTable<Filial>();
			}
		}
		
		public System.Data.Linq.Table<Cliente> Cliente
		{
			get
			{
				return this.GetTable<Cliente>();
			}
		}
		
		public System.Data.Linq.Table<LojaNotaFiscal> LojaNotaFiscals
		{
			get
			{
				return this.GetTable<LojaNotaFiscal>();
			}
		}
		
		public System.Data.Linq.Table<PromocaoPedido> PromocaoPedidos
		{
			get
			{
				return this.GetTable<PromocaoPedido>();
			}
		}
		
		public System.Data.Linq.Table<PromocaoProduto> PromocaoProdutos
		{
			get
			{
				return this.GetTable<PromocaoProduto>();
			}
		}
		
		public System.Data.Linq.Table<DadosCancelamento> DadosCancelamentos
		{
			get
			{
				return this.GetTable<DadosCancelamento>();
			}
		}
	}
}

namespace EvsaVia.model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;

	/// <summary>
	/// Card-administrator entity keyed by a two-character code, with a one-to-many link to
	/// LojaPedidoPgto rows that carry the same code.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AdministradoraCartao")]
	public class AdministradoraCartao : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CodAdministradora;
		
		private string _Administradora;
		
		/// <summary>
		/// Holds the child payment rows; it loads from the database through the association when
		/// first enumerated on a tracked entity.
		/// </summary>
		private EntitySet<LojaPedidoPgto> _LojaPedidoPgto;
		
		public AdministradoraCartao()
		{
			// The callbacks passed here run whenever an item is added to or removed from the set,
			// keeping each child's back-reference consistent with the collection.
			this._LojaPedidoPgto = new EntitySet<LojaPedidoPgto>(new Action<LojaPedidoPgto>(this.attach_LojaPedidoPgto), new Action<LojaPedidoPgto>(this.detach_LojaPedidoPgto));
		}
		
		/// <summary>
		/// Char(2) is fixed-length, so the key is always stored as two characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodAdministradora", DbType="Char(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._CodAdministradora = value;
					this.SendPropertyChanged("CodAdministradora");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Administradora", DbType="VarChar(25)")]
		public string Administradora
		{
			get
			{
				return this._Administradora;
			}
			set
			{
				if ((this._Administradora != value))
				{
					this.SendPropertyChanging();
					this._Administradora = value;
					this.SendPropertyChanged("Administradora");
				}
			}
		}
		
		/// <summary>
		/// The association joins this CodAdministradora to the child's CodAdministradora column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AdministradoraCartao_LojaPedidoPgto", Storage="_LojaPedidoPgto", ThisKey="CodAdministradora", OtherKey="CodAdministradora")]
		public EntitySet<LojaPedidoPgto> LojaPedidoPgto
		{
			get
			{
				return this._LojaPedidoPgto;
			}
			set
			{
				// Assign replaces the set's whole contents, so the detach and attach callbacks run
				// for removed and added rows rather than swapping the collection object.
				this._LojaPedidoPgto.Assign(value);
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
		/// Raises PropertyChanging on this parent before pointing the child at it, so the context
		/// records the change to the relationship.
		/// </summary>
		private void attach_LojaPedidoPgto(LojaPedidoPgto entity)
		{
			this.SendPropertyChanging();
			entity.AdministradoraCartao = this;
		}
		
		/// <summary>
		/// Clears the child's reference to this parent when it leaves the set; whether the child's
		/// key column changes depends on that reference's setter.
		/// </summary>
		private void detach_LojaPedidoPgto(LojaPedidoPgto entity)
		{
			this.SendPropertyChanging();
			entity.AdministradoraCartao = null;
		}
	}
}
