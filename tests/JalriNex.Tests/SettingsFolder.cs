using System;
using System.IO;
using Xunit;

// The tests share Settings.Default, so none of them runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalriNex.Tests
{
	// A temporary configuration folder laid out as Session Configuration derives it, removed
	// afterwards; the settings go back to their defaults.
	public sealed class SettingsFolder : IDisposable
	{
		public readonly string Root = Path.Combine(Path.GetTempPath(), "JalriNex.Tests." + Guid.NewGuid().ToString("N"));

		public SettingsFolder()
		{
			Directory.CreateDirectory(Root);
			Properties.Settings.Default.Reset();
			Properties.Settings.Default.FolderSelect = Root;
			Properties.Settings.Default.AppReports = Path.Combine(Root, "Reports");
			Properties.Settings.Default.AppDBPath = Path.Combine(Root, "Config_History.db");
			Properties.Settings.Default.AppArchive = Path.Combine(Root, "Archive");
			Properties.Settings.Default.Save();
		}

		public void Dispose()
		{
			Properties.Settings.Default.Reset();
			System.Data.SQLite.SQLiteConnection.ClearAllPools();
			Directory.Delete(Root, true);
		}
	}
}
