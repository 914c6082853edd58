/*
 * Tests AppConfigUtils, which writes and reads a list of sync settings as a file in a given folder
 * and derives the CLIFOR entry and cached credentials from it. Each test works in its own
 * temporary folder, which Dispose deletes. The lists it writes are the default table entries plus
 * a CLIFOR entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LanlaVo.Core;
using Xunit;

namespace Tests
{
    public class LanlaVoTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets a new folder under the temp path, so no test reads another's
        /// file.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The default list has 12 table entries, so the CLIFOR entry added last makes 13.
        /// </summary>
        private static SyncConfigList ListWithClifor(string value)
        {
            var list = new SyncConfigList().GetDefaultConfigList();
            list.Add(new SyncConfig { Key = "CLIFOR", Value = value, Type = TypeConfig.Clifor });
            return new SyncConfigList { ListConfig = list };
        }

        [Fact]
        public void WrittenSettingsAreReadBack()
        {
            AppConfigUtils.SyncSettings(folder, LanlaVo.Core.Action.Set, ListWithClifor("000123"));

            var read = AppConfigUtils.SyncSettings(folder, LanlaVo.Core.Action.Get, null);

            Assert.Equal(13, read.ListConfig.Count);
            Assert.Equal("000123", read.ListConfig.Last().Value);
            Assert.True(AppConfigUtils.ConfigFileExists(folder));
        }

        [Fact]
        public void MissingFileReadsAsEmptyListAndNullListIsRefused()
        {
            Assert.Empty(AppConfigUtils.SyncSettings(folder, LanlaVo.Core.Action.Get, null).ListConfig);
            Assert.False(AppConfigUtils.ConfigFileExists(folder));

            // Set with a null list throws instead of writing.
            var error = Assert.Throws<Exception>(() => AppConfigUtils.SyncSettings(folder, LanlaVo.Core.Action.Set, null));
            Assert.Equal("SyncConfigList não pode ser nulo.", error.Message);
        }

        [Fact]
        public void RewritingReplacesTheFileInsteadOfAppending()
        {
            AppConfigUtils.SyncSettings(folder, LanlaVo.Core.Action.Set, ListWithClifor("000001"));
            AppConfigUtils.SyncSettings(folder, LanlaVo.Core.Action.Set, ListWithClifor("000002"));

            Assert.Equal("000002", AppConfigUtils.GetCliforConfig(folder).Value);
        }

        [Fact]
        public void CliforConfigIsTheFirstCliforEntryOrNullWithoutList()
        {
            var list = ListWithClifor("000001");
            list.ListConfig.Add(new SyncConfig { Key = "CLIFOR", Value = "000002", Type = TypeConfig.Clifor });
            AppConfigUtils.SyncSettings(folder, LanlaVo.Core.Action.Set, list);
            // With two CLIFOR entries, the first one written is returned; a list with none gives
            // null.
            Assert.Equal("000001", AppConfigUtils.GetCliforConfig(folder).Value);

            AppConfigUtils.SyncSettings(folder, LanlaVo.Core.Action.Set, new SyncConfigList());
            Assert.Null(AppConfigUtils.GetCliforConfig(folder));
        }

        [Fact]
        public void CredentialsAreLoadedOnceAndCached()
        {
            AppConfigUtils.SyncSettings(folder, LanlaVo.Core.Action.Set, ListWithClifor("000007"));
            // The second call names a folder that has no file, yet it returns the same object, so
            // the credentials loaded first are reused.
            var first = AppConfigUtils.GetCredentials(folder);

            var other = Directory.CreateDirectory(Path.Combine(folder, "other")).FullName;
            Assert.Same(first, AppConfigUtils.GetCredentials(other));
        }

        [Fact]
        public void DefaultListHasOneTableEntryPerSyncedTableStampedToday()
        {
            var list = new SyncConfigList().GetDefaultConfigList();

            Assert.Equal(12, list.Count);
            Assert.All(list, c => Assert.Equal(TypeConfig.Table, c.Type));
            // Each default entry's value is today's date as DateTime.ToString formats it.
            Assert.All(list, c => Assert.Equal(DateTime.Today.ToString(), c.Value));
            Assert.Contains(list, c => c.Key == "LojaPedido");
        }
    }
}
