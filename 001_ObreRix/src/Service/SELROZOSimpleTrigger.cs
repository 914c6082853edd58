namespace SELROZOQuartzService.core
{
    using System;
    using Quartz;

    /// <summary>
    /// A job's schedule: an interval above 0 repeats the job every that many seconds; an interval
    /// of 0 runs it once a day at HOUR:MINUTE:SECOND.
    /// </summary>
    public class SELROZOSimpleTrigger
    {
        /// <summary>The unit of AddTrigger(long, ...): the interval is given in seconds.</summary>
        public const int INTERVAL_SECS = 1;

        public enum SCHEDULE_UNIT
        {
            HOUR,
            MINUTE,
            SECOND
        }

        public long IntervalInSeconds { get; private set; }
        public int Hour { get; private set; }
        public int Minute { get; private set; }
        public int Second { get; private set; }
        public JOB_INTERNAL_CODE InternalCode { get; private set; }

        public void AddTrigger(long interval, int unit)
        {
            IntervalInSeconds = interval * unit;
        }

        public void AddTrigger(string value, SCHEDULE_UNIT unit)
        {
            int number = Convert.ToInt32(value);
            if (unit == SCHEDULE_UNIT.HOUR)
                Hour = number;
            else if (unit == SCHEDULE_UNIT.MINUTE)
                Minute = number;
            else
                Second = number;
        }

        public void SetExecutableInternalCode(JOB_INTERNAL_CODE code)
        {
            InternalCode = code;
        }

        internal ITrigger Build(IJobDetail job)
        {
            var builder = TriggerBuilder.Create().WithIdentity(InternalCode.ToString() + "." + Guid.NewGuid().ToString("N")).ForJob(job);
            if (IntervalInSeconds > 0)
                return builder.StartNow().WithSimpleSchedule(s => s.WithIntervalInSeconds((int)IntervalInSeconds).RepeatForever()).Build();
            return builder.WithCronSchedule(string.Format("{0} {1} {2} * * ?", Second, Minute, Hour)).Build();
        }
    }
}
