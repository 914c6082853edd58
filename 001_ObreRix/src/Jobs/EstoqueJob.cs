/*
 * Supplies Quartz with the stock job: GetTriggers reads ESTOQUE_* keys from
 * JobScheduler.parameters, not keys named after the class, builds one trigger coded
 * JOB_INTERNAL_CODE.ESTOQUE, and Execute runs a fresh SELROZOQuartzEstoque on the context and
 * disposes it.
 */
using System;
using System.Collections.Generic;
using ObreRix.Core;
using Quartz;
using SELROZOQuartzService.core;
using ObreRix.Controller;

namespace ObreRix.Jobs
{
    [DisallowConcurrentExecution]
    public class EstoqueJob : IJobExtender
    {

        public List<SELROZOSimpleTrigger> GetTriggers()
        {
            List<SELROZOSimpleTrigger> lst = new List<SELROZOSimpleTrigger>();

            SELROZOSimpleTrigger trigger = new SELROZOSimpleTrigger();
            // ESTOQUE_INTERVAL defaults to 30 seconds; a value of "300" gives 300L, and
            // non-numeric text throws during conversion.
            trigger.AddTrigger((JobScheduler.parameters["ESTOQUE_INTERVAL"] == null) ? 30L : Convert.ToInt64(JobScheduler.parameters["ESTOQUE_INTERVAL"]), SELROZOQuartzService.core.SELROZOSimpleTrigger.INTERVAL_SECS);
            trigger.AddTrigger((JobScheduler.parameters["ESTOQUE_HOUR"] == null) ? "23" : JobScheduler.parameters["ESTOQUE_HOUR"], SELROZOSimpleTrigger.SCHEDULE_UNIT.HOUR);
            trigger.AddTrigger((JobScheduler.parameters["ESTOQUE_MINUTE"] == null) ? "00" : JobScheduler.parameters["ESTOQUE_MINUTE"], SELROZOSimpleTrigger.SCHEDULE_UNIT.MINUTE);
            trigger.AddTrigger((JobScheduler.parameters["ESTOQUE_SECOND"] == null) ? "00" : JobScheduler.parameters["ESTOQUE_SECOND"], SELROZOSimpleTrigger.SCHEDULE_UNIT.SECOND);
            trigger.SetExecutableInternalCode(SELROZOQuartzService.core.JOB_INTERNAL_CODE.ESTOQUE);
            lst.Add(trigger);
            return lst;
        }

        public void Execute(IJobExecutionContext context)
        {
            // The worker exists only for this firing and is disposed when the block exits, even if
            // Start throws.
            using (SELROZOQuartzEstoque cEstoque = new SELROZOQuartzEstoque(context))
            {
                cEstoque.Start();
            }
        }
    }
}
