namespace EvsaVia.core
{
    /// <summary>
    /// Order types. ECommerce is 8, the TipoPedido of the web orders that SalvarVenda matches; the
    /// values of PreVenda and EstoquedeDevolucao are assumed.
    /// </summary>
    public enum eTipoPedido
    {
        PreVenda = 1,
        EstoquedeDevolucao = 2,
        ECommerce = 8
    }
}
