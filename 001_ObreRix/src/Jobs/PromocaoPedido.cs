/*
 * A Quartz job without DisallowConcurrentExecution, so runs may overlap; Execute does nothing and
 * GetTriggers returns null.
 */
namespace ObreRix.Jobs
{
    using SELROZOQuartzService.core;
    using ObreRix.Core;
    using Quartz;
    using System.Collections.Generic;

    public class PromocaoPedido : SELROZOQuartzService.core.IJobExtender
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
