/*
 * Runs the yearly archive against real SQLite files in a temporary settings folder, checking that
 * rows move and a second run appends, and that a failure returns the error and leaves LST_FILE
 * unchanged.
 */
using System.Data.SQLite;
using System.IO;
using Xunit;

namespace JalriNex.Tests
{
	public class ArchiveListTests
	{
		/// <summary>
		/// Opens a new connection per call and returns the first value of the result, or 0 when the
		/// statement yields none.
		/// </summary>
		static long Execute(string db, string sql)
		{
			using (var con = new SQLiteConnection("data source=" + db + ";Version=3;"))
			{
				con.Open();
				using (var cmd = new SQLiteCommand(sql, con))
					return System.Convert.ToInt64(cmd.ExecuteScalar());
			}
		}

		[Fact]
		public void AnnualArchive_moves_the_rows_into_the_file_it_names()
		{
			using (var folder = new SettingsFolder())
			{
				string db = Properties.Settings.Default.AppDBPath;
				Execute(db, "CREATE TABLE [TxTCFG] ([SERIAL] TEXT, [CONFIG] TEXT); INSERT INTO [TxTCFG] VALUES ('A1', 'SCALE=1'), ('A2', 'LOG_INT=60');");

				string status = new Archive_List().AnnualArchive();

				string archive = Properties.Settings.Default.LST_FILE;
				Assert.StartsWith(Properties.Settings.Default.AppArchive, archive);
				Assert.Contains(archive, status);
				Assert.Equal(2, Execute(archive, "SELECT COUNT(*) FROM [TxTCFG] WHERE [SERIAL] IN ('A1', 'A2');"));
				Assert.Equal(0, Execute(db, "SELECT COUNT(*) FROM [TxTCFG];"));

				// A second run in the same year adds to the same file.
				Execute(db, "INSERT INTO [TxTCFG] VALUES ('A3', 'SCALE=0');");
				new Archive_List().AnnualArchive();
				Assert.Equal(archive, Properties.Settings.Default.LST_FILE);
				// Three rows, the two from the first run plus A3, show that the second run
				// appended rather than replaced.
				Assert.Equal(3, Execute(archive, "SELECT COUNT(*) FROM [TxTCFG];"));
			}
		}

		[Fact]
		public void AnnualArchive_without_the_table_returns_the_error_and_keeps_LST_FILE()
		{
			using (var folder = new SettingsFolder())
			{
				Properties.Settings.Default.LST_FILE = "previous.db";
				// Only a different table exists, so the first archive statement naming TxTCFG
				// fails and its name appears in the error text.
				Execute(Properties.Settings.Default.AppDBPath, "CREATE TABLE [STOCFG] ([CONFIGURATION_NAME] TEXT);");

				string status = new Archive_List().AnnualArchive();

				Assert.Contains("TxTCFG", status);
				Assert.Equal("previous.db", Properties.Settings.Default.LST_FILE);
			}
		}
	}
}
