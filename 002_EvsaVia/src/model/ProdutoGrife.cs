/*
 * Maps a row of dbo.ProdutoGrife to a tracked LINQ to SQL object with an ID, a name and a
 * three-character code, plus the Meta rows linked to it. Setters skip equal values; otherwise they
 * raise PropertyChanging before the write and PropertyChanged after it. The Metas set calls
 * attach_Metas and detach_Metas, so each Meta's ProdutoGrife reference follows its membership in
 * the set.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace EvsaVia.model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProdutoGrife")]
	public class ProdutoGrife : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ID;
		
		private string _Grife;
		
		private string _CodGrife;
		
		private EntitySet<Meta> _Metas;
		
		public ProdutoGrife()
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
		
		/// <summary>
		/// Grife and CodGrife have no NOT NULL or UpdateCheck settings, so both accept null, and
		/// both take part in the update conflict check along with ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grife", DbType="VarChar(25)")]
		public string Grife
		{
			get
			{
				return this._Grife;
			}
			set
			{
				if ((this._Grife != value))
				{
					this.SendPropertyChanging();
					this._Grife = value;
					this.SendPropertyChanged("Grife");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodGrife", DbType="Char(3)")]
		public string CodGrife
		{
			get
			{
				return this._CodGrife;
			}
			set
			{
				if ((this._CodGrife != value))
				{
					this.SendPropertyChanging();
					this._CodGrife = value;
					this.SendPropertyChanged("CodGrife");
				}
			}
		}
		
		/// <summary>
		/// The Meta side joins on its own column named Grife, which holds this row's ID, not the
		/// Grife name property of this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProdutoGrife_Meta", Storage="_Metas", ThisKey="ID", OtherKey="Grife")]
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
		/// Raises PropertyChanging on this row before setting the added Meta's ProdutoGrife
		/// back-reference; detach_Metas below sets that reference to null.
		/// </summary>
		private void attach_Metas(Meta entity)
		{
			this.SendPropertyChanging();
			entity.ProdutoGrife = this;
		}
		
		private void detach_Metas(Meta entity)
		{
			this.SendPropertyChanging();
			entity.ProdutoGrife = null;
		}
	}
}
#pragma warning restore 1591
