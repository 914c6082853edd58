/*
 * Covers the biz execution log, which keeps two records: the last successful run per table and
 * store, and a message log whose writing depends on appSettings. To test those settings without
 * touching the test process's configuration, a helper copies the current config file with an added
 * appSettings block, runs GerarLog in a new application domain that reads the copy, and then
 * unloads that domain. GerarLogFromData is the code that runs inside that domain.
 */
using System;
using System.IO;
using System.Linq;
using EvsaVia.biz;
using EvsaVia.core;
using Xunit;

namespace Tests
{
    public class CentralLogTests
    {
        private readonly Credential credential = Central.NewCredential();

        [Fact]
        public void LastSuccessIsKeptPerTableAndStore()
        {
            var log = new Log(credential);
            // Nothing has been logged yet for this table and store, so there is no last success.
            Assert.Null(Log.GetUltExecucaoSucesso(credential, "Cliente", "000001"));
            log.SalvarLogTable("000001", new DateTime(2026, 1, 1, 8, 0, 0), "Cliente");
            log.SalvarLogTable("000002", new DateTime(2026, 1, 2), "Cliente");

            // Setting the last success for store 000002 leaves store 000001 with the time that
            // SalvarLogTable recorded.
            Log.SetUltExecucaoSucesso(credential, "Cliente", new DateTime(2026, 2, 1, 9, 30, 0), "000002");
            Assert.Equal(new DateTime(2026, 1, 1, 8, 0, 0), Log.GetUltExecucaoSucesso(credential, "Cliente", "000001"));
            Assert.Equal(new DateTime(2026, 2, 1, 9, 30, 0), Log.GetUltExecucaoSucesso(credential, "Cliente", "000002"));

            log.SetDataSincronizacao("Cliente", new DateTime(2026, 3, 1), "000001");
            log.SetDataSincronizacao("Cliente", new DateTime(2026, 4, 1), "000003");
            Log.SetUltExecucaoSucesso(credential, "Filial", new DateTime(2026, 3, 1), null);
            // ToList loads the rows before sorting; only the LastSuccessExec values are compared.
            Assert.Equal(new DateTime[] { new DateTime(2026, 2, 1, 9, 30, 0), new DateTime(2026, 3, 1) }, log.Query().Select(l => l.LastSuccessExec).ToList().OrderBy(d => d));
            Assert.Null(Log.GetUltExecucaoSucesso(credential, "Filial", null));
            Assert.NotNull(Log.GetUltExecucaoSucesso(credential, "Cliente", ""));
        }

        /// <summary>Runs GerarLog in an application domain whose config file carries the given appSettings.</summary>
        private void GerarLogWith(string appSettings, string message, ExecutionStatus status)
        {
            // Each call writes its own uniquely named temporary config file.
            string config = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");
            // The settings block goes just before connectionStrings, so the copy keeps the
            // connection string that Central.Open formats; this depends on the config holding a
            // literal <connectionStrings> tag.
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace("<connectionStrings>", "<appSettings>" + appSettings + "</appSettings><connectionStrings>"));
            // The new domain reads only this copy, so ConfigurationManager inside it sees the
            // added settings while the test domain's settings stay unchanged.
            var domain = AppDomain.CreateDomain("log", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // Plain values cross into the other domain: the contract, message and status. The
                // credential is rebuilt there from the contract and the fixed user.
                domain.SetData("args", new object[] { credential.Contract, message, status });
                domain.DoCallBack(GerarLogFromData);
            }
            finally
            {
                // Unloading comes before the file is deleted, so the domain has let go of its
                // config by then.
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        private static void GerarLogFromData()
        {
            var args = (object[])AppDomain.CurrentDomain.GetData("args");
            Log.GerarLog(Credential.GetCredential((string)args[0], Central.User, Central.Password), "Cliente", (string)args[1], (ExecutionStatus)args[2]);
        }

        [Fact]
        public void ExecutionLogFollowsItsSettings()
        {
            new Log(credential).SalvarLogTable("000001", DateTime.Today, "Cliente");
            // This runs under the test's own config, which has no log settings, and the message is
            // written.
            Log.GerarLog(credential, "Cliente", "ok", ExecutionStatus.Success);
            // With GenerateJustErrorLog set, an upper-case value included, a success message is
            // not written.
            GerarLogWith("<add key=\"GenerateJustErrorLog\" value=\"TRUE\"/>", "skipped", ExecutionStatus.Success);
            // The same setting still lets an error message through.
            GerarLogWith("<add key=\"GenerateJustErrorLog\" value=\"true\"/>", "falhou", ExecutionStatus.Error);
            // With GenerateLog false, even an error message is not written.
            GerarLogWith("<add key=\"GenerateLog\" value=\"False\"/>", "off", ExecutionStatus.Error);

            using (var db = Central.Open(credential))
                Assert.Equal(new[] { "falhou", "ok" }, db.LogTableExecution.Select(l => l.Message).OrderBy(m => m).ToArray());
        }
    }
}
