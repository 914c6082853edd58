/*
 * Starts and stops one Quartz scheduler for the service's jobs. Start loads the FLASH_PARAMETER
 * rows into the shared parameters collection. It then finds every concrete IJobExtender class in
 * this assembly and asks a throwaway instance for its triggers. For each class that returns a
 * list, it registers a stored job and those triggers. Each job runs through JobAdapter, which
 * keeps only the extender's type name and creates a fresh instance on every firing.
 */
namespace SELROZOQuartzService.core
{
    using System;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Threading.Tasks;
    using ObreRix.Model;
    using Quartz;
    using Quartz.Impl;

    /// <summary>
    /// Schedules every IJobExtender of the service that returns triggers, with the parameters of
    /// the ERP table FLASH_PARAMETER.
    /// </summary>
    public static class JobScheduler
    {
        public static NameValueCollection parameters = new NameValueCollection();

        private static IScheduler scheduler;

        public static void Start()
        {
            // A fresh collection on each Start drops values left from an earlier run. If two rows
            // have the same trimmed name, the last row read wins.
            parameters = new NameValueCollection();
            using (var db = new LinxDataContext(Utils.ConnectionStringERP))
                foreach (var parameter in db.FLASH_PARAMETERs)
                    parameters[parameter.PARAMETER.Trim()] = parameter.VALUE;

            scheduler = new StdSchedulerFactory().GetScheduler().Result;
            var extenders = typeof(JobScheduler).Assembly.GetTypes().Where(t => typeof(IJobExtender).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract);
            foreach (var type in extenders)
            {
                // The class needs a public parameterless constructor. This instance only supplies
                // triggers and is then dropped.
                var triggers = ((IJobExtender)Activator.CreateInstance(type)).GetTriggers();
                if (triggers == null)
                    continue;

                // Quartz reads this attribute from the job class, which is the adapter and not the
                // extender. A serial extender therefore needs SerialJobAdapter to keep its runs
                // from overlapping.
                bool serial = type.GetCustomAttributes(typeof(DisallowConcurrentExecutionAttribute), true).Any();
                var job = JobBuilder.Create(serial ? typeof(SerialJobAdapter) : typeof(JobAdapter))
                    .WithIdentity(type.FullName).UsingJobData(JobAdapter.TypeKey, type.AssemblyQualifiedName).StoreDurably().Build();
                scheduler.AddJob(job, true).Wait();
                foreach (var trigger in triggers)
                    scheduler.ScheduleJob(trigger.Build(job)).Wait();
            }
            scheduler.Start().Wait();
        }

        public static void Stop()
        {
            if (scheduler != null)
                scheduler.Shutdown(true).Wait();
            scheduler = null;
        }
    }

    /// <summary>The Quartz 3 job that runs an IJobExtender's synchronous Execute.</summary>
    public class JobAdapter : IJob
    {
        internal const string TypeKey = "IJobExtender";

        public Task Execute(IJobExecutionContext context)
        {
            // Type.GetType with throwOnError set to true fails the run if the stored name no
            // longer resolves.
            var type = Type.GetType(context.JobDetail.JobDataMap.GetString(TypeKey), true);
            ((IJobExtender)Activator.CreateInstance(type)).Execute(context);
            return Task.FromResult(0);
        }
    }

    /// <summary>The adapter for jobs that carry [DisallowConcurrentExecution].</summary>
    [DisallowConcurrentExecution]
    public class SerialJobAdapter : JobAdapter
    {
    }
}
