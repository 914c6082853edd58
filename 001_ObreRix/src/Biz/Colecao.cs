/*
 * Moves COD_COLECAO and DESC_COLECAO rows from the COLECAO table to the web service. GetQuery
 * selects the rows changed since the last success, and Send posts one item through SalvarColecao
 * with the caller's credentials. GetTableName returns COLECAO, which is the same name as the
 * queried table.
 */
namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using System;

    public class Colecao : IGenericBiz<IntegrationService.Colecao>
    {
        public String GetDataToFile()
        {
            return null;
        }


        public String GetQuery(DateTime dt)
        {
            // Rows changed since the last success; the date goes as the parameter {0}.
            return @"SELECT COD_COLECAO AS CodColecao,
                       DESC_COLECAO AS DescColecao,
                       DATA_PARA_TRANSFERENCIA AS Data_Para_Transferencia
                  FROM COLECAO
                 WHERE DATA_PARA_TRANSFERENCIA > {0}";
        }

        public String GetTableName()
        {
            return "COLECAO";
        }

        public WSResponse Send(IntegrationService.Colecao item, IntegrationService.IntegrationServiceSoapClient wsclient, IntegrationService.Credentials credentials)
        {
            return wsclient.SalvarColecao(credentials, item);
        }

        /// <summary>
        /// Does nothing, so an item that failed is not flagged.
        /// </summary>
        public void SetError(IntegrationService.Colecao source)
        {
        }
    }
}
