/*
 * Holds an order header: customer, origin branch, date, type, quantity, value, discount, sale and
 * price-table codes, cancelled and closed flags, pre-sale data, user and payment code. It carries
 * item, payment and seller lists, and each of those child types repeats Pedido and
 * CodFilialOrigem, the pair that ties a child row to its order.
 */
using System;
using System.Collections.Generic;

namespace EvsaVia.entity
{
    public class LojaPedido
    {
        public string CodigoCliente { get; set; }
        public string CpfCliente { get; set; }
        public string CodFilialOrigem { get; set; }
        public string Pedido { get; set; }
        public string StatusResgateSite { get; set; }
        public string CHAVENFE { get; set; }
        public DateTime Data { get; set; }
        public short? TipoPedido { get; set; }
        public int? QtdeTotal { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal Desconto { get; set; }
        public string OperacaoVenda { get; set; }
        public string CodTabPreco { get; set; }
        public bool Cancelado { get; set; }
        public bool DigitacaoEncerrada { get; set; }
        public string SequencialPreVenda { get; set; }
        public byte? LxTipoPreVenda { get; set; }
        public string Usuario { get; set; }
        public string CodFormaPgto { get; set; }
        public string TabelaOrigem { get; set; }
        public string LancamentoCaixa { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }

        /// <summary>
        /// These lists are not initialized here, so they stay null until a caller assigns them.
        /// </summary>
        public List<LojaPedidoProduto> Produtos { get; set; }
        public List<LojaPedidoPgto> Pagamentos { get; set; }
        public List<LojaPedidoVendedor> Vendedores { get; set; }
        public string PedidoOrigem { get; set; }
        public string NumeroVale { get; set; }
    }
}
