/*
 * Supplies the LOJANOTAFISCAL schedule and work: GetTriggers turns LOJANOTAFISCAL_INTERVAL, _HOUR,
 * _MINUTE and _SECOND from JobScheduler.parameters into a single trigger, and Execute runs the
 * worker on each firing's context.
 */
using System;
using System.Collections.Generic;
using Quartz;
using SELROZOQuartzService.core;
using ObreRix.Controller;

namespace ObreRix.Jobs
{
    [DisallowConcurrentExecution]
    public class LojaNotaFiscal : IJobExtender
    {

        public List<SELROZOSimpleTrigger> GetTriggers()
        {
            List<SELROZOSimpleTrigger> lst = new List<SELROZOSimpleTrigger>();

            SELROZOSimpleTrigger trigger = new SELROZOSimpleTrigger();
            // Missing interval means 30 seconds; a value that is present must convert to a long,
            // or GetTriggers throws.
            trigger.AddTrigger((JobScheduler.parameters["LOJANOTAFISCAL_INTERVAL"] == null) ? 30L : Convert.ToInt64(JobScheduler.parameters["LOJANOTAFISCAL_INTERVAL"]), SELROZOQuartzService.core.SELROZOSimpleTrigger.INTERVAL_SECS);
            trigger.AddTrigger((JobScheduler.parameters["LOJANOTAFISCAL_HOUR"] == null) ? "23" : JobScheduler.parameters["LOJANOTAFISCAL_HOUR"], SELROZOSimpleTrigger.SCHEDULE_UNIT.HOUR);
            trigger.AddTrigger((JobScheduler.parameters["LOJANOTAFISCAL_MINUTE"] == null) ? "00" : JobScheduler.parameters["LOJANOTAFISCAL_MINUTE"], SELROZOSimpleTrigger.SCHEDULE_UNIT.MINUTE);
            trigger.AddTrigger((JobScheduler.parameters["LOJANOTAFISCAL_SECOND"] == null) ? "00" : JobScheduler.parameters["LOJANOTAFISCAL_SECOND"], SELROZOSimpleTrigger.SCHEDULE_UNIT.SECOND);
            // The trigger is tagged with JOB_INTERNAL_CODE.LOJANOTAFISCAL, matching the
            // LOJANOTAFISCAL_* keys read above.
            trigger.SetExecutableInternalCode(SELROZOQuartzService.core.JOB_INTERNAL_CODE.LOJANOTAFISCAL);
            lst.Add(trigger);
            return lst;
        }

        public void Execute(IJobExecutionContext context)
        {
            // The worker type is SELROZOQuartzNotaFiscal, and using disposes it even if Start
            // throws.
            using (SELROZOQuartzNotaFiscal cNotaFiscal = new SELROZOQuartzNotaFiscal(context))
            {
                cNotaFiscal.Start();
            }
        }
    }
}
