using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Holds one seller per branch: code, branch code, Apelido, role description, AcessoGerencial
    /// and Inativo flags, and a nullable transfer date.
    /// </summary>
    public class Vendedor
    {
        public string CodVendedor { get; set; }
        public string CodigoFilial { get; set; }
        public string Apelido { get; set; }
        public string DescCargo { get; set; }
        public bool AcessoGerencial { get; set; }
        public bool Inativo { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }
    }
}
