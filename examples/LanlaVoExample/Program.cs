using System;
using LanlaVo.Core;

namespace LanlaVoExample
{
    /// <summary>
    /// Writes SyncConfigList.xml (the default list plus one Clifor entry) into the folder given on
    /// the command line, reads it back with the library and prints the entries.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Environment.CurrentDirectory;

            var list = new SyncConfigList();
            list.ListConfig = list.GetDefaultConfigList();
            list.ListConfig.Add(new SyncConfig { Key = "CLIFOR", Value = "000001", Type = TypeConfig.Clifor });
            AppConfigUtils.SyncSettings(folder, LanlaVo.Core.Action.Set, list);

            foreach (var config in AppConfigUtils.GetCredentials(folder).ListConfig)
                Console.WriteLine("{0} {1} = {2}", config.Type, config.Key, config.Value);
            Console.WriteLine("Clifor: {0}", AppConfigUtils.GetCliforConfig(folder).Value);
        }
    }
}
