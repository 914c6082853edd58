/*
 * Supplies the loyalty-customer details to the generic batch sender: the source table, the query
 * that picks pending rows, the web-service call for one item, and writing a failed send back onto
 * the matching row. The query and SetError share the SALVO and RESULTADO_ULTIMO_ENVIO columns.
 * Once SetError stores a non-null result, that row no longer matches the pending filter.
 */
using System;
using System.Data;
using System.Linq;
using ObreRix.DAO.DAOGenerico;
using ObreRix.Biz.Utils;
using ObreRix.IntegrationService;
using iappsmc.core.logging;
using iappsmc.sys.controladorarquivo.util.extencoes;
using ObreRix.Model;

namespace ObreRix.Biz
{
    internal partial class ClienteFidelidade : IGenericBiz<IntegrationService.ClienteFidelidade>
    {
        public string GetDataToFile()
        {
            return "ClienteFidelidade";
        }

        public string GetQuery(DateTime dt)
        {
            // Picks at most NumRegistrosEnvioPorLote rows that are unsaved and have no send
            // result, in ascending ID order. A null @ID removes the lower bound.
            var sql = string.Format(@"
                    select top " + NumRegistrosEnvioPorLote + @" * from CLIENTE_FIDELIDADE_VAREJO 
                    where SALVO = 0 AND RESULTADO_ULTIMO_ENVIO IS NULL                    
                    and  (ID >= @ID or @ID is null) 
                    order by ID");
            return String.Format(sql, dt.ToString("yyyy-MM-dd HH:mm:ss.fffffff"));
        }

        public string GetTableName()
        {
            return "CLIENTE_FIDELIDADE_VAREJO";
        }

        public IntegrationService.Cliente GetCliente(string codigo)
        {
            return null;
        }

        public WSResponse Send(IntegrationService.ClienteFidelidade item, IntegrationServiceSoapClient wsclient, Credentials credentials)
        {
            LogSistema.Log("Enviar->", log.Debug);
            return wsclient.ConsultaClienteFidelidade(item, credentials);
        }

        public void SetError(IntegrationService.ClienteFidelidade source)
        {
            using (var ctx = new LinxDataContext(TALLEDEXService.Configuracoes.ConnectionStringERP))
            {
                // Several rows may share the customer document, and only the last one the database
                // returns is updated. With no match, nothing is written.
                var dbCF = ctx.CLIENTE_FIDELIDADE_VAREJOs.Where(p => p.CGC_CLIENTE == source.CodigoCliente).AsEnumerable().LastOrDefault();
                if (dbCF == null)
                {
                    return;
                }
                dbCF.ATUALIZACAO_SISTEMA = DateTime.Now;
                dbCF.SALVO = false;
                dbCF.RESULTADO_ULTIMO_ENVIO = source.ResultadoUltimoEnvio;
                ctx.SubmitChanges();
            }
        }
    }
}
