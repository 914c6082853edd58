/*
 * Describes the cancellation records to the shared sync worker: the SQL that reads changed rows
 * from DADOS_CANCELAMENTO, the table name that keys its last-success date, and the web-service
 * call that saves one row.
 */
namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using System;

    public class DadosCancelamento : IGenericBiz<IntegrationService.DadosCancelamento>
    {
        public String GetDataToFile()
        {
            return null;
        }


        /// <summary>
        /// The aliases match the property names of IntegrationService.DadosCancelamento, which the
        /// rows are read into; unlike the other tables, no DATA_PARA_TRANSFERENCIA column is
        /// selected, as that class has no such property.
        /// </summary>
        public String GetQuery(DateTime dt)
        {
            // Rows changed since the last success; the date goes as the parameter {0}.
            return @"SELECT ID AS ID,
                       VENDEDOR_PEDIDO AS VendedorPedido,
                       DATA_PEDIDO AS DataPedido,
                       VALOR_TOTAL AS ValorTotal,
                       QTDE_TOTAL AS QTDETotal,
                       CODIGO_FILIAL AS CodigoFilial,
                       OPERADOR AS Operador,
                       GERENTE AS Gerente,
                       AUTORIZACAO AS Autorizacao,
                       DATA_CANCELAMENTO AS DataCancelamento,
                       MOTIVO AS Motivo,
                       MOTIVO_PRE_DEFINIDO AS MotivoPreDefinido,
                       TICKET AS Ticket,
                       PEDIDO AS Pedido
                  FROM DADOS_CANCELAMENTO
                 WHERE DATA_PARA_TRANSFERENCIA > {0}";
        }

        public String GetTableName()
        {
            return "DADOS_CANCELAMENTO";
        }

        public WSResponse Send(IntegrationService.DadosCancelamento item, IntegrationService.IntegrationServiceSoapClient wsclient, IntegrationService.Credentials credentials)
        {
            // A status other than Success makes the worker log this row and keep the old
            // last-success date.
            return wsclient.SalvarDadosCancelamento(credentials, item);
        }

        public void SetError(IntegrationService.DadosCancelamento source)
        {
        }
    }
}
