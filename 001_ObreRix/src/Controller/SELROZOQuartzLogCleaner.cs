namespace ObreRix.Controller
{
    using System;
    using System.IO;
    using ObreRix.Core;
    using Quartz;

    /// <summary>
    /// Deletes the service's log files (Core.Logger's "&lt;prefix&gt;.txt" in its log folder) last
    /// written more than LOGCLEANER_DAYS days ago (default 30).
    /// </summary>
    public class SELROZOQuartzLogCleaner : IDisposable
    {
        public SELROZOQuartzLogCleaner(IJobExecutionContext context)
        {
        }

        public void Start()
        {
            String days = Parameter.GetParameter("LOGCLEANER_DAYS");
            DateTime limit = DateTime.Now.AddDays(-(String.IsNullOrEmpty(days) ? 30 : Convert.ToInt32(days)));
            foreach (String file in Directory.GetFiles(Logger.GetPathToLog(), "*.txt"))
                if (File.GetLastWriteTime(file) < limit)
                    File.Delete(file);
        }

        public void Dispose()
        {
        }
    }
}
