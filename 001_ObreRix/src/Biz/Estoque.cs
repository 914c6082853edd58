/*
 * Carries ESTOQUE rows, keyed by FILIAL, PRODUTO and COR_PRODUTO, with QTDE_ESTOQUE and the
 * ULTIMA_ENTRADA and ULTIMA_SAIDA dates, to SalvarEstoque. The class has no access modifier, so it
 * is internal to its assembly, unlike the other Biz classes that declare public.
 */
namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using System;

    class Estoque : IGenericBiz<IntegrationService.Estoque>
    {
        public String GetDataToFile()
        {
            return null;
        }


        public String GetQuery(DateTime dt)
        {
            // Rows changed since the last success; the date goes as the parameter {0}.
            return @"SELECT FILIAL AS Filial,
                       PRODUTO AS Produto,
                       COR_PRODUTO AS CorProduto,
                       ULTIMA_SAIDA AS UltimaSaida,
                       ULTIMA_ENTRADA AS UltimaEntrada,
                       QTDE_ESTOQUE AS QtdeEstoque,
                       DATA_PARA_TRANSFERENCIA AS Data_Para_Transferencia
                  FROM ESTOQUE
                 WHERE DATA_PARA_TRANSFERENCIA > {0}";
        }

        public String GetTableName()
        {
            return "ESTOQUE";
        }

        public WSResponse Send(IntegrationService.Estoque item, IntegrationService.IntegrationServiceSoapClient wsclient, IntegrationService.Credentials credentials)
        {
            return wsclient.SalvarEstoque(credentials, item);
        }

        /// <summary>
        /// Does nothing, so a stock item that failed keeps its values and gets no error flag.
        /// </summary>
        public void SetError(IntegrationService.Estoque source)
        {
        }
    }
}
