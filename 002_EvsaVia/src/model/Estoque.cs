#pragma warning disable 1591

namespace EvsaVia.model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Estoque")]
	public class Estoque : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// call, so that event never says which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Filial;
		
		private string _Produto;
		
		private string _CorProduto;
		
		private System.Nullable<System.DateTime> _UltimaSaida;
		
		private System.Nullable<System.DateTime> _UltimaEntrada;
		
		private int _Estoque1;
		
		public Estoque()
		{
		}
		
		/// <summary>
		/// Filial, Produto and CorProduto together form the key that LINQ to SQL uses to identify a
		/// row. Storage names the backing field, which is filled directly when rows are read, so no
		/// setter runs and no event fires.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filial", DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Filial
		{
			get
			{
				return this._Filial;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no events and
				// leaves the object unmodified.
				if ((this._Filial != value))
				{
					// This is raised before the field is overwritten, so change tracking built on
					// INotifyPropertyChanging can still capture the old value.
					this.SendPropertyChanging();
					this._Filial = value;
					this.SendPropertyChanged("Filial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Produto", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._Produto = value;
					this.SendPropertyChanged("Produto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorProduto", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimaSaida", DbType="DateTime")]
		public System.Nullable<System.DateTime> UltimaSaida
		{
			get
			{
				return this._UltimaSaida;
			}
			set
			{
				// The comparison is lifted on nullable dates: null against null is equal, and null
				// against a date is different.
				if ((this._UltimaSaida != value))
				{
					this.SendPropertyChanging();
					this._UltimaSaida = value;
					this.SendPropertyChanged("UltimaSaida");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimaEntrada", DbType="DateTime")]
		public System.Nullable<System.DateTime> UltimaEntrada
		{
			get
			{
				return this._UltimaEntrada;
			}
			set
			{
				if ((this._UltimaEntrada != value))
				{
					this.SendPropertyChanging();
					this._UltimaEntrada = value;
					this.SendPropertyChanged("UltimaEntrada");
				}
			}
		}
		
		/// <summary>
		/// The column is named Estoque, but C# forbids a member named like its enclosing class, so
		/// the property is Estoque1 and Name maps it back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Estoque", Storage="_Estoque1", DbType="Int NOT NULL")]
		public int Estoque1
		{
			get
			{
				return this._Estoque1;
			}
			set
			{
				if ((this._Estoque1 != value))
				{
					this.SendPropertyChanging();
					this._Estoque1 = value;
					this.SendPropertyChanged("Estoque1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a subclass can hook every notification; the null check skips
		/// raising when no handler is subscribed.
		/// </summary>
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
