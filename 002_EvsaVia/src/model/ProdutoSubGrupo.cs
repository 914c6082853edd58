/*
 * Maps a row of dbo.ProdutoSubGrupo, holding an ID, a GrupoProdutoID key, a name and a
 * two-character code, to a LINQ to SQL object. Its setters raise PropertyChanging before each real
 * change and PropertyChanged after it. It declares no association, so the constructor has nothing
 * to wire, and GrupoProdutoID is only a stored value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace EvsaVia.model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProdutoSubGrupo")]
	public class ProdutoSubGrupo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		/// <summary>
		/// A plain Guid column rather than a mapped association, so this class loads no related
		/// object through it and never checks it against another row; the column is NOT NULL, so a
		/// value must be set.
		/// </summary>
		private System.Guid _GrupoProdutoID;
		
		private string _SubGrupo;
		
		private string _Codigo;
		
		public ProdutoSubGrupo()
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
				// An equal Guid returns without events; any other value raises PropertyChanging
				// first, so a DataContext can record the original key.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrupoProdutoID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid GrupoProdutoID
		{
			get
			{
				return this._GrupoProdutoID;
			}
			set
			{
				if ((this._GrupoProdutoID != value))
				{
					this.SendPropertyChanging();
					this._GrupoProdutoID = value;
					this.SendPropertyChanged("GrupoProdutoID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubGrupo", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string SubGrupo
		{
			get
			{
				return this._SubGrupo;
			}
			set
			{
				if ((this._SubGrupo != value))
				{
					this.SendPropertyChanging();
					this._SubGrupo = value;
					this.SendPropertyChanged("SubGrupo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="Char(2) NOT NULL", CanBeNull=false)]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				if ((this._Codigo != value))
				{
					this.SendPropertyChanging();
					this._Codigo = value;
					this.SendPropertyChanged("Codigo");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Uses the shared empty-name arguments, so listeners learn only that this row is about to
		/// change.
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
