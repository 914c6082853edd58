using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Holds one payment line of an order, tied to it by Pedido and CodFilialOrigem. It records
    /// installment, payment type, amount and cancelled amount, administrator code, title number,
    /// bank account fields, Cmc7 and NumeroVale.
    /// </summary>
    public class LojaPedidoPgto
    {
        public string Pedido { get; set; }
        public string CodFilialOrigem { get; set; }
        public string Parcela { get; set; }
        public string TipoPgto { get; set; }
        public decimal Valor { get; set; }
        public string CodAdministradora { get; set; }
        public decimal ValorCancelado { get; set; }
        public string NumeroTitulo { get; set; }
        public string Banco { get; set; }
        public string Agencia { get; set; }
        public string ContaCorrente { get; set; }
        public string Cmc7 { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }
        public string NumeroVale { get; set; }
    }
}
