/*
 * Moves all configuration history rows into a per-year archive database and, only on success,
 * records that file in LST_FILE. The copy and delete share one transaction, so a failure leaves
 * the main table as it was.
 */
using System;
using System.Data.SQLite;
using System.IO;

namespace JalriNex
{
	public class Archive_List
	{
		// Moves every [TxTCFG] row of the database at AppDBPath into this year's archive file in
		// AppArchive, in one transaction, and returns a status line naming the file.
		public string AnnualArchive()
		{
			// Named by year alone, so every run within one year appends to the same file.
			string arc_file = Path.Combine(Properties.Settings.Default.AppArchive, "Config_Archive_" + DateTime.Now.Year + ".db");
			int moved;

			try
			{
				Directory.CreateDirectory(Properties.Settings.Default.AppArchive);
				using (var _sql_db = new SQLiteConnection("data source=" + Properties.Settings.Default.AppDBPath + ";Version=3;"))
				{
					_sql_db.Open();
					// Attached before the transaction begins, since SQLite rejects ATTACH inside
					// one.
					using (SQLiteCommand _cmd = new SQLiteCommand("ATTACH DATABASE @arc AS arc;", _sql_db))
					{
						_cmd.Parameters.AddWithValue("@arc", arc_file);
						_cmd.ExecuteNonQuery();
						_cmd.Parameters.Clear();

						using (SQLiteTransaction _tr = _sql_db.BeginTransaction())
						{
							// WHERE 0 copies the columns without rows; IF NOT EXISTS lets later
							// runs reuse the table.
							_cmd.CommandText = "CREATE TABLE IF NOT EXISTS arc.[TxTCFG] AS SELECT * FROM main.[TxTCFG] WHERE 0;";
							_cmd.ExecuteNonQuery();
							_cmd.CommandText = "INSERT INTO arc.[TxTCFG] SELECT * FROM main.[TxTCFG];";
							moved = _cmd.ExecuteNonQuery();
							_cmd.CommandText = "DELETE FROM main.[TxTCFG];";
							_cmd.ExecuteNonQuery();
							_tr.Commit();
						};
					};
				};
			}
			catch (Exception e)
			{
				return e.Message + Environment.NewLine;
			};

			Properties.Settings.Default.LST_FILE = arc_file;
			Properties.Settings.Default.Save();
			return "Archived " + moved + " records to " + arc_file + Environment.NewLine;
		}
	}
}
