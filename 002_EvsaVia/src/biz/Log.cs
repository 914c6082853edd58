/*
 * Reads and writes two audit tables through a ModelDataContext built from a credential. A LogTable
 * row holds the last successful run for a table name, optionally per branch code: the setters
 * overwrite its LastSuccessExec and the getter reads it back, filtering by branch only when one is
 * given. GerarLog appends LogTableExecution entries linked to a LogTable row by its ID, gated by
 * two appSettings switches, and writes exceptions from its try block to a text file. Each method
 * except Query opens and disposes its own context.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;
using EvsaVia.entity;
using System.Configuration;

namespace EvsaVia.biz
{
    public class Log
    {
        private Credential credential;
        public Log(Credential credential)
        {
            this.credential = credential;
        }

        /// <summary>
        /// The context is left undisposed because the returned query is deferred and runs against
        /// it only when enumerated; callers can add filters before that.
        /// </summary>
        public IQueryable<EvsaVia.model.LogTable> Query()
        {
            ModelDataContext dataContext = new ModelDataContext(credential);
            return dataContext.LogTable;
        }

        /// <summary>
        /// Método utilizado para salvar os dados da LogTable
        /// </summary>
        public void SalvarLogTable(string clifor, DateTime ultexecsucesso, string table)
        {
            using (ModelDataContext dataContext = new ModelDataContext(credential))
            {
                // Every call inserts a new row with a fresh Guid without looking for an existing
                // one; LastExec gets today's date at midnight, while the given value goes to
                // LastSuccessExec.
                dataContext.LogTable.InsertOnSubmit(new LogTable { BranchCode = clifor, ID = Guid.NewGuid(), LastExec = DateTime.Today, LastSuccessExec = ultexecsucesso, Message = String.Empty, Status = 0, Table = table });
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Método utilizado para definir a data de sincronização em cada tabela
        /// </summary>
        public void SetDataSincronizacao(string tabela, DateTime data, string clifor)
        {
            using (ModelDataContext dataContext = new ModelDataContext(credential))
            {
                var logTable = dataContext.LogTable.Where(a => a.Table == tabela);

                // A null or empty branch code drops the branch filter, so the first row for the
                // table, from any branch, is taken.
                if (!String.IsNullOrEmpty(clifor))
                    logTable = logTable.Where(a => a.BranchCode == clifor);

                var reg = logTable.FirstOrDefault();
                // If no row matches the table and branch, nothing is written: another branch's
                // row is left as it is.
                if (reg == null)
                    return;

                reg.LastSuccessExec = data;
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Método utilizado para retornar a ultima executação com sucesso
        /// </summary>
        public static DateTime? GetUltExecucaoSucesso(Credential credential, string tabela, string clifor)
        {
            using (ModelDataContext dataContext = new ModelDataContext(credential))
            {
                // Same lookup as SetDataSincronizacao; the null return lets callers tell a table
                // with no row from one that has a date.
                var iqueryable = dataContext.LogTable.Where(a => a.Table.Equals(tabela));

                if (!String.IsNullOrEmpty(clifor))
                    iqueryable = iqueryable.Where(a => a.BranchCode.Equals(clifor));

                var logtable = iqueryable.FirstOrDefault();

                if (logtable == null)
                    return null;
                return logtable.LastSuccessExec;
            }
        }

        /// <summary>
        /// Método utilizado para definir a ultima data de sucesso de cada tabela
        /// </summary>
        public static void SetUltExecucaoSucesso(Credential credential, string tabela, DateTime ultexec, string clifor)
        {
            using (ModelDataContext dataContext = new ModelDataContext(credential))
            {
                // Static twin of SetDataSincronizacao: same filter, and nothing is written when no
                // row matches.
                var iqueryable = dataContext.LogTable.Where(a => a.Table.Equals(tabela));

                if (!String.IsNullOrEmpty(clifor))
                    iqueryable = iqueryable.Where(a => a.BranchCode.Equals(clifor));

                var logtable = iqueryable.FirstOrDefault();

                if (logtable == null)
                    return;
                logtable.LastSuccessExec = ultexec;
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Método estático utilizado para gerar logs dos ws
        /// </summary>
        public static void GerarLog(Credential credential, string tabela, string Message, ExecutionStatus status)
        {
            try
            {
                string param = ConfigurationManager.AppSettings["GenerateLog"];
                // Only the text false, in any case, disables logging; a missing key or any other
                // value keeps it on. Example: GenerateLog=FALSE returns here for every status.
                if (param != null && Boolean.FalseString.Equals(param, StringComparison.InvariantCultureIgnoreCase) )
                    return;

                string param2 = ConfigurationManager.AppSettings["GenerateJustErrorLog"];
                // With GenerateJustErrorLog=true (any case), Success entries are dropped and every
                // other status is still logged.
                if (param2 != null && Boolean.TrueString.Equals(param2, StringComparison.InvariantCultureIgnoreCase))
                    if(status == ExecutionStatus.Success) //Gera log apenas de erros
                        return;

                using (ModelDataContext dataContext = new ModelDataContext(credential))
                {
                    // Takes the first row with this table name regardless of branch; its ID links
                    // the entry.
                    LogTable logTable = dataContext.LogTable.FirstOrDefault(a => a.Table.Equals(tabela));

                    // Date is local time with time of day, unlike the date-only LastExec, and
                    // Status keeps the enum's integer value.
                    dataContext.LogTableExecution.InsertOnSubmit(new LogTableExecution
                    {
                        Date = DateTime.Now,
                        ID = System.Guid.NewGuid(),
                        Message = Message,
                        Status = (int)status,
                        TableID = logTable.ID
                    });

                    dataContext.SubmitChanges();
                }
            }
            catch (Exception e)
            {
                // The file name gets a fresh Guid per error, so concurrent failures never
                // overwrite each other. The folder is made when missing.
                Directory.CreateDirectory(@"c:\temp\EvsaVia");
                // An exception raised while creating the folder or writing this file is not caught
                // and reaches the caller.
                File.WriteAllText(@"c:\temp\EvsaVia\ErroWS"+System.Guid.NewGuid().ToString()+ ".txt", e.ToString());
            }
        }

        /// <summary>
        /// Skips both settings, so entries are written whatever GenerateLog says; with TableID null
        /// they are tied to no LogTable row.
        /// </summary>
        public static void GerarLogTestes(Credential credential, string tabela, string Message, ExecutionStatus status)
        {
            try
            {
                using (ModelDataContext dataContext = new ModelDataContext(credential))
                {
                    LogTable logTable = dataContext.LogTable.FirstOrDefault(a => a.Table.Equals(tabela));

                    dataContext.LogTableExecution.InsertOnSubmit(new LogTableExecution
                    {
                        Date = DateTime.Now,
                        ID = System.Guid.NewGuid(),
                        Message = Message,
                        Status = (int)status,
                        TableID = null
                    });

                    dataContext.SubmitChanges();
                }
            }catch (Exception e)
            {
                Directory.CreateDirectory(@"c:\temp\EvsaVia");
                File.WriteAllText(@"c:\temp\EvsaVia\ErroWS"+System.Guid.NewGuid().ToString()+".txt", e.ToString());
            }
        }

    }
}
