/*
 * A Quartz job whose Execute does nothing and whose GetTriggers returns null;
 * DisallowConcurrentExecution stops Quartz running two instances at once.
 */
namespace ObreRix.Jobs
{
    using SELROZOQuartzService.core;
    using ObreRix.Core;
    using Quartz;
    using System.Collections.Generic;
    [DisallowConcurrentExecution]
    public class TipoPgto:SELROZOQuartzService.core.IJobExtender
    {
        public List<SELROZOSimpleTrigger> GetTriggers()
        {
            return null;
        }


        public void Execute(IJobExecutionContext context)
        {
        }
    }
}
