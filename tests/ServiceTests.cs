/*
 * Starts the job scheduler and checks how parameters shape it: which jobs get a trigger, of which
 * kind, and with what timing. It also checks the scheduled log cleaner, parameter storage,
 * per-store credentials and where logs are written. Each test gets its own instance, so each gets
 * a fresh Store (a new ERP database and a running web-service process) and its own temp log
 * folder. Parameters are always written before JobScheduler.Start, and the assertions then inspect
 * the scheduler that Start left running. Dispose stops the scheduler before tearing down the store
 * and the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using ObreRix.Core;
using Quartz;
using Quartz.Impl;
using Quartz.Impl.Matchers;
using SELROZOQuartzService.core;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Joins the collection that runs Store-based classes one at a time, since they share the ERP
    /// file and port 8732.
    /// </summary>
    [Collection("Store")]
    public class ServiceTests : IDisposable
    {
        private readonly Store store = new Store();
        /// <summary>
        /// A new random folder per test, so log files from one test never meet another's
        /// assertions.
        /// </summary>
        private readonly string logFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            // Stopping the scheduler first keeps its jobs, such as the log cleaner, from running
            // against a store or folder that is being removed.
            JobScheduler.Stop();
            store.Dispose();
            Directory.Delete(logFolder, true);
        }

        [Fact]
        public void SchedulerTurnsParametersIntoTriggersAndSkipsJobsWithout()
        {
            // COLECAO gets a 5-second repeat. FILIAL gets interval 0 plus hour 6 and minute 30,
            // which the assertions expect as a daily cron trigger instead of a repeat.
            Utils.SetParameterValue("COLECAO_INTERVAL", "5");
            Utils.SetParameterValue("FILIAL_INTERVAL", "0");
            Utils.SetParameterValue("FILIAL_HOUR", "6");
            Utils.SetParameterValue("FILIAL_MINUTE", "30");

            JobScheduler.Start();
            // Expects the default factory to hand back the same scheduler instance that
            // JobScheduler.Start created.
            var scheduler = new StdSchedulerFactory().GetScheduler().Result;

            // Job keys are the jobs' full type names. Single() also asserts that each job holds
            // exactly one trigger.
            var colecao = (ISimpleTrigger)scheduler.GetTriggersOfJob(new JobKey(typeof(ObreRix.Jobs.Colecao).FullName)).Result.Single();
            Assert.Equal(TimeSpan.FromSeconds(5), colecao.RepeatInterval);
            // No CLIENTE interval is set here, so 30 seconds is the value the test expects when
            // the parameter is absent.
            var cliente = (ISimpleTrigger)scheduler.GetTriggersOfJob(new JobKey(typeof(ObreRix.Jobs.Cliente).FullName)).Result.Single();
            Assert.Equal(TimeSpan.FromSeconds(30), cliente.RepeatInterval);
            var filial = (ICronTrigger)scheduler.GetTriggersOfJob(new JobKey(typeof(ObreRix.Jobs.Filial).FullName)).Result.Single();
            // The cron fields are seconds 0, minute 30, hour 6 and every day, built from
            // FILIAL_HOUR and FILIAL_MINUTE.
            Assert.Equal("0 30 6 * * ?", filial.CronExpressionString);

            var jobs = scheduler.GetJobKeys(GroupMatcher<JobKey>.AnyGroup()).Result;
            // Ten jobs in total, with Produto absent, because the test expects jobs without
            // scheduling parameters to be skipped.
            Assert.Equal(10, jobs.Count);
            Assert.DoesNotContain(jobs, k => k.Name == typeof(ObreRix.Jobs.Produto).FullName);
            Assert.True(scheduler.GetJobDetail(new JobKey(typeof(ObreRix.Jobs.LogCleaner).FullName)).Result.ConcurrentExecutionDisallowed);
            Assert.True(scheduler.GetJobDetail(new JobKey(typeof(ObreRix.Jobs.DadosCancelamento).FullName)).Result.ConcurrentExecutionDisallowed);
        }

        [Fact]
        public void ScheduledLogCleanerFiresAndDeletesOnlyOldLogFiles()
        {
            Utils.SetParameterValue("DBSERVICE2_LOGPATH", logFolder);
            // A 10-day limit sits between the two files' ages: COLECAO.txt at 11 days must go and
            // CLIENTE.txt at 9 days must stay.
            Utils.SetParameterValue("LOGCLEANER_DAYS", "10");
            Logger.GenerateLog("COLECAO", "velho");
            Logger.GenerateLog("CLIENTE", "novo");
            File.SetLastWriteTime(Path.Combine(logFolder, "COLECAO.txt"), DateTime.Now.AddDays(-11));
            File.SetLastWriteTime(Path.Combine(logFolder, "CLIENTE.txt"), DateTime.Now.AddDays(-9));

            JobScheduler.Start();
            // Polls up to 100 times at 100 ms, about 10 seconds, for the scheduled cleaner to
            // fire. It stops early once the old file is gone.
            for (int i = 0; i < 100 && File.Exists(Path.Combine(logFolder, "COLECAO.txt")); i++)
                Thread.Sleep(100);

            Assert.False(File.Exists(Path.Combine(logFolder, "COLECAO.txt")));
            Assert.True(File.Exists(Path.Combine(logFolder, "CLIENTE.txt")));
        }

        [Fact]
        public void ParametersAreReadAndWrittenThroughTheErpTable()
        {
            Assert.Null(Parameter.GetParameter("LOJA_NOVA"));
            // The same name first gets a text value, then a date. The later asserts show that both
            // are kept and the date write leaves the text untouched.
            Utils.SetParameterValue("LOJA_NOVA", "000001");
            Utils.SetParameterValue("LOJA_NOVA", new DateTime(2026, 5, 4, 3, 2, 1));
            Utils.SetParameterValue("SO_DATA", new DateTime(2026, 1, 1));

            Assert.Equal("000001", Parameter.GetParameter("LOJA_NOVA"));
            Assert.Equal(new DateTime(2026, 5, 4, 3, 2, 1), Utils.GetParameter("LOJA_NOVA").DATEVALUE);
            // A parameter written only as a date has no text, so the text lookup returns null
            // while DATEVALUE holds the date.
            Assert.Null(Parameter.GetParameter("SO_DATA"));
            Assert.Equal(new DateTime(2026, 1, 1), Utils.GetParameter("SO_DATA").DATEVALUE);
        }

        [Fact]
        public void StoreCredentialsAreReadPerStore()
        {
            // With the per-store flag on, the login comes from WS_USER_ followed by the store
            // code, e.g. 000002 resolves to loja2.
            Utils.SetParameterValue("USE_FILIAL_CREDENTIALS", "True");
            Utils.SetParameterValue("WS_USER_000001", "loja1");
            Utils.SetParameterValue("WS_USER_000002", "loja2");
            try
            {
                Assert.Equal("loja1", Credentials.GetCredentials("000001").User);
                Assert.Equal("loja2", Credentials.GetCredentials("000002").User);
            }
            finally
            {
                // Back to the WS_USER login that the other tests use.
                Utils.SetParameterValue("USE_FILIAL_CREDENTIALS", "False");
                Credentials.GetCredentials(null);
            }
        }

        [Fact]
        public void LoggerWritesToTheLogPathOrTheProgramFolder()
        {
            Utils.SetParameterValue("DBSERVICE2_LOGPATH", logFolder);
            Logger.GenerateLog("FILIAL", "primeira");
            Logger.GenerateLog("FILIAL", "segunda");
            var lines = File.ReadAllLines(Path.Combine(logFolder, "FILIAL.txt"));
            // The second call appends to the same file rather than replacing it, and each line
            // ends with ": " followed by the message.
            Assert.Equal(2, lines.Length);
            Assert.EndsWith(": segunda", lines[1]);
            // An exception's message names its file, without the characters a file name can't hold.
            Logger.GenerateLog(new Exception("Could not connect to http://127.0.0.1:8731/"));
            // The glob matches only the start of the message, which the test expects to stay
            // intact at the beginning of the file name.
            Assert.Single(Directory.GetFiles(logFolder, "Could not connect to http*"));

            // An empty log path sends logs to the program's base directory.
            Utils.SetParameterValue("DBSERVICE2_LOGPATH", "");
            // A unique prefix keeps this file from colliding with any other file in the program
            // folder.
            string prefix = "LOG" + Guid.NewGuid().ToString("N");
            Logger.GenerateLog(prefix, "aqui");
            string inProgramFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, prefix + ".txt");
            Assert.True(File.Exists(inProgramFolder));
            // The file lies outside the temp folder that Dispose removes, so it is deleted here.
            File.Delete(inProgramFolder);
        }
    }
}
