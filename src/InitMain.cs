using System.IO;

namespace JalriNex
{
	public class InitMain
	{
		// The configuration folder, kept in the settings.
		public string APP_Path
		{
			get { return Properties.Settings.Default.FolderSelect; }
			set { Properties.Settings.Default.FolderSelect = value; }
		}

		// Runs at start when RunOnce is set (first start, or a Reset in Session Configuration).
		// Unless files are to be preserved, the user data goes first; the folder itself stays.
		public void Reinitialize()
		{
			if (!Properties.Settings.Default.App_Preserve_Files)
			{
				if (Directory.Exists(Properties.Settings.Default.AppReports))
					Directory.Delete(Properties.Settings.Default.AppReports, true);
				if (File.Exists(Properties.Settings.Default.AppDBPath))
					File.Delete(Properties.Settings.Default.AppDBPath);
				if (Directory.Exists(Properties.Settings.Default.AppArchive))
					Directory.Delete(Properties.Settings.Default.AppArchive, true);
			};

			Properties.Settings.Default.Reset();
			Properties.Settings.Default.RunOnce = false;
			Properties.Settings.Default.Save();
		}
	}
}
