/*
 * Builds the LOGCLEANER schedule and runs its worker: GetTriggers reads the LOGCLEANER_* settings
 * from JobScheduler.parameters into one trigger coded JOB_INTERNAL_CODE.LOGCLEANER, and Execute
 * creates SELROZOQuartzLogCleaner from the context, calls Start, then disposes it.
 */
using System;
using System.Collections.Generic;
using Quartz;
using ObreRix.Controller;
using SELROZOQuartzService.core;

namespace ObreRix.Jobs
{
    [DisallowConcurrentExecution]
    public class LogCleaner : IJobExtender
    {

        public List<SELROZOSimpleTrigger> GetTriggers()
        {
            List<SELROZOSimpleTrigger> lst = new List<SELROZOSimpleTrigger>();

            SELROZOSimpleTrigger trigger = new SELROZOSimpleTrigger();
            // Without LOGCLEANER_INTERVAL the interval is 30 seconds; any value given must be
            // whole-number text or conversion throws.
            trigger.AddTrigger((JobScheduler.parameters["LOGCLEANER_INTERVAL"] == null) ? 30L : Convert.ToInt64(JobScheduler.parameters["LOGCLEANER_INTERVAL"]), SELROZOQuartzService.core.SELROZOSimpleTrigger.INTERVAL_SECS);
            // The time parts default separately, giving "23", "00", "00" when no LOGCLEANER time
            // keys are set.
            trigger.AddTrigger((JobScheduler.parameters["LOGCLEANER_HOUR"] == null) ? "23" : JobScheduler.parameters["LOGCLEANER_HOUR"], SELROZOSimpleTrigger.SCHEDULE_UNIT.HOUR);
            trigger.AddTrigger((JobScheduler.parameters["LOGCLEANER_MINUTE"] == null) ? "00" : JobScheduler.parameters["LOGCLEANER_MINUTE"], SELROZOSimpleTrigger.SCHEDULE_UNIT.MINUTE);
            trigger.AddTrigger((JobScheduler.parameters["LOGCLEANER_SECOND"] == null) ? "00" : JobScheduler.parameters["LOGCLEANER_SECOND"], SELROZOSimpleTrigger.SCHEDULE_UNIT.SECOND);
            trigger.SetExecutableInternalCode(SELROZOQuartzService.core.JOB_INTERNAL_CODE.LOGCLEANER);
            lst.Add(trigger);
            return lst;
        }

        public void Execute(IJobExecutionContext context)
        {
            using (SELROZOQuartzLogCleaner cLogCleaner = new SELROZOQuartzLogCleaner(context))
            {
                cLogCleaner.Start();
            }
        }
    }
}
