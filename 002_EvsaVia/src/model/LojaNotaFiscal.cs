/*
 * Maps one row of dbo.LojaNotaFiscal to an object that LINQ to SQL can track. Every mapped
 * property follows one pattern: the setter compares the new value with its backing field, and only
 * on a difference raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. A DataContext holding the object listens to PropertyChanging so it can keep the
 * original values before the first change, and it uses them at SubmitChanges to decide what to
 * write. The setters check no lengths, ranges or nulls; those limits live only in the DbType
 * strings, and only the database applies them.
 */
namespace EvsaVia.model
{
	using System;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LojaNotaFiscal")]
	public class LojaNotaFiscal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise. A
		/// listener learns that the object is about to change but not which property, and no new
		/// arguments are allocated per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private string _CPF_CGC_ECF;
		private System.DateTime _Emissao;
		private string _Filial;
		private string _Modelo;
		private string _Numero;
		private System.Nullable<decimal> _IDEQUIPAMENTO;
		private string _PDF;
		private bool _Producao;
		private string _Serie;
		private string _Status;
		private decimal _ValorTotal;
		private string _XML;
		private string _XmlCancelamento;
		private string _Motivo;
		private string _Chave;
		/// <summary>
		/// IDENTITY with IsDbGenerated means the database picks this value on insert, and LINQ to
		/// SQL copies it back into the object after SubmitChanges; until then a new object holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The equality guard means that assigning the current value raises no events and
				// leaves a tracked object unchanged; every setter below repeats it.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CPF_CGC_ECF", DbType="VarChar(19)")]
		public string CPF_CGC_ECF
		{
			get
			{
				return this._CPF_CGC_ECF;
			}
			set
			{
				if ((this._CPF_CGC_ECF != value))
				{
					this.SendPropertyChanging();
					this._CPF_CGC_ECF = value;
					this.SendPropertyChanged("CPF_CGC_ECF");
				}
			}
		}
		/// <summary>
		/// The column is NOT NULL and the property is a non-nullable DateTime, so an unset Emissao
		/// still holds default(DateTime). That value lies before the earliest value a SQL Server
		/// datetime column accepts, so a date must be assigned before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emissao", DbType="DateTime NOT NULL")]
		public System.DateTime Emissao
		{
			get
			{
				return this._Emissao;
			}
			set
			{
				if ((this._Emissao != value))
				{
					this.SendPropertyChanging();
					this._Emissao = value;
					this.SendPropertyChanged("Emissao");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modelo", DbType="VarChar(5)")]
		public string Modelo
		{
			get
			{
				return this._Modelo;
			}
			set
			{
				if ((this._Modelo != value))
				{
					this.SendPropertyChanging();
					this._Modelo = value;
					this.SendPropertyChanged("Modelo");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero", DbType="VarChar(15)")]
		public string Numero
		{
			get
			{
				return this._Numero;
			}
			set
			{
				if ((this._Numero != value))
				{
					this.SendPropertyChanging();
					this._Numero = value;
					this.SendPropertyChanged("Numero");
				}
			}
		}
		/// <summary>
		/// Nullable&lt;decimal&gt; compares with lifted operators: null against null counts as
		/// equal and raises nothing, while null against 5 counts as different. The column's scale
		/// of 0 keeps only whole numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEQUIPAMENTO", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> IDEQUIPAMENTO
		{
			get
			{
				return this._IDEQUIPAMENTO;
			}
			set
			{
				if ((this._IDEQUIPAMENTO != value))
				{
					this.SendPropertyChanging();
					this._IDEQUIPAMENTO = value;
					this.SendPropertyChanged("IDEQUIPAMENTO");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDF", DbType="VarChar(MAX)")]
		public string PDF
		{
			get
			{
				return this._PDF;
			}
			set
			{
				if ((this._PDF != value))
				{
					this.SendPropertyChanging();
					this._PDF = value;
					this.SendPropertyChanged("PDF");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Producao", DbType="Bit NOT NULL")]
		public bool Producao
		{
			get
			{
				return this._Producao;
			}
			set
			{
				if ((this._Producao != value))
				{
					this.SendPropertyChanging();
					this._Producao = value;
					this.SendPropertyChanged("Producao");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serie", DbType="VarChar(6)")]
		public string Serie
		{
			get
			{
				return this._Serie;
			}
			set
			{
				if ((this._Serie != value))
				{
					this.SendPropertyChanging();
					this._Serie = value;
					this.SendPropertyChanged("Serie");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(10)")]
		public string Status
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
		/// <summary>
		/// Decimal(14,2) allows 12 digits before the point and two after, so 999999999999.99 is the
		/// largest value the column holds. The decimal property accepts more, and the difference
		/// shows only when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorTotal", DbType="Decimal(14,2) NOT NULL")]
		public decimal ValorTotal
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XML", DbType="VarChar(MAX)")]
		public string XML
		{
			get
			{
				return this._XML;
			}
			set
			{
				if ((this._XML != value))
				{
					this.SendPropertyChanging();
					this._XML = value;
					this.SendPropertyChanged("XML");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XmlCancelamento", DbType="VarChar(MAX)")]
		public string XmlCancelamento
		{
			get
			{
				return this._XmlCancelamento;
			}
			set
			{
				if ((this._XmlCancelamento != value))
				{
					this.SendPropertyChanging();
					this._XmlCancelamento = value;
					this.SendPropertyChanged("XmlCancelamento");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo", DbType="VarChar(255)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave", DbType="VarChar(44)")]
		public string Chave
		{
			get
			{
				return this._Chave;
			}
			set
			{
				if ((this._Chave != value))
				{
					this.SendPropertyChanging();
					this._Chave = value;
					this.SendPropertyChanged("Chave");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This runs before the field changes and may be overridden; with no subscriber, the null
		/// check skips the call.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Unlike the changing event, each call builds new arguments carrying the property name, so
		/// listeners can tell which property now holds a new value.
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
