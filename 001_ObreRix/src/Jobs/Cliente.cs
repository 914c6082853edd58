/*
 * Supplies Quartz with the CLIENTE schedule and its work: GetTriggers reads CLIENTE_INTERVAL,
 * CLIENTE_HOUR, CLIENTE_MINUTE and CLIENTE_SECOND from JobScheduler.parameters into a single
 * trigger coded JOB_INTERNAL_CODE.CLIENTE, and each Execute runs a new SELROZOQuartzCliente built
 * from the context.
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
    public class Cliente : IJobExtender
    {

        public List<SELROZOSimpleTrigger> GetTriggers()
        {
            List<SELROZOSimpleTrigger> lst = new List<SELROZOSimpleTrigger>();

            SELROZOSimpleTrigger trigger = new SELROZOSimpleTrigger();
            trigger.AddTrigger((JobScheduler.parameters["CLIENTE_INTERVAL"] == null) ? 30L : Convert.ToInt64(JobScheduler.parameters["CLIENTE_INTERVAL"]), SELROZOQuartzService.core.SELROZOSimpleTrigger.INTERVAL_SECS);
            // Hour, minute and second are text and default one by one: with no CLIENTE_* time keys
            // the trigger gets "23", "00", "00"; setting only CLIENTE_HOUR to "6" yields "6",
            // "00", "00".
            trigger.AddTrigger((JobScheduler.parameters["CLIENTE_HOUR"] == null) ? "23" : JobScheduler.parameters["CLIENTE_HOUR"], SELROZOSimpleTrigger.SCHEDULE_UNIT.HOUR);
            trigger.AddTrigger((JobScheduler.parameters["CLIENTE_MINUTE"] == null) ? "00" : JobScheduler.parameters["CLIENTE_MINUTE"], SELROZOSimpleTrigger.SCHEDULE_UNIT.MINUTE);
            trigger.AddTrigger((JobScheduler.parameters["CLIENTE_SECOND"] == null) ? "00" : JobScheduler.parameters["CLIENTE_SECOND"], SELROZOSimpleTrigger.SCHEDULE_UNIT.SECOND);
            trigger.SetExecutableInternalCode(SELROZOQuartzService.core.JOB_INTERNAL_CODE.CLIENTE);
            lst.Add(trigger);
            return lst;
        }

        public void Execute(IJobExecutionContext context)
        {
            // The using block disposes the worker after Start returns, and also when Start throws.
            using (SELROZOQuartzCliente cCliente = new SELROZOQuartzCliente(context))
            {
                cCliente.Start();
            }
        }
    }
}
