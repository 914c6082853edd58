using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace LanlaVo.Core
{
    public class AppConfigUtils
    {
        public const string FileNameConfig = "SyncConfigList.xml";
        private static object tolock = new object();
        private static SyncConfigList Credentials = null;

        /// <summary>
        /// Carrega as configurações de credenciais do arquivo de configuração de sincronização.
        /// Este método garante que as credenciais sejam carregadas apenas uma vez e estejam disponíveis para uso em toda a aplicação.
        /// </summary>
        /// <param name="path">O caminho específico para carregar o arquivo de credenciais. Se não definido usa o caminho do executável.</param>
        /// <returns>Retorna o objeto SyncConfigList contendo as credenciais de acesso carregadas.</returns>
        public static SyncConfigList GetCredentials(string path)
        {
            // The cache ignores path after the first call, so later calls with a different
            // directory still return the list loaded first, and Set does not refresh it.
            if (Credentials != null)
                return Credentials;

            Credentials = SyncSettings(path, Core.Action.Get, null);

            return Credentials;
        }

        /// <summary>
        /// Realiza operações de configuração de sincronização, incluindo leituras e gravação de configurações.
        /// </summary>
        /// <param name="path">O caminho do diretório onde está localizado ou será salvo o arquivo de configuração.</param>
        /// <param name="action">A ação a ser realizada (leitura ou escrita).</param>
        /// <param name="syncconfig">O objeto de configuração que será salvo no caso de uma ação de escrita.</param>
        /// <returns>Retorna um objeto SyncConfigList caso a ação seja de leitura, ou nulo caso seja uma ação de escrita.</returns>
        public static SyncConfigList SyncSettings(string path, Action action, SyncConfigList syncconfig)
        {
            lock (tolock)
            {
                // A null or empty path falls back to the directory holding this assembly.
                if (string.IsNullOrEmpty(path))
                    path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                if (action == Action.Get)
                {
                    return GetSyncSettings(path);
                }
                else if (action == Action.Set)
                {
                    // Only Set rejects a null list; Get ignores syncconfig.
                    if (syncconfig == null)
                        throw new Exception("SyncConfigList não pode ser nulo.");

                    GenerateSyncConfigFile(path, syncconfig);
                    return null;
                }
            }
            // Reached only for an Action value that is neither Get nor Set.
            return null;
        }

        private static SyncConfigList GetSyncSettings()
        {
            return GetSyncSettings(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
        }

        public static bool ConfigFileExists(string path)
        {
            string fullfilename = Path.Combine(path, FileNameConfig);
            return File.Exists(fullfilename);
        }

        private static SyncConfigList GetSyncSettings(string path)
        {
            string fullfilename = Path.Combine(path, FileNameConfig);
            // A missing file yields an empty, non-null list instead of an error, so first runs
            // read as having no entries.
            if (!File.Exists(fullfilename))
                return new SyncConfigList() { ListConfig = new List<SyncConfig>() };

            XmlSerializer xs = new XmlSerializer(typeof(SyncConfigList));
            using (StreamReader sr = new StreamReader(fullfilename))
            using (XmlReader xr = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                return (SyncConfigList)xs.Deserialize(xr);
            }
        }

        public static SyncConfig GetCliforConfig(string path)
        {
            var content = GetSyncSettings(path);

            // A deserialized file may lack the list element, leaving ListConfig null; the first
            // Clifor entry wins when duplicates exist.
            if (content.ListConfig != null)
                return content.ListConfig.FirstOrDefault(a => a.Type == TypeConfig.Clifor);

            return null;
        }

        private static void GenerateSyncConfigFile(string path, SyncConfigList syncconfig)
        {
            // The lock is re-entrant, so taking it again when called from SyncSettings on the same
            // thread does not deadlock.
            lock (tolock)
            {
                string fullfilename = Path.Combine(path, FileNameConfig);
                // Deleting first matters because the writer below appends; without it the new
                // document would follow the old one and the file would no longer parse.
                if (File.Exists(fullfilename))
                    File.Delete(fullfilename);

                XmlSerializer xs = new XmlSerializer(typeof(SyncConfigList));
                using (StreamWriter sw = new StreamWriter(fullfilename, true))
                {
                    xs.Serialize(sw, syncconfig);
                }
            }
        }
   }

    public enum TypeConfig
    {
        Table,
        Clifor,
        Other
    }

    public enum Action
    {
        Get,
        Set
    }

    public class SyncConfigList
    {
        public List<SyncConfig> ListConfig { get; set; }

        /// <summary>
        /// Every default is a Table entry stamped with today's date, so a fresh setup syncs each
        /// table from today onward.
        /// </summary>
        public List<SyncConfig> GetDefaultConfigList()
        {
            var result = new List<SyncConfig>();
            // ToString uses the current culture, so the stored date text depends on the machine's
            // regional settings when read back.
            result.Add(new SyncConfig() { Key = "AdministradoraCartao", Value = DateTime.Today.ToString(), Type = TypeConfig.Table });
            result.Add(new SyncConfig() { Key = "Cliente", Value = DateTime.Today.ToString(), Type = TypeConfig.Table });
            result.Add(new SyncConfig() { Key = "Colecao", Value = DateTime.Today.ToString(), Type = TypeConfig.Table });
            result.Add(new SyncConfig() { Key = "Estoque", Value = DateTime.Today.ToString(), Type = TypeConfig.Table });
            result.Add(new SyncConfig() { Key = "Filial", Value = DateTime.Today.ToString(), Type = TypeConfig.Table });
            result.Add(new SyncConfig() { Key = "LojaFormaPgto", Value = DateTime.Today.ToString(), Type = TypeConfig.Table });
            result.Add(new SyncConfig() { Key = "LojaPedido", Value = DateTime.Today.ToString(), Type = TypeConfig.Table });
            result.Add(new SyncConfig() { Key = "Produto", Value = DateTime.Today.ToString(), Type = TypeConfig.Table });
            result.Add(new SyncConfig() { Key = "ProdutoGrupo", Value = DateTime.Today.ToString(), Type = TypeConfig.Table });
            result.Add(new SyncConfig() { Key = "ProdutoGrife", Value = DateTime.Today.ToString(), Type = TypeConfig.Table });
            result.Add(new SyncConfig() { Key = "TipoPgto", Value = DateTime.Today.ToString(), Type = TypeConfig.Table });
            result.Add(new SyncConfig() { Key = "Vendedor", Value = DateTime.Today.ToString(), Type = TypeConfig.Table });
            return result;
        }
    }

    public class SyncConfig
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public TypeConfig Type { get; set; }
    }
}
