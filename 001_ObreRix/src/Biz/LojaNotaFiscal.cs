/*
 * Supplies the invoice records to the shared sync worker: the query over LOJA_NOTA_FISCAL, the
 * table name that keys its last-success date, and the SalvarLojaNotaFiscal call that sends one
 * row.
 */
namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using System;

    public class LojaNotaFiscal : IGenericBiz<IntegrationService.LojaNotaFiscal>
    {
        public String GetDataToFile()
        {
            return null;
        }


        /// <summary>
        /// The aliases match the LojaNotaFiscal property names the rows are read into; each row
        /// carries its XML, XMLCancelamento and PDF strings whole, so one row can make a large
        /// request.
        /// </summary>
        public String GetQuery(DateTime dt)
        {
            // Rows changed since the last success; the date goes as the parameter {0}.
            return @"SELECT ID AS ID,
                       TABELA_ORIGEM AS TabelaOrigem,
                       CPF_CGC_ECF AS CpfCgcEcf,
                       EMISSAO AS Emissao,
                       FILIAL AS Filial,
                       MODELO AS Modelo,
                       NUMERO AS Numero,
                       ID_EQUIPAMENTO AS IDEquipamento,
                       PDF AS PDF,
                       PRODUCAO AS Producao,
                       SERIE AS Serie,
                       STATUS AS Status,
                       VALOR_TOTAL AS ValorTotal,
                       XML AS XML,
                       XML_CANCELAMENTO AS XMLCancelamento,
                       MOTIVO AS Motivo,
                       DATA_PARA_TRANSFERENCIA AS Data_Para_Transferencia
                  FROM LOJA_NOTA_FISCAL
                 WHERE DATA_PARA_TRANSFERENCIA > {0}";
        }

        public String GetTableName()
        {
            return "LOJA_NOTA_FISCAL";
        }

        public WSResponse Send(IntegrationService.LojaNotaFiscal item, IntegrationService.IntegrationServiceSoapClient wsclient, IntegrationService.Credentials credentials)
        {
            // One refused row keeps the date from moving, so every row since the old date is read
            // and sent again on the next run.
            return wsclient.SalvarLojaNotaFiscal(credentials, item);
        }

        public void SetError(IntegrationService.LojaNotaFiscal source)
        {
        }
    }
}
