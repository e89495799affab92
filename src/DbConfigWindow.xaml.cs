using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Data.SQLite;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using JalriNex.Properties;
using WinForms = System.Windows.Forms;
using Microsoft.Toolkit.Uwp.Notifications;
using System.Windows.Controls.Primitives;

namespace JalriNex
{
    /// <summary>
    /// Interaction logic for DbConfigWindow.xaml
    /// </summary>
    public partial class DbConfigWindow : Window
    {
        
        ObservableCollection<DB_CFG> cfg = new ObservableCollection<DB_CFG>();
        public Run msg = new Run();
        DB_query dB_Query = new DB_query();
        public readonly string db_Path = Settings.Default.AppDBPath;
        public ObservableCollection<CFG> tmp_map = new ObservableCollection<CFG>();

        public DbConfigWindow()
        {
            InitializeComponent();
            // The list is filled from APP_DB_CFG in the settings, not by querying the database.
            for (var i = 0; i < Settings.Default.APP_DB_CFG.Count; i++)
            {
                cfg.Add(new DB_CFG { ConfigName = Settings.Default.APP_DB_CFG[i] });
            }
            ConfigPop.ItemsSource = cfg;
            Config_Grid.ItemsSource = tmp_map;
        }

        #region Window Events
        #region Handle ESC key event
        private void HandleEsc(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }
        #endregion
        #endregion

        #region Button Events
        #region Close and Import Buttons
        private void Close_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Close also clears the grid's rows, which Import and Escape don't do.
            tmp_map.Clear();
            this.Close();
        }

        private void Import_cfg_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Clear Config List Button
        private void Clr_List_Button_Click(object sender, RoutedEventArgs e)
        {
            bool reduce = false;
            bool failed = false;
            using (SQLiteConnection con = new SQLiteConnection("data source=" + db_Path + ";Version=3;"))
            {
                using (SQLiteCommand command = new SQLiteCommand())
                {
                    command.Connection = con;
                    con.Open();
                    // cfg must not change while this loop runs. Only the settings list is edited
                    // here, and the deleted names leave cfg after the loop ends.
                    foreach (DB_CFG c in cfg)
                    {
                        command.CommandText = "DELETE FROM [STOCFG] WHERE [CONFIGURATION_NAME] = @name;";
                        // One command is reused for every name, so the previous @name has to be
                        // cleared before the next one is added.
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@name", c.ConfigName);
                        try
                        {
                            command.ExecuteNonQuery();
                            // Settings are updated and saved per record, right after its delete
                            // succeeds. A failure partway leaves the earlier names already removed
                            // from the stored settings.
                            Settings.Default.APP_DB_CFG.Remove(c.ConfigName);
                            Settings.Default.Save();
                            // A later success does not hide an earlier failure's message.
                            if (!failed)
                                this.msg = new Run("The following configuration was deleted from the database: " + c.ConfigName + "\n")
                                { Foreground = new SolidColorBrush(Colors.Blue) };
                            reduce = true;
                        }
                        catch (Exception ex)
                        {
                            this.msg = new Run("SQLite Error...Configuration Deletion Failed." + ex + "\n");
                            failed = true;
                        }
                    }
                    con.Close();
                    if (reduce)
                    {
                        // Only the names that were deleted, and so left APP_DB_CFG, leave the view.
                        // Names whose delete failed stay in the view, the database and APP_DB_CFG.
                        cfg.Where(c => !Settings.Default.APP_DB_CFG.Contains(c.ConfigName)).ToList().ForEach(c => cfg.Remove(c));
                        tmp_map.Clear();
                    }
                }
                // Runs only when cfg is empty. That means either the list was already empty, or
                // every delete succeeded. A failed delete keeps its name in cfg and the table.
                if (cfg.Count <= 0)
                {
                    using (SQLiteCommand command = new SQLiteCommand())
                    {
                        command.CommandText = "DROP TABLE [STOCFG]";
                        command.Connection = con;
                        // The connection was closed after the loop, so it has to be reopened on the
                        // same object before the DROP.
                        con.Open();
                        try
                        {
                            command.ExecuteNonQuery();
                            this.msg = new Run("No records left in configuration table.\n")
                            { Foreground = new SolidColorBrush(Colors.Blue) };
                            // The return sits inside the try, so the finally block still closes
                            // the connection.
                            return;
                        }
                        catch (Exception ex)
                        {
                            this.msg = new Run("SQLite Error...Configuration Table Deletion Failed." + ex + "\n");
                        }
                        finally
                        {
                            con.Close();
                        }
                    }
                }
            }
        }
        #endregion

        #region InfoBar Clear Button
        private void Window_ContentRendered(object sender, EventArgs e)
        {
            // The Clear List button starts collapsed in the XAML and is only shown when settings
            // held at least one configuration name.
            if (cfg.Count != 0)
            {
                Clr_List.Visibility = Visibility.Visible;
            }
        }
        #endregion
        #endregion
    }
}
