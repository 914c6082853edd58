/*
 * Starts the job scheduler, then blocks the main thread on an event that Ctrl+C sets, and only
 * then stops the scheduler.
 */
namespace ObreRix
{
    using System;
    using System.Threading;
    using SELROZOQuartzService.core;

    /// <summary>
    /// The sync service: schedules the jobs and runs until Ctrl+C.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            var stop = new ManualResetEvent(false);
            // Setting e.Cancel keeps the process from ending at once, so the wait returns and
            // JobScheduler.Stop still runs.
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };

            JobScheduler.Start();
            Console.WriteLine("ObreRix started; Ctrl+C stops it.");
            stop.WaitOne();
            JobScheduler.Stop();
            Console.WriteLine("ObreRix stopped.");
        }
    }
}
