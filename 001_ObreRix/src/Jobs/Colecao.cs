/*
 * Provides the COLECAO schedule and worker: GetTriggers turns four COLECAO_* settings from
 * JobScheduler.parameters, or their defaults, into one trigger tagged JOB_INTERNAL_CODE.COLECAO,
 * and Execute runs SELROZOQuartzColecao.Start on the firing's context inside a using block.
 */
using System;
using System.Collections.Generic;
using Quartz;
using SELROZOQuartzService.core;
using ObreRix.Core;
using ObreRix.Controller;

namespace ObreRix.Jobs
{
    [DisallowConcurrentExecution]
    public class Colecao : IJobExtender
    {

        public List<SELROZOSimpleTrigger> GetTriggers()
        {
            List<SELROZOSimpleTrigger> lst = new List<SELROZOSimpleTrigger>();

            SELROZOSimpleTrigger trigger = new SELROZOSimpleTrigger();
            // Without COLECAO_INTERVAL the interval is 30 seconds; with it, the text must convert
            // to a long or building the trigger fails.
            trigger.AddTrigger((JobScheduler.parameters["COLECAO_INTERVAL"] == null) ? 30L : Convert.ToInt64(JobScheduler.parameters["COLECAO_INTERVAL"]), SELROZOQuartzService.core.SELROZOSimpleTrigger.INTERVAL_SECS);
            trigger.AddTrigger((JobScheduler.parameters["COLECAO_HOUR"] == null) ? "23" : JobScheduler.parameters["COLECAO_HOUR"], SELROZOSimpleTrigger.SCHEDULE_UNIT.HOUR);
            trigger.AddTrigger((JobScheduler.parameters["COLECAO_MINUTE"] == null) ? "00" : JobScheduler.parameters["COLECAO_MINUTE"], SELROZOSimpleTrigger.SCHEDULE_UNIT.MINUTE);
            trigger.AddTrigger((JobScheduler.parameters["COLECAO_SECOND"] == null) ? "00" : JobScheduler.parameters["COLECAO_SECOND"], SELROZOSimpleTrigger.SCHEDULE_UNIT.SECOND);
            // This code matches the COLECAO_* keys read above; each job file passes its own
            // JOB_INTERNAL_CODE value.
            trigger.SetExecutableInternalCode(SELROZOQuartzService.core.JOB_INTERNAL_CODE.COLECAO);
            lst.Add(trigger);
            return lst;
        }

        public void Execute(IJobExecutionContext context)
        {
            using (SELROZOQuartzColecao cColecao = new SELROZOQuartzColecao(context))
            {
                cColecao.Start();
            }
        }
    }
}
