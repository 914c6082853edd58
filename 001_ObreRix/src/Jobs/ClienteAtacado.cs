/*
 * Registers the CLIENTEATACADO job: GetTriggers turns the CLIENTEATACADO_* settings in
 * JobScheduler.parameters into one SELROZOSimpleTrigger carrying JOB_INTERNAL_CODE.CLIENTEATACADO,
 * and Execute builds a SELROZOQuartzClienteAtacado around the Quartz context, starts it and
 * disposes it.
 */
using System;
using System.Collections.Generic;
using Quartz;
using SELROZOQuartzService.core;
using ObreRix.Core;
using ObreRix.Controller;

namespace ObreRix.Jobs
{
    /// <summary>
    /// Quartz does not start a second Execute for this job detail while one is still running.
    /// </summary>
    [DisallowConcurrentExecution]
    public class ClienteAtacado : IJobExtender
    {
        public List<SELROZOSimpleTrigger> GetTriggers()
        {
            List<SELROZOSimpleTrigger> lst = new List<SELROZOSimpleTrigger>();

            SELROZOSimpleTrigger trigger = new SELROZOSimpleTrigger();
            // The interval defaults to 30 seconds; for example, CLIENTEATACADO_INTERVAL set to
            // "120" is converted to 120L and passed with INTERVAL_SECS.
            trigger.AddTrigger((JobScheduler.parameters["CLIENTEATACADO_INTERVAL"] == null) ? 30L : Convert.ToInt64(JobScheduler.parameters["CLIENTEATACADO_INTERVAL"]), SELROZOQuartzService.core.SELROZOSimpleTrigger.INTERVAL_SECS);
            trigger.AddTrigger((JobScheduler.parameters["CLIENTEATACADO_HOUR"] == null) ? "23" : JobScheduler.parameters["CLIENTEATACADO_HOUR"], SELROZOSimpleTrigger.SCHEDULE_UNIT.HOUR);
            trigger.AddTrigger((JobScheduler.parameters["CLIENTEATACADO_MINUTE"] == null) ? "00" : JobScheduler.parameters["CLIENTEATACADO_MINUTE"], SELROZOSimpleTrigger.SCHEDULE_UNIT.MINUTE);
            trigger.AddTrigger((JobScheduler.parameters["CLIENTEATACADO_SECOND"] == null) ? "00" : JobScheduler.parameters["CLIENTEATACADO_SECOND"], SELROZOSimpleTrigger.SCHEDULE_UNIT.SECOND);
            trigger.SetExecutableInternalCode(SELROZOQuartzService.core.JOB_INTERNAL_CODE.CLIENTEATACADO);
            lst.Add(trigger);
            return lst;
        }

        public void Execute(IJobExecutionContext context)
        {
            // Disposal happens when the block ends, whether Start completes or throws.
            using (SELROZOQuartzClienteAtacado cClienteAtacado = new SELROZOQuartzClienteAtacado(context))
            {
                cClienteAtacado.Start();
            }
        }
    }
}
