/*
 * Schedules and runs the DADOSCANCELAMENTO job: GetTriggers reads four DADOSCANCELAMENTO_*
 * settings from the shared JobScheduler.parameters, falls back to defaults for those that are
 * missing and returns them as one trigger, and Execute hands the Quartz context to
 * SELROZOQuartzDadosCancelamento and calls Start.
 */
using System;
using System.Collections.Generic;
using Quartz;
using ObreRix.Controller;
using SELROZOQuartzService.core;

namespace ObreRix.Jobs
{
    /// <summary>
    /// Runs on the schedule built below; the worker is created fresh for every firing. Concurrent
    /// runs are blocked by Quartz.
    /// </summary>
    [DisallowConcurrentExecution]
    public class DadosCancelamento : IJobExtender
    {
        public List<SELROZOSimpleTrigger> GetTriggers()
        {
            List<SELROZOSimpleTrigger> lst = new List<SELROZOSimpleTrigger>();

            SELROZOSimpleTrigger trigger = new SELROZOSimpleTrigger();
            // If the key is absent, 30L is used with INTERVAL_SECS; text such as "abc" makes
            // Convert.ToInt64 throw, so GetTriggers fails instead of returning a trigger.
            trigger.AddTrigger((JobScheduler.parameters["DADOSCANCELAMENTO_INTERVAL"] == null) ? 30L : Convert.ToInt64(JobScheduler.parameters["DADOSCANCELAMENTO_INTERVAL"]), SELROZOQuartzService.core.SELROZOSimpleTrigger.INTERVAL_SECS);
            trigger.AddTrigger((JobScheduler.parameters["DADOSCANCELAMENTO_HOUR"] == null) ? "23" : JobScheduler.parameters["DADOSCANCELAMENTO_HOUR"], SELROZOSimpleTrigger.SCHEDULE_UNIT.HOUR);
            trigger.AddTrigger((JobScheduler.parameters["DADOSCANCELAMENTO_MINUTE"] == null) ? "00" : JobScheduler.parameters["DADOSCANCELAMENTO_MINUTE"], SELROZOSimpleTrigger.SCHEDULE_UNIT.MINUTE);
            trigger.AddTrigger((JobScheduler.parameters["DADOSCANCELAMENTO_SECOND"] == null) ? "00" : JobScheduler.parameters["DADOSCANCELAMENTO_SECOND"], SELROZOSimpleTrigger.SCHEDULE_UNIT.SECOND);
            trigger.SetExecutableInternalCode(SELROZOQuartzService.core.JOB_INTERNAL_CODE.DADOSCANCELAMENTO);
            lst.Add(trigger);
            return lst;
        }

        public void Execute(IJobExecutionContext context)
        {
            // Disposal at the end of the using block runs even when Start throws.
            using (SELROZOQuartzDadosCancelamento cDadosCancelamento = new SELROZOQuartzDadosCancelamento(context))
            {
                cDadosCancelamento.Start();
            }
        }
    }
}
