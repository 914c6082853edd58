/*
 * Schedules and runs the ADMCARTAO job for Quartz: GetTriggers builds one SELROZOSimpleTrigger
 * from the ADMCARTAO_* entries of the shared JobScheduler.parameters and tags it with
 * JOB_INTERNAL_CODE.ADMCARTAO, and Execute creates a SELROZOQuartzAdm_Cartao from the firing's
 * context, calls Start and disposes it.
 */
using System;
using System.Collections.Generic;
using ObreRix.Core;
using Quartz;
using SELROZOQuartzService.core;
using ObreRix.Controller;

namespace ObreRix.Jobs
{
    /// <summary>
    /// Quartz will not start this job detail again while an earlier run is still executing, so runs
    /// of this job never overlap.
    /// </summary>
    [DisallowConcurrentExecution]
    public class AdmCartao : IJobExtender
    {

        public List<SELROZOSimpleTrigger> GetTriggers()
        {
            List<SELROZOSimpleTrigger> lst = new List<SELROZOSimpleTrigger>();

            SELROZOSimpleTrigger trigger = new SELROZOSimpleTrigger();
            // A missing ADMCARTAO_INTERVAL falls back to 30 with unit INTERVAL_SECS; a value that
            // is present must be whole-number text, or Convert.ToInt64 throws and GetTriggers
            // throws instead of returning the list.
            trigger.AddTrigger((JobScheduler.parameters["ADMCARTAO_INTERVAL"] == null) ? 30L : Convert.ToInt64(JobScheduler.parameters["ADMCARTAO_INTERVAL"]), SELROZOQuartzService.core.SELROZOSimpleTrigger.INTERVAL_SECS);
            trigger.AddTrigger((JobScheduler.parameters["ADMCARTAO_HOUR"] == null) ? "23" : JobScheduler.parameters["ADMCARTAO_HOUR"], SELROZOSimpleTrigger.SCHEDULE_UNIT.HOUR);
            trigger.AddTrigger((JobScheduler.parameters["ADMCARTAO_MINUTE"] == null) ? "00" : JobScheduler.parameters["ADMCARTAO_MINUTE"], SELROZOSimpleTrigger.SCHEDULE_UNIT.MINUTE);
            trigger.AddTrigger((JobScheduler.parameters["ADMCARTAO_SECOND"] == null) ? "00" : JobScheduler.parameters["ADMCARTAO_SECOND"], SELROZOSimpleTrigger.SCHEDULE_UNIT.SECOND);
            trigger.SetExecutableInternalCode(SELROZOQuartzService.core.JOB_INTERNAL_CODE.ADMCARTAO);
            lst.Add(trigger);
            return lst;
        }

        public void Execute(IJobExecutionContext context)
        {
            using (SELROZOQuartzAdm_Cartao cAdm = new SELROZOQuartzAdm_Cartao(context))
            {
                cAdm.Start();
            }
        }
    }
}
