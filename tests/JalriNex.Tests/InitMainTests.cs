/*
 * Runs Reinitialize on prepared user data in a temporary folder, once with deletion allowed and
 * once with files preserved, checking what is removed, that the folder stays, and that RunOnce is
 * cleared.
 */
using System.IO;
using Xunit;

namespace JalriNex.Tests
{
	public class InitMainTests
	{
		/// <summary>
		/// Creates every item Reinitialize may delete and sets two non-default flags, so the reset
		/// is visible afterwards.
		/// </summary>
		static void MakeUserData()
		{
			Directory.CreateDirectory(Properties.Settings.Default.AppReports);
			File.WriteAllText(Path.Combine(Properties.Settings.Default.AppReports, "report.txt"), "r");
			File.WriteAllText(Properties.Settings.Default.AppDBPath, "");
			Directory.CreateDirectory(Properties.Settings.Default.AppArchive);
			Properties.Settings.Default.App_LOCK = true;
			Properties.Settings.Default.RunOnce = true;
		}

		[Fact]
		public void Reinitialize_deletes_the_user_data_and_resets_the_settings()
		{
			using (var folder = new SettingsFolder())
			{
				MakeUserData();
				Properties.Settings.Default.App_Preserve_Files = false;
				// Paths are read before the call because the reset clears the settings that hold
				// them, as the AppDBPath check below shows.
				string reports = Properties.Settings.Default.AppReports, db = Properties.Settings.Default.AppDBPath, archive = Properties.Settings.Default.AppArchive;

				new InitMain().Reinitialize();

				Assert.False(Directory.Exists(reports));
				Assert.False(File.Exists(db));
				Assert.False(Directory.Exists(archive));
				Assert.True(Directory.Exists(folder.Root));
				Assert.False(Properties.Settings.Default.App_LOCK);
				Assert.True(Properties.Settings.Default.App_Preserve_Files);
				Assert.Equal("", Properties.Settings.Default.AppDBPath);
				Assert.Empty(Properties.Settings.Default.APP_DB_CFG);
				Assert.False(Properties.Settings.Default.RunOnce);
			}
		}

		[Fact]
		public void Reinitialize_preserving_files_leaves_them()
		{
			using (var folder = new SettingsFolder())
			{
				MakeUserData();
				string db = Properties.Settings.Default.AppDBPath, archive = Properties.Settings.Default.AppArchive;

				// App_Preserve_Files stays at its default, which the first test shows is true, so
				// nothing is deleted.
				new InitMain().Reinitialize();

				Assert.True(File.Exists(db));
				Assert.True(Directory.Exists(archive));
				Assert.False(Properties.Settings.Default.RunOnce);
			}
		}
	}
}
