/*
 * Schedules the LOJAFORMAPGTO job: GetTriggers reads LOJAFORMAPGTO_* settings from
 * JobScheduler.parameters into one trigger with their defaults, and Execute creates a worker from
 * the Quartz context, runs Start and disposes it when the block ends.
 */
using System;
using System.Collections.Generic;
using Quartz;
using SELROZOQuartzService.core;
using ObreRix.Controller;

namespace ObreRix.Jobs
{
    [DisallowConcurrentExecution]
    public class LojaFormaPgto : IJobExtender
    {

        public List<SELROZOSimpleTrigger> GetTriggers()
        {
            List<SELROZOSimpleTrigger> lst = new List<SELROZOSimpleTrigger>();

            SELROZOSimpleTrigger trigger = new SELROZOSimpleTrigger();
            // The interval defaults to 30 seconds; a value such as "45" becomes 45L, while
            // non-numeric text makes Convert.ToInt64 throw.
            trigger.AddTrigger((JobScheduler.parameters["LOJAFORMAPGTO_INTERVAL"] == null) ? 30L : Convert.ToInt64(JobScheduler.parameters["LOJAFORMAPGTO_INTERVAL"]), SELROZOQuartzService.core.SELROZOSimpleTrigger.INTERVAL_SECS);
            trigger.AddTrigger((JobScheduler.parameters["LOJAFORMAPGTO_HOUR"] == null) ? "23" : JobScheduler.parameters["LOJAFORMAPGTO_HOUR"], SELROZOSimpleTrigger.SCHEDULE_UNIT.HOUR);
            trigger.AddTrigger((JobScheduler.parameters["LOJAFORMAPGTO_MINUTE"] == null) ? "00" : JobScheduler.parameters["LOJAFORMAPGTO_MINUTE"], SELROZOSimpleTrigger.SCHEDULE_UNIT.MINUTE);
            trigger.AddTrigger((JobScheduler.parameters["LOJAFORMAPGTO_SECOND"] == null) ? "00" : JobScheduler.parameters["LOJAFORMAPGTO_SECOND"], SELROZOSimpleTrigger.SCHEDULE_UNIT.SECOND);
            // The job code is LOJAFORMAPGTO while the worker type is
            // SELROZOQuartzLojaFormaPagamento.
            trigger.SetExecutableInternalCode(SELROZOQuartzService.core.JOB_INTERNAL_CODE.LOJAFORMAPGTO);
            lst.Add(trigger);
            return lst;
        }

        public void Execute(IJobExecutionContext context)
        {
            // Disposal runs even if Start throws, so each firing releases its own worker.
            using (SELROZOQuartzLojaFormaPagamento cLojaFormaPgto = new SELROZOQuartzLojaFormaPagamento(context))
            {
                cLojaFormaPgto.Start();
            }
        }
    }
}
