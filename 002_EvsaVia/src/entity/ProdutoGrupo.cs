using System;
using System.Collections.Generic;

namespace EvsaVia.entity
{
    /// <summary>
    /// Holds a product group with its code and a string Ativo value, plus its subgroups.
    /// </summary>
    public class ProdutoGrupo
    {
        public string GrupoProduto { get; set; }
        public string Codigo { get; set; }
        public string Ativo { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }

        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        public List<ProdutoSubGrupo> ProdutoSubGrupo { get; set; }
    }
}
