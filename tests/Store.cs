/*
 * Gives each test a new ERP database and a running web-service process on port 8732 that appends
 * every call it receives to a records file. It also provides helpers to run SQL on the ERP, read
 * those records back, and build a SOAP client with matching credentials. The constructor clears
 * the ERP file, writes the login parameters, then starts the process with that same login. Dispose
 * kills the process and removes the records file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ObreRix.Model;
using Xunit;

namespace Tests
{
    /// <summary>001's tests share the ERP file and the web service's port, so they run one at a time.</summary>
    [CollectionDefinition("Store", DisableParallelization = true)]
    public class StoreCollection
    {
    }

    /// <summary>A new ERP database with the web-service login parameters, and the web-service stand-in.</summary>
    public class Store : IDisposable
    {
        /// <summary>
        /// The same user and password go both into the ERP parameters and to the web-service
        /// process, so jobs reading the parameters are accepted.
        /// </summary>
        public const string User = "loja";
        public const string Password = "segredo";
        /// <summary>
        /// A unique path per Store, handed to the process, which writes one line per received call.
        /// </summary>
        public readonly string Records = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
        private Process webService;

        public Store()
        {
            // Deleting erp.sdf under the program folder means no rows or parameters from an
            // earlier test remain.
            var erp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "erp", "erp.sdf");
            if (File.Exists(erp))
                File.Delete(erp);
            // Written after the delete, so the login is stored in the new database.
            ObreRix.Core.Utils.SetParameterValue("WS_USER", User);
            ObreRix.Core.Utils.SetParameterValue("WS_PASS", Password);
            StartWebService(User, Password);
        }

        public void StartWebService(string user, string password)
        {
            // Stops any running process first, so restarting with another login never leaves two
            // processes competing for the port.
            StopWebService();
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IntegrationServiceStandIn.exe");
            // Runs the executable under mono with the port, user, password and records path as
            // arguments; standard output is redirected so it can be read below.
            webService = Process.Start(new ProcessStartInfo("mono", string.Join(" ", exe, "8732", user, password, Records)) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading one line blocks until the process writes its first output, which the tests
            // take as ready. If it exits first, ReadLine returns null and the wait ends.
            webService.StandardOutput.ReadLine();
        }

        private void StopWebService()
        {
            // Kill is called only while the process runs, but the wait applies to any started
            // process, so the port is freed before the next start.
            if (webService != null && !webService.HasExited)
                webService.Kill();
            if (webService != null)
                webService.WaitForExit();
        }

        public void Dispose()
        {
            StopWebService();
            File.Delete(Records);
        }

        public static void Execute(string sql, params object[] values)
        {
            // Opens a new data context per call and disposes it afterwards. The values fill {0},
            // {1} and so on in the SQL text.
            using (var db = new LinxDataContext(Utils.ConnectionStringERP))
                db.ExecuteCommand(sql, values);
        }

        /// <summary>The records the web service received: operation and element.</summary>
        public List<Tuple<string, XElement>> Received()
        {
            // No records file means the service has received nothing yet.
            if (!File.Exists(Records))
                return new List<Tuple<string, XElement>>();
            // Each line is the operation, a space, then the element's XML. For example
            // "SalvarColecao <Colecao>…" becomes ("SalvarColecao", the Colecao element).
            return File.ReadAllLines(Records).Select(l => Tuple.Create(l.Substring(0, l.IndexOf(' ')), XElement.Parse(l.Substring(l.IndexOf(' ') + 1)))).ToList();
        }

        public static ObreRix.IntegrationService.IntegrationServiceSoapClient Client()
        {
            return new ObreRix.IntegrationService.IntegrationServiceSoapClient();
        }

        public static ObreRix.IntegrationService.Credentials Credentials()
        {
            return new ObreRix.IntegrationService.Credentials { User = User, Password = Password };
        }
    }
}
