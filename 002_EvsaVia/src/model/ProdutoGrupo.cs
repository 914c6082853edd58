/*
 * Maps a row of dbo.ProdutoGrupo to a tracked LINQ to SQL object: a named group with a
 * two-character code and an optional active flag, plus the Meta rows that point at it. Each setter
 * returns early on an equal value; otherwise it raises PropertyChanging, stores the field and
 * raises PropertyChanged. Adding a Meta to Metas runs attach_Metas and removing one runs
 * detach_Metas, which keep that Meta's ProdutoGrupo reference in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace EvsaVia.model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProdutoGrupo")]
	public class ProdutoGrupo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private string _GrupoProduto;
		
		private string _Codigo;
		
		/// <summary>
		/// A nullable bool because the Bit column allows null, so a group can be active, inactive
		/// or unset; the setter's != treats null as different from false, so changing between them
		/// raises events.
		/// </summary>
		private System.Nullable<bool> _Ativo;
		
		private EntitySet<Meta> _Metas;
		
		public ProdutoGrupo()
		{
			this._Metas = new EntitySet<Meta>(new Action<Meta>(this.attach_Metas), new Action<Meta>(this.detach_Metas));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrupoProduto", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string GrupoProduto
		{
			get
			{
				return this._GrupoProduto;
			}
			set
			{
				if ((this._GrupoProduto != value))
				{
					this.SendPropertyChanging();
					this._GrupoProduto = value;
					this.SendPropertyChanged("GrupoProduto");
				}
			}
		}
		
		/// <summary>
		/// Char(2) NOT NULL: a one-character code read back from the database carries a trailing
		/// space.
		/// </summary>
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
		
		/// <summary>
		/// Meta rows whose GrupoProduto column holds this row's ID, not its GrupoProduto text.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProdutoGrupo_Meta", Storage="_Metas", ThisKey="ID", OtherKey="GrupoProduto")]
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
		/// Notifies listeners before pointing the added Meta back at this group; detach_Metas does
		/// the reverse with null.
		/// </summary>
		private void attach_Metas(Meta entity)
		{
			this.SendPropertyChanging();
			entity.ProdutoGrupo = this;
		}
		
		private void detach_Metas(Meta entity)
		{
			this.SendPropertyChanging();
			entity.ProdutoGrupo = null;
		}
	}
}
#pragma warning restore 1591
