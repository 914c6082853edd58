/*
 * Runs each sync job directly against the ERP and the web-service process. It checks that a job
 * sends only rows changed after the last recorded success, fills each text field from its own ERP
 * column, and moves the last success forward. InsertRow builds rows from the table's schema so
 * every text column holds a marker naming its row and column. The shared assertion reads those
 * markers back from the recorded elements. Further tests cover a denied login, a missing table and
 * the wholesale-customer filter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ObreRix.Model;
using SELROZOQuartzService.core;
using Xunit;

namespace Tests
{
    [Collection("Store")]
    public class SyncJobTests : IDisposable
    {
        /// <summary>
        /// The last success the web service is told before each job run. Rows are dated a minute, a
        /// day before or a day after it.
        /// </summary>
        private static readonly DateTime LastSuccess = new DateTime(2026, 6, 1, 12, 0, 0);
        private readonly Store store = new Store();
        private readonly string logFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

        public SyncJobTests()
        {
            // Field initializers run first, so the Store already exists and the log path goes into
            // its new database.
            ObreRix.Core.Utils.SetParameterValue("DBSERVICE2_LOGPATH", logFolder);
        }

        public void Dispose()
        {
            store.Dispose();
            Directory.Delete(logFolder, true);
        }

        public class Column
        {
            public string name;
            public string type;
        }

        /// <summary>
        /// An ERP row changed at the given time: each text column holds "marker:COLUMN", the others a
        /// value of their type, unless overridden (null: left NULL).
        /// </summary>
        private static void InsertRow(string table, string marker, DateTime changed, params Tuple<string, object>[] overrides)
        {
            List<Column> columns;
            using (var db = new LinxDataContext(Utils.ConnectionStringERP))
                columns = db.ExecuteQuery<Column>("PRAGMA table_info(" + table + ")").ToList();
            // DATA_PARA_TRANSFERENCIA gets the change time. A CHAR-typed column NOME with marker A
            // gets "A:NOME", DATETIME columns a fixed date, UNIQUEIDENTIFIER columns a new Guid,
            // and every other type 1.
            var values = columns.ToDictionary(c => c.name, c => c.name == "DATA_PARA_TRANSFERENCIA" ? changed : c.type.Contains("CHAR") ? marker + ":" + c.name
                : c.type == "DATETIME" ? new DateTime(2026, 1, 2) : c.type == "UNIQUEIDENTIFIER" ? (object)Guid.NewGuid() : 1);
            foreach (var o in overrides)
                values[o.Item1] = o.Item2;
            // A null override drops the column from the INSERT, so it stays NULL.
            var set = values.Where(v => v.Value != null).ToList();
            // Names, placeholders {0}, {1}… and values are all produced from the same list, so
            // they stay in matching order.
            Store.Execute("INSERT INTO " + table + " (" + string.Join(", ", set.Select(v => v.Key)) + ") VALUES (" + string.Join(", ", set.Select((v, i) => "{" + i + "}")) + ")", set.Select(v => v.Value).ToArray());
        }

        private static string ErpColumn(string field)
        {
            // CodAdministradora is mapped by hand. Other names get an underscore at each case
            // boundary and are upper-cased, e.g. CodigoCliente becomes CODIGO_CLIENTE and
            // CNPJFilial becomes CNPJ_FILIAL.
            return field == "CodAdministradora" ? "CODIGO_ADMINISTRADORA" : Regex.Replace(field, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", "_").Replace("__", "_").ToUpperInvariant();
        }

        /// <summary>
        /// Two rows changed after the last success and one before: the job sends the two, each text
        /// field from its own ERP column, and moves the last success to the run.
        /// </summary>
        private void AssertJobSendsRowsChangedSinceLastSuccess(IJobExtender job, string operation, string erpTable, string wsTable, int textFields, params Tuple<string, object>[] overrides)
        {
            var client = Store.Client();
            client.SetUltExecucaoSucesso(Store.Credentials(), wsTable, null, LastSuccess);
            InsertRow(erpTable, "A", LastSuccess.AddDays(1), overrides);
            InsertRow(erpTable, "B", LastSuccess.AddMinutes(1), overrides);
            InsertRow(erpTable, "OLD", LastSuccess.AddDays(-1), overrides);
            // One second earlier than now, so a last-success time stamped at the very start of the
            // run still falls in range.
            var start = DateTime.Now.AddSeconds(-1);

            // The job runs synchronously with no scheduler context.
            job.Execute(null);

            var received = store.Received();
            Assert.All(received, r => Assert.Equal(operation, r.Item1));
            // Only values shaped like MARKER:COLUMN count, so numbers, dates and Guids are left
            // out.
            var markers = received.Select(r => r.Item2.Elements().Where(e => Regex.IsMatch(e.Value, "^[A-Z]+:[A-Z_]+$")).ToList()).ToList();
            // The first marker names the row. Sorting makes send order irrelevant, and OLD must
            // not appear.
            Assert.Equal(new[] { "A", "B" }, markers.Select(m => m.First().Value.Split(':')[0]).OrderBy(m => m).ToArray());
            Assert.All(markers, m => Assert.Equal(textFields, m.Count));
            // Each element's name, converted by ErpColumn, must equal the column named in its own
            // marker, proving no field was read from another column.
            Assert.All(markers.SelectMany(m => m), e => Assert.Equal(ErpColumn(e.Name.LocalName), e.Value.Split(':')[1]));
            Assert.InRange(client.GetUltExecucaoSucesso(Store.Credentials(), wsTable, null).Value, start, DateTime.Now);
        }

        [Fact]
        public void AdmCartao()
        {
            AssertJobSendsRowsChangedSinceLastSuccess(new ObreRix.Jobs.AdmCartao(), "SalvarAdministradoraCartao", "ADMINISTRADORAS_CARTAO", "ADMINISTRADORA_CARTAO", 2);
        }

        [Fact]
        public void Cliente()
        {
            AssertJobSendsRowsChangedSinceLastSuccess(new ObreRix.Jobs.Cliente(), "SalvarCliente", "CLIENTE", "CLIENTE", 19);
        }

        [Fact]
        public void ClienteAtacadoSendsOnlyWholesaleCustomers()
        {
            // A row with no wholesale code, changed inside the window. If the job sent it, the
            // helper's A-and-B check would fail.
            InsertRow("CLIENTE", "VAREJO", LastSuccess.AddDays(2), Tuple.Create("CODIGO_CLIENTE_ATACADO", (object)null));
            AssertJobSendsRowsChangedSinceLastSuccess(new ObreRix.Jobs.ClienteAtacado(), "SalvarCliente", "CLIENTE", "CLIENTE", 19);
        }

        [Fact]
        public void Colecao()
        {
            AssertJobSendsRowsChangedSinceLastSuccess(new ObreRix.Jobs.Colecao(), "SalvarColecao", "COLECAO", "COLECAO", 2);
        }

        [Fact]
        public void DadosCancelamento()
        {
            AssertJobSendsRowsChangedSinceLastSuccess(new ObreRix.Jobs.DadosCancelamento(), "SalvarDadosCancelamento", "DADOS_CANCELAMENTO", "DADOS_CANCELAMENTO", 8);
        }

        [Fact]
        public void EstoqueJob()
        {
            AssertJobSendsRowsChangedSinceLastSuccess(new ObreRix.Jobs.EstoqueJob(), "SalvarEstoque", "ESTOQUE", "ESTOQUE", 3);
        }

        [Fact]
        public void Filial()
        {
            AssertJobSendsRowsChangedSinceLastSuccess(new ObreRix.Jobs.Filial(), "SalvarFilial", "FILIAL", "FILIAL", 13);
        }

        [Fact]
        public void LojaFormaPgto()
        {
            AssertJobSendsRowsChangedSinceLastSuccess(new ObreRix.Jobs.LojaFormaPgto(), "SalvarLojaFormaPgto", "LOJA_FORMA_PGTO", "LOJA_FORMA_PGTO", 2);
        }

        [Fact]
        public void LojaNotaFiscal()
        {
            AssertJobSendsRowsChangedSinceLastSuccess(new ObreRix.Jobs.LojaNotaFiscal(), "SalvarLojaNotaFiscal", "LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL", 10);
        }

        [Fact]
        public void RefusedRowsAreLoggedAndNotSent()
        {
            // The process now expects another password than the one in the ERP parameters, so
            // every call the job makes is denied.
            store.StartWebService(Store.User, "outra");
            InsertRow("COLECAO", "A", LastSuccess.AddDays(1));

            new ObreRix.Jobs.Colecao().Execute(null);

            Assert.Empty(store.Received());
            Assert.Contains("AccessDenied", File.ReadAllText(Path.Combine(logFolder, "COLECAO.txt")));
            // Restarts with the matching login.
            store.StartWebService(Store.User, Store.Password);
        }

        [Fact]
        public void UnreadableErpIsLoggedAndTheDateStays()
        {
            // Dropping the table makes the job's ERP read fail.
            Store.Execute("DROP TABLE COLECAO");

            new ObreRix.Jobs.Colecao().Execute(null);

            // The error is logged to a file whose name contains the exception message.
            Assert.Contains(Directory.GetFiles(logFolder), f => f.Contains("no such table: COLECAO"));
            // Still null, because a failed run must not record a success.
            Assert.Null(Store.Client().GetUltExecucaoSucesso(Store.Credentials(), "COLECAO", null));
        }
    }
}
