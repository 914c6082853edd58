/*
 * Supplies the payment-method records to the shared sync worker: two fields and the transfer date
 * from LOJA_FORMA_PGTO, sent one row per SalvarLojaFormaPgto call.
 */
namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using System;

    public class LojaFormaPgto : IGenericBiz<IntegrationService.LojaFormaPgto>
    {
        public String GetDataToFile()
        {
            return null;
        }


        /// <summary>
        /// With no success recorded yet, the worker passes 1900-01-01, so every row with a later
        /// transfer date is read.
        /// </summary>
        public String GetQuery(DateTime dt)
        {
            // Rows changed since the last success; the date goes as the parameter {0}.
            return @"SELECT COD_FORMA_PGTO AS CodFormaPgto,
                       FORMA_PGTO AS FormaPgto,
                       DATA_PARA_TRANSFERENCIA AS Data_Para_Transferencia
                  FROM LOJA_FORMA_PGTO
                 WHERE DATA_PARA_TRANSFERENCIA > {0}";
        }

        public String GetTableName()
        {
            return "LOJA_FORMA_PGTO";
        }

        public WSResponse Send(IntegrationService.LojaFormaPgto item, IntegrationService.IntegrationServiceSoapClient wsclient, IntegrationService.Credentials credentials)
        {
            // The worker fetches the credentials once per run and passes the same ones for every
            // row.
            return wsclient.SalvarLojaFormaPgto(credentials, item);
        }

        public void SetError(IntegrationService.LojaFormaPgto source)
        {
        }
    }
}
