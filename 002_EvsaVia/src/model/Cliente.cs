/*
 * Maps a row of the table dbo.Cliente to an object for LINQ to SQL. Each mapped property is backed
 * by the private field named in its Storage attribute. LINQ to SQL reads and writes that field
 * directly when it loads a row, so loading raises no events. Setters act only on a real change:
 * they raise PropertyChanging, store the value, then raise PropertyChanged with the property name.
 * A DataContext that tracks the object listens to PropertyChanging to keep the original values
 * before the first edit, so SubmitChanges can update just the changed columns.
 */
namespace EvsaVia.model
{
	using System;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cliente")]
	public class Cliente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance serves every change notice. Its property name is empty, so a
		/// PropertyChanging listener learns that the object is about to change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private System.Guid _ID;
		private string _CodigoCliente;
		private string _ClienteVarejo;
		private string _Filial;
		private string _TipoVarejo;
		private string _Endereco;
		private string _Bairro;
		private bool _PfPj;
		private string _Cidade;
		private string _Cep;
		private System.DateTime _Cadastramento;
		private System.Nullable<System.DateTime> _Aniversario;
		private string _Ddd;
		private string _DDD_Celular;
		private char _Sexo;
		private string _Uf;
		private System.DateTime _UltimaCompra;
		private short _Status;
		private string _Pais;
		private string _CPF;
		private string _Email;
		private string _Telefone;
		private string _Celular;
		private bool _UsuarioEcommerce;
		private string _NumeroVale;
		private System.Nullable<bool> _ParticipaFidelidade;
		/// <summary>
		/// This key lets LINQ to SQL find the row for updates and deletes and keep one object per
		/// row in a DataContext. The mapping does not mark it as generated by the database, so the
		/// caller assigns it before inserting a new Cliente.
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
				// Comparing first means that assigning the current value raises no events. A
				// tracked object is therefore not marked as changed by a write that changes
				// nothing; every setter below follows the same pattern.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// The setter does not check the column length. A value longer than 14 characters is
		/// accepted here and is not shortened before it is sent to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoCliente", DbType="VarChar(14)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClienteVarejo", DbType="VarChar(40)")]
		public string ClienteVarejo
		{
			get
			{
				return this._ClienteVarejo;
			}
			set
			{
				if ((this._ClienteVarejo != value))
				{
					this.SendPropertyChanging();
					this._ClienteVarejo = value;
					this.SendPropertyChanged("ClienteVarejo");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filial", DbType="VarChar(25)")]
		public string Filial
		{
			get
			{
				return this._Filial;
			}
			set
			{
				if ((this._Filial != value))
				{
					this.SendPropertyChanging();
					this._Filial = value;
					this.SendPropertyChanged("Filial");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoVarejo", DbType="VarChar(25)")]
		public string TipoVarejo
		{
			get
			{
				return this._TipoVarejo;
			}
			set
			{
				if ((this._TipoVarejo != value))
				{
					this.SendPropertyChanging();
					this._TipoVarejo = value;
					this.SendPropertyChanged("TipoVarejo");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endereco", DbType="VarChar(90)")]
		public string Endereco
		{
			get
			{
				return this._Endereco;
			}
			set
			{
				if ((this._Endereco != value))
				{
					this.SendPropertyChanging();
					this._Endereco = value;
					this.SendPropertyChanged("Endereco");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairro", DbType="VarChar(35)")]
		public string Bairro
		{
			get
			{
				return this._Bairro;
			}
			set
			{
				if ((this._Bairro != value))
				{
					this.SendPropertyChanging();
					this._Bairro = value;
					this.SendPropertyChanged("Bairro");
				}
			}
		}
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, which is false in a new object until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PfPj", DbType="Bit NOT NULL")]
		public bool PfPj
		{
			get
			{
				return this._PfPj;
			}
			set
			{
				if ((this._PfPj != value))
				{
					this.SendPropertyChanging();
					this._PfPj = value;
					this.SendPropertyChanged("PfPj");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cidade", DbType="VarChar(35)")]
		public string Cidade
		{
			get
			{
				return this._Cidade;
			}
			set
			{
				if ((this._Cidade != value))
				{
					this.SendPropertyChanging();
					this._Cidade = value;
					this.SendPropertyChanged("Cidade");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cep", DbType="VarChar(9)")]
		public string Cep
		{
			get
			{
				return this._Cep;
			}
			set
			{
				if ((this._Cep != value))
				{
					this.SendPropertyChanging();
					this._Cep = value;
					this.SendPropertyChanged("Cep");
				}
			}
		}
		/// <summary>
		/// The column is DateTime NOT NULL. A new Cliente leaves this at DateTime.MinValue, in year
		/// 1, which is before 1753, where the SQL Server datetime type begins. It must be set
		/// before the object is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cadastramento", DbType="DateTime NOT NULL")]
		public System.DateTime Cadastramento
		{
			get
			{
				return this._Cadastramento;
			}
			set
			{
				if ((this._Cadastramento != value))
				{
					this.SendPropertyChanging();
					this._Cadastramento = value;
					this.SendPropertyChanged("Cadastramento");
				}
			}
		}
		/// <summary>
		/// Null here is stored as NULL in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aniversario", DbType="DateTime")]
		public System.Nullable<System.DateTime> Aniversario
		{
			get
			{
				return this._Aniversario;
			}
			set
			{
				// Nullable != is false when both sides are null or both hold the same date, so
				// only a real change raises events.
				if ((this._Aniversario != value))
				{
					this.SendPropertyChanging();
					this._Aniversario = value;
					this.SendPropertyChanged("Aniversario");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ddd", DbType="VarChar(4)")]
		public string Ddd
		{
			get
			{
				return this._Ddd;
			}
			set
			{
				if ((this._Ddd != value))
				{
					this.SendPropertyChanging();
					this._Ddd = value;
					this.SendPropertyChanged("Ddd");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDD_Celular", DbType="VarChar(4)")]
		public string DDD_Celular
		{
			get
			{
				return this._DDD_Celular;
			}
			set
			{
				if ((this._DDD_Celular != value))
				{
					this.SendPropertyChanging();
					this._DDD_Celular = value;
					this.SendPropertyChanged("DDD_Celular");
				}
			}
		}
		/// <summary>
		/// As a char, this always holds exactly one character. A new object holds '\0' until the
		/// property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sexo", DbType="Char(1) NOT NULL")]
		public char Sexo
		{
			get
			{
				return this._Sexo;
			}
			set
			{
				if ((this._Sexo != value))
				{
					this.SendPropertyChanging();
					this._Sexo = value;
					this.SendPropertyChanged("Sexo");
				}
			}
		}
		/// <summary>
		/// This is a fixed-width column, so SQL Server pads shorter values with spaces. For
		/// example, "S" saved here reads back as "S ", which then differs from "S" in the setter's
		/// comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uf", DbType="Char(2)")]
		public string Uf
		{
			get
			{
				return this._Uf;
			}
			set
			{
				if ((this._Uf != value))
				{
					this.SendPropertyChanging();
					this._Uf = value;
					this.SendPropertyChanged("Uf");
				}
			}
		}
		/// <summary>
		/// The same rule as Cadastramento applies: this DateTime NOT NULL column must be set before
		/// inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimaCompra", DbType="DateTime NOT NULL")]
		public System.DateTime UltimaCompra
		{
			get
			{
				return this._UltimaCompra;
			}
			set
			{
				if ((this._UltimaCompra != value))
				{
					this.SendPropertyChanging();
					this._UltimaCompra = value;
					this.SendPropertyChanged("UltimaCompra");
				}
			}
		}
		/// <summary>
		/// SmallInt matches short exactly, so any value the property holds, from -32768 to 32767,
		/// fits the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="SmallInt NOT NULL")]
		public short Status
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pais", DbType="VarChar(35)")]
		public string Pais
		{
			get
			{
				return this._Pais;
			}
			set
			{
				if ((this._Pais != value))
				{
					this.SendPropertyChanging();
					this._Pais = value;
					this.SendPropertyChanged("Pais");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CPF", DbType="VarChar(19)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(100)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefone", DbType="VarChar(20)")]
		public string Telefone
		{
			get
			{
				return this._Telefone;
			}
			set
			{
				if ((this._Telefone != value))
				{
					this.SendPropertyChanging();
					this._Telefone = value;
					this.SendPropertyChanged("Telefone");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Celular", DbType="VarChar(20)")]
		public string Celular
		{
			get
			{
				return this._Celular;
			}
			set
			{
				if ((this._Celular != value))
				{
					this.SendPropertyChanging();
					this._Celular = value;
					this.SendPropertyChanged("Celular");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsuarioEcommerce", DbType="Bit NOT NULL")]
		public bool UsuarioEcommerce
		{
			get
			{
				return this._UsuarioEcommerce;
			}
			set
			{
				if ((this._UsuarioEcommerce != value))
				{
					this.SendPropertyChanging();
					this._UsuarioEcommerce = value;
					this.SendPropertyChanged("UsuarioEcommerce");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroVale", DbType="VarChar(20)")]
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
		/// <summary>
		/// This has three states: null, stored as NULL, plus true and false. The NOT NULL columns
		/// PfPj and UsuarioEcommerce have only two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParticipaFidelidade", DbType="Bit")]
		public System.Nullable<bool> ParticipaFidelidade
		{
			get
			{
				return this._ParticipaFidelidade;
			}
			set
			{
				if ((this._ParticipaFidelidade != value))
				{
					this.SendPropertyChanging();
					this._ParticipaFidelidade = value;
					this.SendPropertyChanged("ParticipaFidelidade");
				}
			}
		}
		/// <summary>
		/// LINQ to SQL subscribes to PropertyChanging while it tracks the object. PropertyChanged
		/// serves data binding and other listeners.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This is virtual so a derived class can hook every change. The null check skips the call
		/// when no one listens, for example on an object that is not attached and has no other
		/// listeners.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Unlike SendPropertyChanging, this builds new args carrying the property name each time,
		/// so listeners can tell which property changed.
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
