/*
 * Maps dbo.MarcaUsuario and dbo.Usuario for LINQ to SQL and keeps both ends of their link
 * consistent in memory. MarcaUsuario pairs each foreign key with an EntityRef. Assigning a
 * reference property rewrites the key field and moves the row between the parents' MarcaUsuario
 * collections, while setting a key directly is refused once its reference is loaded or assigned.
 * Usuario owns EntitySet collections whose attach and detach handlers set the child's Usuario
 * back-reference, so adding a row to a user's set and assigning the user to the row reach the same
 * state. Scalar setters notify only when the value differs.
 */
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
		
		/// <summary>
		/// Shared by every PropertyChanging raise in this class; the empty name tells listeners
		/// only that some property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This key is not database-generated, so a new row needs an ID from the caller. An unset
		/// ID stays Guid.Empty, so two such rows inserted together clash on the primary key.
		/// </summary>
		private System.Guid _ID;
		
		private System.Guid _UsuarioID;
		
		private System.Guid _MarcaID;
		
		private bool _MarcaFavorita;
		
		private int _Sequencia;
		
		private System.DateTime _CriadoEm;
		
		private EntityRef<Marca> _Marca;
		
		private EntityRef<Usuario> _Usuario;

		/// <summary>
		/// Both references start empty with HasLoadedOrAssignedValue false, which the key setters
		/// and reference setters below test.
		/// </summary>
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
					// Once Usuario is loaded or assigned, changing the key alone would leave the
					// key and the referenced object disagreeing, so the setter throws. To move the
					// row to another user, assign the Usuario property, which rewrites this key
					// itself.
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
					// Same guard as UsuarioID: once Marca is loaded or assigned, change MarcaID
					// only through the Marca property.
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
				// The second test lets the first assignment run even when the new value equals the
				// current one, such as null on a fresh row. That marks the reference as assigned,
				// after which the MarcaID guard applies.
				if (((previousValue != value) 
							|| (this._Marca.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before the old parent's collection drops this
						// row. Any call back into this setter with null during Remove then finds
						// null already stored and assigned, and stops at the test above.
						this._Marca.Entity = null;
						previousValue.MarcaUsuario.Remove(this);
					}
					// The new entity is stored before Add for the same reason: a call back into
					// this setter from Add meets previousValue equal to value and does nothing.
					this._Marca.Entity = value;
					if ((value != null)) {
						value.MarcaUsuario.Add(this);
						// The key field is written directly, because going through the MarcaID
						// property would throw now that the reference is assigned.
						this._MarcaID = value.ID;
					}
					else {
						// Clearing the reference sets the key to Guid.Empty, since the column is a
						// non-nullable uniqueidentifier.
						this._MarcaID = default(System.Guid);
					}
					// Only the name Marca reaches PropertyChanged; the key field changed above
					// raises no event of its own.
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
					// Traced with Usuario's handlers: Remove calls detach_MarcaUsuario, which sets
					// entity.Usuario = null. Because _Usuario.Entity is already null and assigned,
					// that nested call finds previousValue equal to value and returns.
					if ((previousValue != null)) {
						this._Usuario.Entity = null;
						previousValue.MarcaUsuario.Remove(this);
					}
					this._Usuario.Entity = value;
					if ((value != null)) {
						// Add calls attach_MarcaUsuario, which assigns this row's Usuario to value
						// again; the entity stored just above turns that nested call into a no-op.
						value.MarcaUsuario.Add(this);
						// Example: assigning a user whose ID is some Guid G sets UsuarioID to G
						// without passing the throwing setter, so SubmitChanges writes G into the
						// foreign key.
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
			// Each set is built with handlers on this user, so any item added to or removed from
			// FilaMarca or MarcaUsuario has its Usuario back-reference set or cleared.
			this._FilaMarca = new EntitySet<FilaMarca>(new Action<FilaMarca>(this.attach_FilaMarca), new Action<FilaMarca>(this.detach_FilaMarca));
			this._MarcaUsuario = new EntitySet<MarcaUsuario>(new Action<MarcaUsuario>(this.attach_MarcaUsuario), new Action<MarcaUsuario>(this.detach_MarcaUsuario));
		}
		
		/// <summary>
		/// Caller-assigned, as in MarcaUsuario; both associations below match a child's UsuarioID
		/// against this value.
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
		/// CanBeNull=false records the NOT NULL rule for the mapping, but the setter accepts null
		/// and checks no length. A null or a value longer than 128 characters is not refused here;
		/// the same holds for the text columns below.
		/// </summary>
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
				// Lifted comparison: clearing a set expiration date to null counts as a change and
				// raises both events.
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
				// Assign replaces the contents of the existing set rather than the field, so the
				// handlers registered in the constructor stay attached to the set.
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
			// The user reports a coming change before the child is relinked, so a tracking
			// DataContext captures the user's state as well.
			this.SendPropertyChanging();
			entity.Usuario = this;
		}
		
		private void detach_FilaMarca(FilaMarca entity) {
			this.SendPropertyChanging();
			entity.Usuario = null;
		}
		
		private void attach_MarcaUsuario(MarcaUsuario entity) {
			this.SendPropertyChanging();
			// Setting entity.Usuario runs the MarcaUsuario.Usuario setter, which also copies this
			// user's ID into the row's UsuarioID.
			entity.Usuario = this;
		}
		
		private void detach_MarcaUsuario(MarcaUsuario entity) {
			this.SendPropertyChanging();
			// Clearing the back-reference sets the row's UsuarioID to Guid.Empty through that same
			// setter.
			entity.Usuario = null;
		}
	}
	
}
