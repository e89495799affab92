using System.Collections.ObjectModel;
using System.Windows;

namespace JalriNex
{
	// The short start that stands for the main window, which is not part of this program.
	public partial class App : Application
	{
		void Application_Startup(object sender, StartupEventArgs e)
		{
			if (JalriNex.Properties.Settings.Default.RunOnce)
				new InitMain().Reinitialize();

			ObservableCollection<CFG> pk = new ObservableCollection<CFG>();
			SessionConfig session = new SessionConfig(ref pk);
			session.ShowDialog();
			if (!string.IsNullOrEmpty(session.custom_fields[4]))
				MessageBox.Show(session.custom_fields[4], "Session Configuration");

			DbConfigWindow db = new DbConfigWindow();
			db.ShowDialog();
			if (!string.IsNullOrEmpty(db.msg.Text))
				MessageBox.Show(db.msg.Text, "Database Configurations");

			Shutdown();
		}
	}
}
