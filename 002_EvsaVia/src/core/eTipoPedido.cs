namespace EvsaVia.core
{
    /// <summary>
    /// Order types. ECommerce is 8 (SalvarVenda matches web orders on TipoPedido 8); the values of
    /// PreVenda and EstoquedeDevolucao are assumed.
    /// </summary>
    public enum eTipoPedido
    {
        PreVenda = 1,
        EstoquedeDevolucao = 2,
        ECommerce = 8
    }
}
