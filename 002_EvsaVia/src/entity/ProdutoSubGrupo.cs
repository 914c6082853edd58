using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Holds a subgroup, naming its parent group by the GrupoProduto string.
    /// </summary>
    public class ProdutoSubGrupo
    {
        public string SubGrupo { get; set; }
        public string Codigo { get; set; }
        public string GrupoProduto { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }
    }
}
