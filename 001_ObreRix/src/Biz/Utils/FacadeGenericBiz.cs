namespace ObreRix.Biz.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ObreRix.Core;
    using ObreRix.IntegrationService;
    using ObreRix.Model;

    /// <summary>
    /// The shared sync worker: sends the ERP rows of one record type changed since the table's last
    /// success to the web service, then moves the last success to the start of this run.
    /// </summary>
    public class FacadeGenericBiz<T> where T : class
    {
        private readonly IGenericBiz<T> biz;
        private readonly String connectionStringERP;

        public FacadeGenericBiz(IGenericBiz<T> biz, String connectionStringERP)
        {
            this.biz = biz;
            this.connectionStringERP = connectionStringERP;
        }

        public void Processar()
        {
            DateTime inicio = DateTime.Now;
            String table = biz.GetTableName();
            IntegrationServiceSoapClient client = null;
            try
            {
                var credentials = Core.Credentials.GetCredentials();
                client = new IntegrationServiceSoapClient();
                // With no success yet, every row goes.
                DateTime last = client.GetUltExecucaoSucesso(credentials, table, credentials.Filial) ?? new DateTime(1900, 1, 1);

                List<T> rows;
                using (var db = new LinxDataContext(connectionStringERP))
                    rows = db.ExecuteQuery<T>(biz.GetQuery(last), last).ToList();

                bool allSent = true;
                foreach (T row in rows)
                {
                    WSResponse answer = biz.Send(row, client, credentials);
                    if (answer.Status != Status.Success)
                    {
                        allSent = false;
                        biz.SetError(row);
                        Logger.GenerateLog(table, answer.Status + ": " + answer.Message);
                    }
                }

                // A refused row keeps the date, so it goes again on the next run.
                if (allSent)
                    client.SetUltExecucaoSucesso(credentials, table, credentials.Filial, inicio);
            }
            catch (Exception exception)
            {
                Logger.GenerateLog(exception);
            }
            finally
            {
                if (client != null)
                    client.Abort();
            }
        }
    }
}
