/*
 * Maps one row of dbo.ADMINISTRADORAS_CARTAO to an object for LINQ to SQL, with a private backing
 * field per column and a public property carrying the column mapping. Every setter runs the same
 * sequence: partial OnXChanging hook, PropertyChanging event, field write, PropertyChanged event
 * with the property name, then partial OnXChanged hook. LINQ to SQL relies on PropertyChanging to
 * notice that a tracked entity is about to change, so writing a backing field directly instead of
 * its property goes unnoticed. No column sets UpdateCheck, so the default Always applies, and
 * updates compare every mapped column's original value.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;

namespace ObreRix.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ADMINISTRADORAS_CARTAO")]
	public partial class ADMINISTRADORAS_CARTAO : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance is reused for every PropertyChanging raise, so that event
		/// carries no property name; listeners learn which property changed only from
		/// PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CODIGO_ADMINISTRADORA;
		
		private string _ADMINISTRADORA;
		
		private System.Nullable<decimal> _TAXA_ADMINISTRACAO;
		
		private System.Nullable<int> _DIA_ACERTO;
		
		private string _CARTAO_TELEFONE;
		
		private string _CARTAO_NOSSO_NUM;
		
		private string _CARTAO_TEL_VOZ;
		
		/// <summary>
		/// This field and _ACEITA_PARCELAMENTO and _INATIVO are plain value types because their
		/// columns are NOT NULL, so a new object holds 0 or false until set.
		/// </summary>
		private int _CARTAO_PRE_PARCELAS;
		
		private bool _ACEITA_PARCELAMENTO;
		
		private System.Nullable<short> _PARCELAS_JUROS_LOJA;
		
		private System.Nullable<short> _TIPO_CARTAO;
		
		private System.Nullable<int> _DIAS_ENTRE_PARCELAS;
		
		private System.Nullable<short> _PARCELAS_MES_FECHADO;
		
		private System.Nullable<short> _SUGESTAO_PARCELAMENTO;
		
		private System.Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;
		
		private string _REDE_CONTROLADORA;
		
		private string _LX_COD_ADMINISTRADORA;
		
		private bool _INATIVO;
		
		private string _PARCELAS_CARTAO_INICIAL;
		
		private string _COD_REDE_CONTROLADORA;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks declared without a body; if no other part of the class implements one, its
		/// calls in the constructor and setters do nothing and their arguments are not evaluated.
		/// </summary>
		partial void OnCreated();
		partial void OnCODIGO_ADMINISTRADORAChanging(string value);
		partial void OnCODIGO_ADMINISTRADORAChanged();
		partial void OnADMINISTRADORAChanging(string value);
		partial void OnADMINISTRADORAChanged();
		partial void OnTAXA_ADMINISTRACAOChanging(System.Nullable<decimal> value);
		partial void OnTAXA_ADMINISTRACAOChanged();
		partial void OnDIA_ACERTOChanging(System.Nullable<int> value);
		partial void OnDIA_ACERTOChanged();
		partial void OnCARTAO_TELEFONEChanging(string value);
		partial void OnCARTAO_TELEFONEChanged();
		partial void OnCARTAO_NOSSO_NUMChanging(string value);
		partial void OnCARTAO_NOSSO_NUMChanged();
		partial void OnCARTAO_TEL_VOZChanging(string value);
		partial void OnCARTAO_TEL_VOZChanged();
		partial void OnCARTAO_PRE_PARCELASChanging(int value);
		partial void OnCARTAO_PRE_PARCELASChanged();
		partial void OnACEITA_PARCELAMENTOChanging(bool value);
		partial void OnACEITA_PARCELAMENTOChanged();
		partial void OnPARCELAS_JUROS_LOJAChanging(System.Nullable<short> value);
		partial void OnPARCELAS_JUROS_LOJAChanged();
		partial void OnTIPO_CARTAOChanging(System.Nullable<short> value);
		partial void OnTIPO_CARTAOChanged();
		partial void OnDIAS_ENTRE_PARCELASChanging(System.Nullable<int> value);
		partial void OnDIAS_ENTRE_PARCELASChanged();
		partial void OnPARCELAS_MES_FECHADOChanging(System.Nullable<short> value);
		partial void OnPARCELAS_MES_FECHADOChanged();
		partial void OnSUGESTAO_PARCELAMENTOChanging(System.Nullable<short> value);
		partial void OnSUGESTAO_PARCELAMENTOChanged();
		partial void OnDATA_PARA_TRANSFERENCIAChanging(System.Nullable<System.DateTime> value);
		partial void OnDATA_PARA_TRANSFERENCIAChanged();
		partial void OnREDE_CONTROLADORAChanging(string value);
		partial void OnREDE_CONTROLADORAChanged();
		partial void OnLX_COD_ADMINISTRADORAChanging(string value);
		partial void OnLX_COD_ADMINISTRADORAChanged();
		partial void OnINATIVOChanging(bool value);
		partial void OnINATIVOChanged();
		partial void OnPARCELAS_CARTAO_INICIALChanging(string value);
		partial void OnPARCELAS_CARTAO_INICIALChanged();
		partial void OnCOD_REDE_CONTROLADORAChanging(string value);
		partial void OnCOD_REDE_CONTROLADORAChanged();
		#endregion

		#region Constructors

		/// <summary>
		/// Only runs OnCreated; fields keep their CLR defaults (null, 0, false), so
		/// CODIGO_ADMINISTRADORA and ADMINISTRADORA must be set before inserting.
		/// </summary>
		public ADMINISTRADORAS_CARTAO()
		{
			OnCreated();
		}

		#endregion

		/// <summary>
		/// Primary key that LINQ to SQL uses to identify the row in its identity cache and in
		/// UPDATE and DELETE statements. Char(2) is fixed width, so a one-character code such as
		/// "7" is read back as "7 ", which matters when comparing codes in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CODIGO_ADMINISTRADORA", DbType = "Char(2) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
		public string CODIGO_ADMINISTRADORA
		{
			get
			{
				return this._CODIGO_ADMINISTRADORA;
			}
			set
			{
				// The changing notifications go out while the old value is still in the field, and
				// the changed notifications follow the write. No equality check is made, so
				// assigning the same value still raises both events.
				this.OnCODIGO_ADMINISTRADORAChanging(value);
				this.SendPropertyChanging();
				this._CODIGO_ADMINISTRADORA = value;
				this.SendPropertyChanged("CODIGO_ADMINISTRADORA");
				this.OnCODIGO_ADMINISTRADORAChanged();
			}
		}
		
		/// <summary>
		/// NOT NULL and VarChar(25); the setter neither trims nor checks length, so a longer value
		/// reaches the database as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ADMINISTRADORA", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
		public string ADMINISTRADORA
		{
			get
			{
				return this._ADMINISTRADORA;
			}
			set
			{
				this.OnADMINISTRADORAChanging(value);
				this.SendPropertyChanging();
				this._ADMINISTRADORA = value;
				this.SendPropertyChanged("ADMINISTRADORA");
				this.OnADMINISTRADORAChanged();
			}
		}
		
		/// <summary>
		/// Decimal(8,3) keeps three places after the point and five before it, so the largest value
		/// is 99999.999 and 2.5 is stored as 2.500; null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TAXA_ADMINISTRACAO", DbType = "Decimal(8,3)")]
		public System.Nullable<decimal> TAXA_ADMINISTRACAO
		{
			get
			{
				return this._TAXA_ADMINISTRACAO;
			}
			set
			{
				this.OnTAXA_ADMINISTRACAOChanging(value);
				this.SendPropertyChanging();
				this._TAXA_ADMINISTRACAO = value;
				this.SendPropertyChanged("TAXA_ADMINISTRACAO");
				this.OnTAXA_ADMINISTRACAOChanged();
			}
		}
		
		/// <summary>
		/// Nullable column, so readers must check HasValue before using Value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DIA_ACERTO", DbType = "Int")]
		public System.Nullable<int> DIA_ACERTO
		{
			get
			{
				return this._DIA_ACERTO;
			}
			set
			{
				this.OnDIA_ACERTOChanging(value);
				this.SendPropertyChanging();
				this._DIA_ACERTO = value;
				this.SendPropertyChanged("DIA_ACERTO");
				this.OnDIA_ACERTOChanged();
			}
		}
		
		/// <summary>
		/// Char(18), like the two columns below: shorter values come back right-padded with spaces,
		/// so a 10-character entry returns with 8 trailing spaces; trim before comparing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARTAO_TELEFONE", DbType = "Char(18)")]
		public string CARTAO_TELEFONE
		{
			get
			{
				return this._CARTAO_TELEFONE;
			}
			set
			{
				this.OnCARTAO_TELEFONEChanging(value);
				this.SendPropertyChanging();
				this._CARTAO_TELEFONE = value;
				this.SendPropertyChanged("CARTAO_TELEFONE");
				this.OnCARTAO_TELEFONEChanged();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARTAO_NOSSO_NUM", DbType = "Char(18)")]
		public string CARTAO_NOSSO_NUM
		{
			get
			{
				return this._CARTAO_NOSSO_NUM;
			}
			set
			{
				this.OnCARTAO_NOSSO_NUMChanging(value);
				this.SendPropertyChanging();
				this._CARTAO_NOSSO_NUM = value;
				this.SendPropertyChanged("CARTAO_NOSSO_NUM");
				this.OnCARTAO_NOSSO_NUMChanged();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARTAO_TEL_VOZ", DbType = "Char(18)")]
		public string CARTAO_TEL_VOZ
		{
			get
			{
				return this._CARTAO_TEL_VOZ;
			}
			set
			{
				this.OnCARTAO_TEL_VOZChanging(value);
				this.SendPropertyChanging();
				this._CARTAO_TEL_VOZ = value;
				this.SendPropertyChanged("CARTAO_TEL_VOZ");
				this.OnCARTAO_TEL_VOZChanged();
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to plain int, so an unset value is inserted as 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARTAO_PRE_PARCELAS", DbType = "Int NOT NULL")]
		public int CARTAO_PRE_PARCELAS
		{
			get
			{
				return this._CARTAO_PRE_PARCELAS;
			}
			set
			{
				this.OnCARTAO_PRE_PARCELASChanging(value);
				this.SendPropertyChanging();
				this._CARTAO_PRE_PARCELAS = value;
				this.SendPropertyChanged("CARTAO_PRE_PARCELAS");
				this.OnCARTAO_PRE_PARCELASChanged();
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool; a new object writes false unless assigned, and INATIVO
		/// behaves the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ACEITA_PARCELAMENTO", DbType = "Bit NOT NULL")]
		public bool ACEITA_PARCELAMENTO
		{
			get
			{
				return this._ACEITA_PARCELAMENTO;
			}
			set
			{
				this.OnACEITA_PARCELAMENTOChanging(value);
				this.SendPropertyChanging();
				this._ACEITA_PARCELAMENTO = value;
				this.SendPropertyChanged("ACEITA_PARCELAMENTO");
				this.OnACEITA_PARCELAMENTOChanged();
			}
		}
		
		/// <summary>
		/// SmallInt maps to Nullable&lt;short&gt; with range -32768 to 32767, as do TIPO_CARTAO,
		/// PARCELAS_MES_FECHADO and SUGESTAO_PARCELAMENTO.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PARCELAS_JUROS_LOJA", DbType = "SmallInt")]
		public System.Nullable<short> PARCELAS_JUROS_LOJA
		{
			get
			{
				return this._PARCELAS_JUROS_LOJA;
			}
			set
			{
				this.OnPARCELAS_JUROS_LOJAChanging(value);
				this.SendPropertyChanging();
				this._PARCELAS_JUROS_LOJA = value;
				this.SendPropertyChanged("PARCELAS_JUROS_LOJA");
				this.OnPARCELAS_JUROS_LOJAChanged();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TIPO_CARTAO", DbType = "SmallInt")]
		public System.Nullable<short> TIPO_CARTAO
		{
			get
			{
				return this._TIPO_CARTAO;
			}
			set
			{
				this.OnTIPO_CARTAOChanging(value);
				this.SendPropertyChanging();
				this._TIPO_CARTAO = value;
				this.SendPropertyChanged("TIPO_CARTAO");
				this.OnTIPO_CARTAOChanged();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DIAS_ENTRE_PARCELAS", DbType = "Int")]
		public System.Nullable<int> DIAS_ENTRE_PARCELAS
		{
			get
			{
				return this._DIAS_ENTRE_PARCELAS;
			}
			set
			{
				this.OnDIAS_ENTRE_PARCELASChanging(value);
				this.SendPropertyChanging();
				this._DIAS_ENTRE_PARCELAS = value;
				this.SendPropertyChanged("DIAS_ENTRE_PARCELAS");
				this.OnDIAS_ENTRE_PARCELASChanged();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PARCELAS_MES_FECHADO", DbType = "SmallInt")]
		public System.Nullable<short> PARCELAS_MES_FECHADO
		{
			get
			{
				return this._PARCELAS_MES_FECHADO;
			}
			set
			{
				this.OnPARCELAS_MES_FECHADOChanging(value);
				this.SendPropertyChanging();
				this._PARCELAS_MES_FECHADO = value;
				this.SendPropertyChanged("PARCELAS_MES_FECHADO");
				this.OnPARCELAS_MES_FECHADOChanged();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SUGESTAO_PARCELAMENTO", DbType = "SmallInt")]
		public System.Nullable<short> SUGESTAO_PARCELAMENTO
		{
			get
			{
				return this._SUGESTAO_PARCELAMENTO;
			}
			set
			{
				this.OnSUGESTAO_PARCELAMENTOChanging(value);
				this.SendPropertyChanging();
				this._SUGESTAO_PARCELAMENTO = value;
				this.SendPropertyChanged("SUGESTAO_PARCELAMENTO");
				this.OnSUGESTAO_PARCELAMENTOChanged();
			}
		}
		
		/// <summary>
		/// SQL DateTime keeps time to about a three-hundredth of a second, so milliseconds are
		/// rounded on write, for example .001 is read back as .000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DATA_PARA_TRANSFERENCIA", DbType = "DateTime")]
		public System.Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA
		{
			get
			{
				return this._DATA_PARA_TRANSFERENCIA;
			}
			set
			{
				this.OnDATA_PARA_TRANSFERENCIAChanging(value);
				this.SendPropertyChanging();
				this._DATA_PARA_TRANSFERENCIA = value;
				this.SendPropertyChanged("DATA_PARA_TRANSFERENCIA");
				this.OnDATA_PARA_TRANSFERENCIAChanged();
			}
		}
		
		/// <summary>
		/// Char(8) is padded on read, unlike COD_REDE_CONTROLADORA below (VarChar(8)): "ABC" comes
		/// back as "ABC     " here but as "ABC" there.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_REDE_CONTROLADORA", DbType = "Char(8)")]
		public string REDE_CONTROLADORA
		{
			get
			{
				return this._REDE_CONTROLADORA;
			}
			set
			{
				this.OnREDE_CONTROLADORAChanging(value);
				this.SendPropertyChanging();
				this._REDE_CONTROLADORA = value;
				this.SendPropertyChanged("REDE_CONTROLADORA");
				this.OnREDE_CONTROLADORAChanged();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LX_COD_ADMINISTRADORA", DbType = "Char(5)")]
		public string LX_COD_ADMINISTRADORA
		{
			get
			{
				return this._LX_COD_ADMINISTRADORA;
			}
			set
			{
				this.OnLX_COD_ADMINISTRADORAChanging(value);
				this.SendPropertyChanging();
				this._LX_COD_ADMINISTRADORA = value;
				this.SendPropertyChanged("LX_COD_ADMINISTRADORA");
				this.OnLX_COD_ADMINISTRADORAChanged();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_INATIVO", DbType = "Bit NOT NULL")]
		public bool INATIVO
		{
			get
			{
				return this._INATIVO;
			}
			set
			{
				this.OnINATIVOChanging(value);
				this.SendPropertyChanging();
				this._INATIVO = value;
				this.SendPropertyChanged("INATIVO");
				this.OnINATIVOChanged();
			}
		}
		
		/// <summary>
		/// Char(2) held as a string: "3" is read back as "3 ", so trim before comparing or parsing
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PARCELAS_CARTAO_INICIAL", DbType = "Char(2)")]
		public string PARCELAS_CARTAO_INICIAL
		{
			get
			{
				return this._PARCELAS_CARTAO_INICIAL;
			}
			set
			{
				this.OnPARCELAS_CARTAO_INICIALChanging(value);
				this.SendPropertyChanging();
				this._PARCELAS_CARTAO_INICIAL = value;
				this.SendPropertyChanged("PARCELAS_CARTAO_INICIAL");
				this.OnPARCELAS_CARTAO_INICIALChanged();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_COD_REDE_CONTROLADORA", DbType = "VarChar(8)")]
		public string COD_REDE_CONTROLADORA
		{
			get
			{
				return this._COD_REDE_CONTROLADORA;
			}
			set
			{
				this.OnCOD_REDE_CONTROLADORAChanging(value);
				this.SendPropertyChanging();
				this._COD_REDE_CONTROLADORA = value;
				this.SendPropertyChanged("COD_REDE_CONTROLADORA");
				this.OnCOD_REDE_CONTROLADORAChanged();
			}
		}
		
		/// <summary>
		/// LINQ to SQL subscribes to PropertyChanging while it tracks the object; other listeners,
		/// such as data bindings, can use PropertyChanged.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised from every setter before the field is written; with no subscriber the null check
		/// skips it. Virtual, so a subclass can change how the notification is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new args carrying the setter's name, for example "DIA_ACERTO"; these names must
		/// match the property names for bindings to find them.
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
