using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Holds a Grife row: its name, code and a nullable transfer date.
    /// </summary>
    public class ProdutoGrife
    {
        public string Grife { get; set; }
        public string CodGrife { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }
    }
}
