/*
 * Maps dbo.Vendedor rows for LINQ to SQL. Each row is keyed by a four-character code and has
 * optional text and flag columns, plus the set of LojaPedidoVendedor rows that carry that code.
 * The collection's attach and detach callbacks set each child's Vendedor1 reference, and the
 * child's setter then copies or clears the code in its own Vendedor field. A child's key therefore
 * follows the collection it sits in. The scalar setters compare, raise PropertyChanging, store and
 * raise PropertyChanged.
 */
#pragma warning disable 1591

namespace EvsaVia.model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Vendedor")]
	public class Vendedor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Vendedor1;
		
		private string _CodigoFilial;
		
		private string _Apelido;
		
		private string _DescCargo;
		
		private System.Nullable<bool> _AcessoGerencial;
		
		private System.Nullable<bool> _Inativo;
		
		/// <summary>
		/// Created once in the constructor and never replaced; the property setter only changes its
		/// contents.
		/// </summary>
		private EntitySet<LojaPedidoVendedor> _LojaPedidoVendedor;
		
		public Vendedor()
		{
			this._LojaPedidoVendedor = new EntitySet<LojaPedidoVendedor>(new Action<LojaPedidoVendedor>(this.attach_LojaPedidoVendedor), new Action<LojaPedidoVendedor>(this.detach_LojaPedidoVendedor));
		}
		
		/// <summary>
		/// The column is named Vendedor and the property is renamed Vendedor1, because a member may
		/// not share its class's name in C#. Char(4) is fixed width, so shorter codes are stored
		/// padded with trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Vendedor", Storage="_Vendedor1", DbType="Char(4) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Vendedor1
		{
			get
			{
				return this._Vendedor1;
			}
			set
			{
				if ((this._Vendedor1 != value))
				{
					this.SendPropertyChanging();
					this._Vendedor1 = value;
					this.SendPropertyChanged("Vendedor1");
				}
			}
		}
		
		/// <summary>
		/// Unlike the key, these text columns allow null and are bounded only by their VarChar
		/// lengths.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoFilial", DbType="VarChar(6)")]
		public string CodigoFilial
		{
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				if ((this._CodigoFilial != value))
				{
					this.SendPropertyChanging();
					this._CodigoFilial = value;
					this.SendPropertyChanged("CodigoFilial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Apelido", DbType="VarChar(25)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescCargo", DbType="VarChar(20)")]
		public string DescCargo
		{
			get
			{
				return this._DescCargo;
			}
			set
			{
				if ((this._DescCargo != value))
				{
					this.SendPropertyChanging();
					this._DescCargo = value;
					this.SendPropertyChanged("DescCargo");
				}
			}
		}
		
		/// <summary>
		/// A nullable bool over a nullable Bit holds three distinct states; the lifted != treats
		/// null to null as no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcessoGerencial", DbType="Bit")]
		public System.Nullable<bool> AcessoGerencial
		{
			get
			{
				return this._AcessoGerencial;
			}
			set
			{
				if ((this._AcessoGerencial != value))
				{
					this.SendPropertyChanging();
					this._AcessoGerencial = value;
					this.SendPropertyChanged("AcessoGerencial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inativo", DbType="Bit")]
		public System.Nullable<bool> Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if ((this._Inativo != value))
				{
					this.SendPropertyChanging();
					this._Inativo = value;
					this.SendPropertyChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// ThisKey Vendedor1 and OtherKey Vendedor make the set hold the LojaPedidoVendedor rows
		/// whose Vendedor code equals this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Vendedor_LojaPedidoVendedor", Storage="_LojaPedidoVendedor", ThisKey="Vendedor1", OtherKey="Vendedor")]
		public EntitySet<LojaPedidoVendedor> LojaPedidoVendedor
		{
			get
			{
				return this._LojaPedidoVendedor;
			}
			set
			{
				// Assign replaces the contents, detaching dropped children and attaching new ones
				// through the callbacks below.
				this._LojaPedidoVendedor.Assign(value);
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
		/// Runs on each Add; the child's Vendedor1 setter stores this row and copies its code into
		/// the child's Vendedor field.
		/// </summary>
		private void attach_LojaPedidoVendedor(LojaPedidoVendedor entity)
		{
			this.SendPropertyChanging();
			entity.Vendedor1 = this;
		}
		
		/// <summary>
		/// Runs on each Remove; clearing the child's reference also sets its Vendedor code to null.
		/// </summary>
		private void detach_LojaPedidoVendedor(LojaPedidoVendedor entity)
		{
			this.SendPropertyChanging();
			entity.Vendedor1 = null;
		}
	}
}
#pragma warning restore 1591
