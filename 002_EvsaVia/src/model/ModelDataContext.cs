namespace EvsaVia.model {
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Security.Cryptography;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using EvsaVia.core;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MarcaUsuario")]
	public class MarcaUsuario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private System.Guid _UsuarioID;
		
		private System.Guid _MarcaID;
		
		private bool _MarcaFavorita;
		
		private int _Sequencia;
		
		private System.DateTime _CriadoEm;
		
		private EntityRef<Marca> _Marca;
		
		private EntityRef<Usuario> _Usuario;

		public MarcaUsuario() {
			this._Marca = default(EntityRef<Marca>);
			this._Usuario = default(EntityRef<Usuario>);
		}
		#region Campos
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsuarioID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid UsuarioID
		{
			get
			{
				return this._UsuarioID;
			}
			set
			{
				if ((this._UsuarioID != value))
				{
					if (this._Usuario.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UsuarioID = value;
					this.SendPropertyChanged("UsuarioID");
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
					if (this._Marca.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarcaID = value;
					this.SendPropertyChanged("MarcaID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarcaFavorita", DbType="Bit NOT NULL")]
		public bool MarcaFavorita
		{
			get
			{
				return this._MarcaFavorita;
			}
			set
			{
				if ((this._MarcaFavorita != value))
				{
					this.SendPropertyChanging();
					this._MarcaFavorita = value;
					this.SendPropertyChanged("MarcaFavorita");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequencia", DbType="Int NOT NULL")]
		public int Sequencia
		{
			get
			{
				return this._Sequencia;
			}
			set
			{
				if ((this._Sequencia != value))
				{
					this.SendPropertyChanging();
					this._Sequencia = value;
					this.SendPropertyChanged("Sequencia");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CriadoEm", DbType="DateTime NOT NULL")]
		public System.DateTime CriadoEm
		{
			get
			{
				return this._CriadoEm;
			}
			set
			{
				if ((this._CriadoEm != value))
				{
					this.SendPropertyChanging();
					this._CriadoEm = value;
					this.SendPropertyChanged("CriadoEm");
				}
			}
		}
		#endregion
		
		#region Sub-Classes
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Marca_MarcaUsuario", Storage="_Marca", ThisKey="MarcaID", OtherKey="ID", IsForeignKey=true)]
		public Marca Marca {
			get {
				return this._Marca.Entity;
			}
			set {
				Marca previousValue = this._Marca.Entity;
				if (((previousValue != value) 
							|| (this._Marca.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Marca.Entity = null;
						previousValue.MarcaUsuario.Remove(this);
					}
					this._Marca.Entity = value;
					if ((value != null)) {
						value.MarcaUsuario.Add(this);
						this._MarcaID = value.ID;
					}
					else {
						this._MarcaID = default(System.Guid);
					}
					this.SendPropertyChanged("Marca");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_MarcaUsuario", Storage="_Usuario", ThisKey="UsuarioID", OtherKey="ID", IsForeignKey=true)]
		public Usuario Usuario {
			get {
				return this._Usuario.Entity;
			}
			set {
				Usuario previousValue = this._Usuario.Entity;
				if (((previousValue != value) 
							|| (this._Usuario.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Usuario.Entity = null;
						previousValue.MarcaUsuario.Remove(this);
					}
					this._Usuario.Entity = value;
					if ((value != null)) {
						value.MarcaUsuario.Add(this);
						this._UsuarioID = value.ID;
					}
					else {
						this._UsuarioID = default(System.Guid);
					}
					this.SendPropertyChanged("Usuario");
				}
			}
		}
		#endregion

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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Skins")]
	public class Skins : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SuspeitaFraude")]
	public class SuspeitaFraude : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private System.Guid _PedidoID;
		
		private System.Guid _FilialID;
		
		private System.Guid _MarcaID;
		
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Usuario")]
	public class Usuario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private string _Nome;
		
		private string _CPF;
		
		private string _Senha;
		
		private string _Token;
		
		private string _Email;
		
		private string _ModeloDispositivo;
		
		private string _OSDispositivo;
		
		private string _NumeroSerieDispositivo;
		
		private string _IdDispositivo;
		
		private bool _Ativo;
		
		private bool _NaoQuerParticipar;
		
		private System.DateTime _CriadoEm;
		
		private string _ImagemUsuario;
		
		private string _ImagemCapaUsuario;
		
		private System.Nullable<System.DateTime> _DataExpiracao;
		
		private EntitySet<FilaMarca> _FilaMarca;
		
		private EntitySet<MarcaUsuario> _MarcaUsuario;
		
		public Usuario() {
			this._FilaMarca = new EntitySet<FilaMarca>(new Action<FilaMarca>(this.attach_FilaMarca), new Action<FilaMarca>(this.detach_FilaMarca));
			this._MarcaUsuario = new EntitySet<MarcaUsuario>(new Action<MarcaUsuario>(this.attach_MarcaUsuario), new Action<MarcaUsuario>(this.detach_MarcaUsuario));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string Nome
		{
			get
			{
				return this._Nome;
			}
			set
			{
				if ((this._Nome != value))
				{
					this.SendPropertyChanging();
					this._Nome = value;
					this.SendPropertyChanged("Nome");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CPF", DbType="VarChar(11) NOT NULL", CanBeNull=false)]
		public string CPF
		{
			get
			{
				return this._CPF;
			}
			set
			{
				if ((this._CPF != value))
				{
					this.SendPropertyChanging();
					this._CPF = value;
					this.SendPropertyChanged("CPF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Senha", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string Senha
		{
			get
			{
				return this._Senha;
			}
			set
			{
				if ((this._Senha != value))
				{
					this.SendPropertyChanging();
					this._Senha = value;
					this.SendPropertyChanged("Senha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Token", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string Token
		{
			get
			{
				return this._Token;
			}
			set
			{
				if ((this._Token != value))
				{
					this.SendPropertyChanging();
					this._Token = value;
					this.SendPropertyChanged("Token");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModeloDispositivo", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string ModeloDispositivo
		{
			get
			{
				return this._ModeloDispositivo;
			}
			set
			{
				if ((this._ModeloDispositivo != value))
				{
					this.SendPropertyChanging();
					this._ModeloDispositivo = value;
					this.SendPropertyChanged("ModeloDispositivo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OSDispositivo", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string OSDispositivo
		{
			get
			{
				return this._OSDispositivo;
			}
			set
			{
				if ((this._OSDispositivo != value))
				{
					this.SendPropertyChanging();
					this._OSDispositivo = value;
					this.SendPropertyChanged("OSDispositivo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroSerieDispositivo", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string NumeroSerieDispositivo
		{
			get
			{
				return this._NumeroSerieDispositivo;
			}
			set
			{
				if ((this._NumeroSerieDispositivo != value))
				{
					this.SendPropertyChanging();
					this._NumeroSerieDispositivo = value;
					this.SendPropertyChanged("NumeroSerieDispositivo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDispositivo", DbType="VarChar(128) NOT NULL", CanBeNull=false)]
		public string IdDispositivo
		{
			get
			{
				return this._IdDispositivo;
			}
			set
			{
				if ((this._IdDispositivo != value))
				{
					this.SendPropertyChanging();
					this._IdDispositivo = value;
					this.SendPropertyChanged("IdDispositivo");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaoQuerParticipar", DbType="Bit NOT NULL")]
		public bool NaoQuerParticipar
		{
			get
			{
				return this._NaoQuerParticipar;
			}
			set
			{
				if ((this._NaoQuerParticipar != value))
				{
					this.SendPropertyChanging();
					this._NaoQuerParticipar = value;
					this.SendPropertyChanged("NaoQuerParticipar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CriadoEm", DbType="DateTime NOT NULL")]
		public System.DateTime CriadoEm
		{
			get
			{
				return this._CriadoEm;
			}
			set
			{
				if ((this._CriadoEm != value))
				{
					this.SendPropertyChanging();
					this._CriadoEm = value;
					this.SendPropertyChanged("CriadoEm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImagemUsuario", DbType="VarChar(MAX)")]
		public string ImagemUsuario
		{
			get
			{
				return this._ImagemUsuario;
			}
			set
			{
				if ((this._ImagemUsuario != value))
				{
					this.SendPropertyChanging();
					this._ImagemUsuario = value;
					this.SendPropertyChanged("ImagemUsuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImagemCapaUsuario", DbType="VarChar(MAX)")]
		public string ImagemCapaUsuario
		{
			get
			{
				return this._ImagemCapaUsuario;
			}
			set
			{
				if ((this._ImagemCapaUsuario != value))
				{
					this.SendPropertyChanging();
					this._ImagemCapaUsuario = value;
					this.SendPropertyChanged("ImagemCapaUsuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataExpiracao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataExpiracao
		{
			get
			{
				return this._DataExpiracao;
			}
			set
			{
				if ((this._DataExpiracao != value))
				{
					this.SendPropertyChanging();
					this._DataExpiracao = value;
					this.SendPropertyChanged("DataExpiracao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_FilaMarca", Storage="_FilaMarca", ThisKey="ID", OtherKey="UsuarioID")]
		public EntitySet<FilaMarca> FilaMarca
		{
			get
			{
				return this._FilaMarca;
			}
			set
			{
				this._FilaMarca.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_MarcaUsuario", Storage="_MarcaUsuario", ThisKey="ID", OtherKey="UsuarioID")]
		public EntitySet<MarcaUsuario> MarcaUsuario
		{
			get
			{
				return this._MarcaUsuario;
			}
			set
			{
				this._MarcaUsuario.Assign(value);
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
		
		private void attach_FilaMarca(FilaMarca entity) {
			this.SendPropertyChanging();
			entity.Usuario = this;
		}
		
		private void detach_FilaMarca(FilaMarca entity) {
			this.SendPropertyChanging();
			entity.Usuario = null;
		}
		
		private void attach_MarcaUsuario(MarcaUsuario entity) {
			this.SendPropertyChanging();
			entity.Usuario = this;
		}
		
		private void detach_MarcaUsuario(MarcaUsuario entity) {
			this.SendPropertyChanging();
			entity.Usuario = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="003093")]
	public class ModelDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public ModelDataContext(EvsaVia.core.Credential credential) :
				base(string.Format(System.Configuration.ConfigurationManager.ConnectionStrings["ObreRixConnectionString"].ToString(),credential.Contract), mappingSource)
			{
				if (credential.Authenticated)
					return;
					
				string sql = "select username from wsuser where username = {0} and  [password] = {1}";
				string asUser = ExecuteQuery<string>(sql, credential.User, getHashSha256(credential.Pass)).FirstOrDefault();
				if (asUser == null)
				{
					Connection.Close();
					throw new Exception("Usuário sem acesso!");
				}

			}
		
		public static string getHashSha256(string text)
		{
			byte[] bytes = System.Text.Encoding.Unicode.GetBytes(text);
			SHA256Managed hashstring = new SHA256Managed();
			byte[] hash = hashstring.ComputeHash(bytes);
			string hashString = string.Empty;
			foreach (byte x in hash)
			{
				hashString += String.Format("{0:x2}", x);
			}
			return hashString;
		}
		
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
		
		public ModelDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ModelDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AdministradoraCartao")]
	public class AdministradoraCartao : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CodAdministradora;
		
		private string _Administradora;
		
		private EntitySet<LojaPedidoPgto> _LojaPedidoPgto;
		
		public AdministradoraCartao()
		{
			this._LojaPedidoPgto = new EntitySet<LojaPedidoPgto>(new Action<LojaPedidoPgto>(this.attach_LojaPedidoPgto), new Action<LojaPedidoPgto>(this.detach_LojaPedidoPgto));
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AdministradoraCartao_LojaPedidoPgto", Storage="_LojaPedidoPgto", ThisKey="CodAdministradora", OtherKey="CodAdministradora")]
		public EntitySet<LojaPedidoPgto> LojaPedidoPgto
		{
			get
			{
				return this._LojaPedidoPgto;
			}
			set
			{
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
		
		private void attach_LojaPedidoPgto(LojaPedidoPgto entity)
		{
			this.SendPropertyChanging();
			entity.AdministradoraCartao = this;
		}
		
		private void detach_LojaPedidoPgto(LojaPedidoPgto entity)
		{
			this.SendPropertyChanging();
			entity.AdministradoraCartao = null;
		}
	}
}
