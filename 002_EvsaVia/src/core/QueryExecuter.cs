/*
 * Runs a raw SQL string on a ModelDataContext opened with the given credential, with a two-minute
 * timeout, and reads every row into a list of T before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaVia.model;

namespace EvsaVia.core
{
    public class QueryExecuter
    {
        public static List<T> Execute<T>(Credential credential, string query) where T : class
        {
            using (ModelDataContext dc = new ModelDataContext(credential))
            {
                // CommandTimeout is in seconds: two minutes.
                dc.CommandTimeout = (int)TimeSpan.FromMinutes(2).TotalSeconds;
                return dc.ExecuteQuery<T>(query).ToList();
            }
        }

    }
}
