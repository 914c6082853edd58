namespace ObreRix.Model
{
    using System.Data.Linq;    

    /// <summary>
    /// The constructor the code calls; the mapping and the tables are in LinxDataContextgerado.cs.
    /// </summary>
    public partial class LinxDataContext : DataContext
    {
        public LinxDataContext(string connection) : base(connection, mappingSource)
        {
        }
    }
}
