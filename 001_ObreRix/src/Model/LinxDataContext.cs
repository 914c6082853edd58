namespace ObreRix.Model
{
    using System.Data.Linq;    
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Each Table property maps an entity class via attributes; tables are fetched on demand.
    /// </summary>
    [Database(Name="BancoErp")]
    public class LinxDataContext : DataContext
    {
        /// <summary>
        /// Static so the attribute mapping is built once and shared by every context instance.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        public LinxDataContext(string connection) : base(connection, mappingSource)
        {
        }

        public Table<ADMINISTRADORAS_CARTAO> ADMINISTRADORAS_CARTAOs
        {
            get { return this.GetTable<ADMINISTRADORAS_CARTAO>(); }
        }

        public Table<FLASH_PARAMETER> FLASH_PARAMETERs
        {
            get { return this.GetTable<FLASH_PARAMETER>(); }
        }
    }
}
