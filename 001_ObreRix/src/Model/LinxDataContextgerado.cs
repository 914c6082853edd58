/*
 * A LINQ to SQL context for the ERP database exposes each mapped table as a queryable Table
 * property obtained through GetTable. Warning 1591, about missing XML comments, is turned off for
 * this file's public members.
 */
#pragma warning disable 1591

namespace ObreRix.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="BancoErp")]
	public partial class LinxDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
		
		public System.Data.Linq.Table<ADMINISTRADORAS_CARTAO> ADMINISTRADORAS_CARTAOs
		{
			get
			{
				return this.GetTable<ADMINISTRADORAS_CARTAO>();
			}
		}
		
		public System.Data.Linq.Table<FLASH_PARAMETER> FLASH_PARAMETERs
		{
			get
			{
				return this.GetTable<FLASH_PARAMETER>();
			}
		}
	}
}
#pragma warning restore 1591
