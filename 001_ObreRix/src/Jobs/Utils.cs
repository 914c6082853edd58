/*
 * Holds static trigger helpers. GetRepeatInterval returns 0 for any table name, and both
 * GetTriggerInList overloads return null whatever name, interval or table they receive.
 */
namespace ObreRix.Jobs
{
    using SELROZOQuartzService.core;
    using ObreRix.Core;
    using Quartz;
    using System;
    using System.Collections.Generic;
    using ObreRix;

    public class Utils
    {

        public static int GetRepeatInterval(String tablename)
        {

            return 0;
        }
        public static List<SELROZOSimpleTrigger> GetTriggerInList(string TriggerName, int interval)
        {
            return null;
        }
        public static List<SELROZOSimpleTrigger> GetTriggerInList(string TriggerName, string TableName)
        {
            return null;
        }
    }
}
