/*
 * Maps dbo.TipoPgto rows for LINQ to SQL. Each row is keyed by a single character and has a
 * description, two required flags, and the set of LojaPedidoPgto rows whose TipoPgto column holds
 * that character. The scalar setters compare, raise PropertyChanging, store and raise
 * PropertyChanged. The EntitySet's attach and detach callbacks set each child's TipoPgto1
 * reference, so adding or removing through the collection updates the child too.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipoPgto")]
	public class TipoPgto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private char _TipoPgto1;
		
		private string _DescTipoPgto;
		
		private bool _TipoAVista;
		
		private bool _Inativo;
		
		private EntitySet<LojaPedidoPgto> _LojaPedidoPgto;
		
		public TipoPgto()
		{
			this._LojaPedidoPgto = new EntitySet<LojaPedidoPgto>(new Action<LojaPedidoPgto>(this.attach_LojaPedidoPgto), new Action<LojaPedidoPgto>(this.detach_LojaPedidoPgto));
		}
		
		/// <summary>
		/// The column is named TipoPgto, but a member cannot share its class's name in C#, so the
		/// property is TipoPgto1. Char(1) maps to one C# char.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoPgto", Storage="_TipoPgto1", DbType="Char(1) NOT NULL", IsPrimaryKey=true)]
		public char TipoPgto1
		{
			get
			{
				return this._TipoPgto1;
			}
			set
			{
				if ((this._TipoPgto1 != value))
				{
					this.SendPropertyChanging();
					this._TipoPgto1 = value;
					this.SendPropertyChanged("TipoPgto1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescTipoPgto", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string DescTipoPgto
		{
			get
			{
				return this._DescTipoPgto;
			}
			set
			{
				if ((this._DescTipoPgto != value))
				{
					this.SendPropertyChanging();
					this._DescTipoPgto = value;
					this.SendPropertyChanged("DescTipoPgto");
				}
			}
		}
		
		/// <summary>
		/// A Bit NOT NULL column maps to a plain bool, so only true or false can be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoAVista", DbType="Bit NOT NULL")]
		public bool TipoAVista
		{
			get
			{
				return this._TipoAVista;
			}
			set
			{
				if ((this._TipoAVista != value))
				{
					this.SendPropertyChanging();
					this._TipoAVista = value;
					this.SendPropertyChanged("TipoAVista");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inativo", DbType="Bit NOT NULL")]
		public bool Inativo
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
		/// OtherKey TipoPgto is the column on LojaPedidoPgto that holds this row's TipoPgto1 value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoPgto_LojaPedidoPgto", Storage="_LojaPedidoPgto", ThisKey="TipoPgto1", OtherKey="TipoPgto")]
		public EntitySet<LojaPedidoPgto> LojaPedidoPgto
		{
			get
			{
				return this._LojaPedidoPgto;
			}
			set
			{
				// Assign replaces the set's contents, running detach for dropped items and attach
				// for new ones.
				this._LojaPedidoPgto.Assign(value);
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
		/// Runs on each Add to the set; assigning the child's TipoPgto1 lets its setter record this
		/// row and its key.
		/// </summary>
		private void attach_LojaPedidoPgto(LojaPedidoPgto entity)
		{
			this.SendPropertyChanging();
			entity.TipoPgto1 = this;
		}
		
		/// <summary>
		/// Runs on each Remove; nulling the child's reference detaches it from this payment type.
		/// </summary>
		private void detach_LojaPedidoPgto(LojaPedidoPgto entity)
		{
			this.SendPropertyChanging();
			entity.TipoPgto1 = null;
		}
	}
}
#pragma warning restore 1591
