/*
 * Registers the FILIAL job: GetTriggers turns FILIAL_INTERVAL, FILIAL_HOUR, FILIAL_MINUTE and
 * FILIAL_SECOND from JobScheduler.parameters into a single trigger tagged
 * JOB_INTERNAL_CODE.FILIAL, and Execute starts a new SELROZOQuartzFilial built from the Quartz
 * context.
 */
using System;
using System.Collections.Generic;
using Quartz;
using SELROZOQuartzService.core;
using ObreRix.Controller;

namespace ObreRix.Jobs
{
    [DisallowConcurrentExecution]
    public class Filial : IJobExtender
    {
        public List<SELROZOSimpleTrigger> GetTriggers()
        {
            List<SELROZOSimpleTrigger> lst = new List<SELROZOSimpleTrigger>();

            SELROZOSimpleTrigger trigger = new SELROZOSimpleTrigger();
            // Interval falls back to 30 seconds when the key is missing; a present value must
            // convert to a long.
            trigger.AddTrigger((JobScheduler.parameters["FILIAL_INTERVAL"] == null) ? 30L : Convert.ToInt64(JobScheduler.parameters["FILIAL_INTERVAL"]), SELROZOQuartzService.core.SELROZOSimpleTrigger.INTERVAL_SECS);
            trigger.AddTrigger((JobScheduler.parameters["FILIAL_HOUR"] == null) ? "23" : JobScheduler.parameters["FILIAL_HOUR"], SELROZOSimpleTrigger.SCHEDULE_UNIT.HOUR);
            trigger.AddTrigger((JobScheduler.parameters["FILIAL_MINUTE"] == null) ? "00" : JobScheduler.parameters["FILIAL_MINUTE"], SELROZOSimpleTrigger.SCHEDULE_UNIT.MINUTE);
            trigger.AddTrigger((JobScheduler.parameters["FILIAL_SECOND"] == null) ? "00" : JobScheduler.parameters["FILIAL_SECOND"], SELROZOSimpleTrigger.SCHEDULE_UNIT.SECOND);
            trigger.SetExecutableInternalCode(SELROZOQuartzService.core.JOB_INTERNAL_CODE.FILIAL);
            lst.Add(trigger);
            return lst;
        }

        public void Execute(IJobExecutionContext context)
        {
            // The using block disposes the worker after Start, including when Start throws.
            using (SELROZOQuartzFilial cFilial = new SELROZOQuartzFilial(context))
            {
                cFilial.Start();
            }
        }
    }
}
