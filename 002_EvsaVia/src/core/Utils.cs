using System;
using System.Collections.Generic;

namespace EvsaVia.core
{
    public class Utils
    {
        /// <summary>
        /// Builds a quoted, comma-separated list for a SQL IN clause, doubling single quotes. For
        /// example, ["a", "o'x"] becomes 'a','o''x'. A null item becomes ''. An empty list gives an
        /// empty string.
        /// </summary>
        public static string GetInList(List<string> list)
        {
            string result = string.Empty;

            foreach (string item in list)
                result += string.Format("'{0}',", (item ?? string.Empty).Replace("'", "''"));

            return result.TrimEnd(',');
        }
    }
}
