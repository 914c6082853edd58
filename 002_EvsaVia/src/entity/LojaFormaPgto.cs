/*
 * Holds a payment method: its code, description, a nullable transfer date and a Guid id.
 */
using System;

namespace EvsaVia.entity
{
    public class LojaFormaPgto
    {
        public string CodFormaPgto { get; set; }
        public string FormaPgto { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }
        public Guid id { get; set; }
    }
}
