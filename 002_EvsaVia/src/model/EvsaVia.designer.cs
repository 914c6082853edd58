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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Meta")]
	public class Meta : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private System.Nullable<bool> _Ativo;
		
		private System.Nullable<decimal> _Valor;
		
		private string _Filial;
		
		private System.Nullable<System.DateTime> _Data;

		private System.Nullable<System.Guid> _RegiaoPais;

		private System.Nullable<System.Guid> _RegiaoEstado;

		private string _Produto;

		private System.Nullable<System.Guid> _Grife;

		private System.Nullable<System.Guid> _GrupoProduto;

		private System.Nullable<System.Guid> _SubgrupoProduto;

		private string _MesAno;

		private System.Nullable<System.DateTime> _PeriodoInicio;

		private System.Nullable<System.DateTime> _PeriodoFim;
		
		private EntityRef<ProdutoGrupo> _ProdutoGrupo;

		private EntityRef<Produto> _Produto1;

		private EntityRef<ProdutoGrife> _ProdutoGrife;

		private EntityRef<Regiao> _Regiao;

		private EntityRef<RegiaoUF> _RegiaoUF;

		private EntityRef<Filial> _Filial1;
		
		public Meta()
		{
			_ProdutoGrupo = default(EntityRef<ProdutoGrupo>);
			_Produto1 = default(EntityRef<Produto>);
			_ProdutoGrife = default(EntityRef<ProdutoGrife>);
			_Regiao = default(EntityRef<Regiao>);
			_RegiaoUF = default(EntityRef<RegiaoUF>);
			_Filial1 = default(EntityRef<Filial>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ativo", DbType="Bit")]
		public System.Nullable<bool> Ativo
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valor", DbType="Decimal(14,2)")]
		public System.Nullable<decimal> Valor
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filial", DbType="Char(6)")]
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
					if (this._Filial1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Filial = value;
					this.SendPropertyChanged("Filial");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegiaoPais", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> RegiaoPais
		{
			get
			{
				return this._RegiaoPais;
			}
			set
			{
				if ((this._RegiaoPais != value))
				{
					this.SendPropertyChanging();
					this._RegiaoPais = value;
					this.SendPropertyChanged("RegiaoPais");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegiaoEstado", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> RegiaoEstado
		{
			get
			{
				return this._RegiaoEstado;
			}
			set
			{
				if ((this._RegiaoEstado != value))
				{
					if (this._Regiao.HasLoadedOrAssignedValue || this._RegiaoUF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RegiaoEstado = value;
					this.SendPropertyChanged("RegiaoEstado");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Produto", DbType="VarChar(12)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grife", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Grife
		{
			get
			{
				return this._Grife;
			}
			set
			{
				if ((this._Grife != value))
				{
					if (this._ProdutoGrife.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Grife = value;
					this.SendPropertyChanged("Grife");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrupoProduto", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> GrupoProduto
		{
			get
			{
				return this._GrupoProduto;
			}
			set
			{
				if ((this._GrupoProduto != value))
				{
					if (this._ProdutoGrupo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GrupoProduto = value;
					this.SendPropertyChanged("GrupoProduto");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubgrupoProduto", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> SubgrupoProduto
		{
			get
			{
				return this._SubgrupoProduto;
			}
			set
			{
				if ((this._SubgrupoProduto != value))
				{
					this.SendPropertyChanging();
					this._SubgrupoProduto = value;
					this.SendPropertyChanged("SubgrupoProduto");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MesAno", DbType="Char(7)")]
		public string MesAno
		{
			get
			{
				return this._MesAno;
			}
			set
			{
				if ((this._MesAno != value))
				{
					this.SendPropertyChanging();
					this._MesAno = value;
					this.SendPropertyChanged("MesAno");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodoInicio", DbType="DateTime")]
		public System.Nullable<System.DateTime> PeriodoInicio
		{
			get
			{
				return this._PeriodoInicio;
			}
			set
			{
				if ((this._PeriodoInicio != value))
				{
					this.SendPropertyChanging();
					this._PeriodoInicio = value;
					this.SendPropertyChanged("PeriodoInicio");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodoFim", DbType="DateTime")]
		public System.Nullable<System.DateTime> PeriodoFim
		{
			get
			{
				return this._PeriodoFim;
			}
			set
			{
				if ((this._PeriodoFim != value))
				{
					this.SendPropertyChanging();
					this._PeriodoFim = value;
					this.SendPropertyChanged("PeriodoFim");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProdutoGrupo_Meta", Storage="_ProdutoGrupo", ThisKey="GrupoProduto", OtherKey="ID", IsForeignKey=true)]
		public ProdutoGrupo ProdutoGrupo
		{
			get
			{
				return this._ProdutoGrupo.Entity;
			}
			set
			{
				ProdutoGrupo previousValue = this._ProdutoGrupo.Entity;
				if (((previousValue != value) 
							|| (this._ProdutoGrupo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ProdutoGrupo.Entity = null;
						previousValue.Metas.Remove(this);
					}
					this._ProdutoGrupo.Entity = value;
					if ((value != null))
					{
						value.Metas.Add(this);
						this._GrupoProduto = value.ID;
					}
					else
					{
						this._GrupoProduto = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("ProdutoGrupo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Produto_Meta", Storage="_Produto1", ThisKey="Produto", OtherKey="Produto1", IsForeignKey=true)]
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
						previousValue.Metas.Remove(this);
					}
					this._Produto1.Entity = value;
					if ((value != null))
					{
						value.Metas.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProdutoGrife_Meta", Storage="_ProdutoGrife", ThisKey="Grife", OtherKey="ID", IsForeignKey=true)]
		public ProdutoGrife ProdutoGrife
		{
			get
			{
				return this._ProdutoGrife.Entity;
			}
			set
			{
				ProdutoGrife previousValue = this._ProdutoGrife.Entity;
				if (((previousValue != value) 
							|| (this._ProdutoGrife.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ProdutoGrife.Entity = null;
						previousValue.Metas.Remove(this);
					}
					this._ProdutoGrife.Entity = value;
					if ((value != null))
					{
						value.Metas.Add(this);
						this._Grife = value.ID;
					}
					else
					{
						this._Grife = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("ProdutoGrife");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Regiao_Meta", Storage="_Regiao", ThisKey="RegiaoEstado", OtherKey="ID", IsForeignKey=true)]
		public Regiao Regiao
		{
			get
			{
				return this._Regiao.Entity;
			}
			set
			{
				Regiao previousValue = this._Regiao.Entity;
				if (((previousValue != value) 
							|| (this._Regiao.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Regiao.Entity = null;
						previousValue.Metas.Remove(this);
					}
					this._Regiao.Entity = value;
					if ((value != null))
					{
						value.Metas.Add(this);
						this._RegiaoEstado = value.ID;
					}
					else
					{
						this._RegiaoEstado = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Regiao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegiaoUF_Meta", Storage="_RegiaoUF", ThisKey="RegiaoEstado", OtherKey="ID", IsForeignKey=true)]
		public RegiaoUF RegiaoUF
		{
			get
			{
				return this._RegiaoUF.Entity;
			}
			set
			{
				RegiaoUF previousValue = this._RegiaoUF.Entity;
				if (((previousValue != value) 
							|| (this._RegiaoUF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RegiaoUF.Entity = null;
						previousValue.Metas.Remove(this);
					}
					this._RegiaoUF.Entity = value;
					if ((value != null))
					{
						value.Metas.Add(this);
						this._RegiaoEstado = value.ID;
					}
					else
					{
						this._RegiaoEstado = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("RegiaoUF");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Filial_Meta", Storage="_Filial1", ThisKey="Filial", OtherKey="Clifor", IsForeignKey=true)]
		public Filial Filial1
		{
			get
			{
				return this._Filial1.Entity;
			}
			set
			{
				Filial previousValue = this._Filial1.Entity;
				if (((previousValue != value) 
							|| (this._Filial1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Filial1.Entity = null;
						previousValue.Meta.Remove(this);
					}
					this._Filial1.Entity = value;
					if ((value != null))
					{
						value.Meta.Add(this);
						this._Filial = value.Clifor;
					}
					else
					{
						this._Filial = default(string);
					}
					this.SendPropertyChanged("Filial1");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Filial")]
	public class Filial : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Clifor;
		
		private string _Filial1;
		
		private string _Endereco;
		
		private string _Cep;
		
		private string _Bairro;
		
		private string _Cidade;
		
		private string _Uf;
		
		private string _RazaoSocial;
		
		private string _Cnpj;
		
		private string _Apelido;
		
		private System.Nullable<System.Guid> _RegiaoCidadeID;

		private System.Nullable<decimal> _Latitude;

		private System.Nullable<decimal> _Longitude;

		private string _Regiao;

		private string _Matriz;
		
		private string _RedeLojas;

		private System.Nullable<System.Guid> _ID;
		
		private EntitySet<Meta> _Meta;
		
		private EntityRef<Regiao> _Regiao1;
		
		public Filial()
		{
			this._Meta = new EntitySet<Meta>(new Action<Meta>(this.attach_Meta), new Action<Meta>(this.detach_Meta));
			this._Regiao1 = default(EntityRef<Regiao>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clifor", DbType="Char(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Clifor
		{
			get
			{
				return this._Clifor;
			}
			set
			{
				if ((this._Clifor != value))
				{
					this.SendPropertyChanging();
					this._Clifor = value;
					this.SendPropertyChanged("Clifor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Filial", Storage="_Filial1", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string Filial1
		{
			get
			{
				return this._Filial1;
			}
			set
			{
				if ((this._Filial1 != value))
				{
					this.SendPropertyChanging();
					this._Filial1 = value;
					this.SendPropertyChanged("Filial1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endereco", DbType="VarChar(90) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cep", DbType="Char(8) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairro", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cidade", DbType="VarChar(35) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uf", DbType="Char(2) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RazaoSocial", DbType="VarChar(120) NOT NULL", CanBeNull=false)]
		public string RazaoSocial
		{
			get
			{
				return this._RazaoSocial;
			}
			set
			{
				if ((this._RazaoSocial != value))
				{
					this.SendPropertyChanging();
					this._RazaoSocial = value;
					this.SendPropertyChanged("RazaoSocial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cnpj", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string Cnpj
		{
			get
			{
				return this._Cnpj;
			}
			set
			{
				if ((this._Cnpj != value))
				{
					this.SendPropertyChanging();
					this._Cnpj = value;
					this.SendPropertyChanged("Cnpj");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Apelido", DbType="VarChar(50)")]
		public string Apelido
		{
			get
			{
				return this._Apelido;
			}
			set
			{
				if ((this._Apelido != value))
				{
					this.SendPropertyChanging();
					this._Apelido = value;
					this.SendPropertyChanged("Apelido");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegiaoCidadeID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> RegiaoCidadeID
		{
			get
			{
				return this._RegiaoCidadeID;
			}
			set
			{
				if ((this._RegiaoCidadeID != value))
				{
					if (this._Regiao1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RegiaoCidadeID = value;
					this.SendPropertyChanged("RegiaoCidadeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Latitude", DbType="Decimal(24,16)")]
		public System.Nullable<decimal> Latitude
		{
			get
			{
				return this._Latitude;
			}
			set
			{
				if ((this._Latitude != value))
				{
					this.SendPropertyChanging();
					this._Latitude = value;
					this.SendPropertyChanged("Latitude");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Longitude", DbType="Decimal(24,16)")]
		public System.Nullable<decimal> Longitude
		{
			get
			{
				return this._Longitude;
			}
			set
			{
				if ((this._Longitude != value))
				{
					this.SendPropertyChanging();
					this._Longitude = value;
					this.SendPropertyChanged("Longitude");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Regiao", DbType="VarChar(25)")]
		public string Regiao
		{
			get
			{
				return this._Regiao;
			}
			set
			{
				if ((this._Regiao != value))
				{
					this.SendPropertyChanging();
					this._Regiao = value;
					this.SendPropertyChanged("Regiao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Matriz", DbType="VarChar(25)")]
		public string Matriz
		{
			get
			{
				return this._Matriz;
			}
			set
			{
				if ((this._Matriz != value))
				{
					this.SendPropertyChanging();
					this._Matriz = value;
					this.SendPropertyChanged("Matriz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedeLojas", DbType="VarChar(6)")]
		public string RedeLojas
		{
			get
			{
				return this._RedeLojas;
			}
			set
			{
				if ((this._RedeLojas != value))
				{
					this.SendPropertyChanging();
					this._RedeLojas = value;
					this.SendPropertyChanged("RedeLojas");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ID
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Filial_Meta", Storage="_Meta", ThisKey="Clifor", OtherKey="Filial")]
		public EntitySet<Meta> Meta
		{
			get
			{
				return this._Meta;
			}
			set
			{
				this._Meta.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Regiao_Filial", Storage="_Regiao1", ThisKey="RegiaoCidadeID", OtherKey="ID", IsForeignKey=true)]
		public Regiao Regiao1
		{
			get
			{
				return this._Regiao1.Entity;
			}
			set
			{
				Regiao previousValue = this._Regiao1.Entity;
				if (((previousValue != value) 
							|| (this._Regiao1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Regiao1.Entity = null;
						previousValue.Filial.Remove(this);
					}
					this._Regiao1.Entity = value;
					if ((value != null))
					{
						value.Filial.Add(this);
						this._RegiaoCidadeID = value.ID;
					}
					else
					{
						this._RegiaoCidadeID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Regiao1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Meta(Meta entity)
		{
			this.SendPropertyChanging();
			entity.Filial1 = this;
		}
		
		private void detach_Meta(Meta entity)
		{
			this.SendPropertyChanging();
			entity.Filial1 = null;
		}
	}
}
#pragma warning restore 1591
