/*
 * Runs a settings window that loads stored application settings into its controls and writes most
 * of them back as the user changes them. Leaving the window through closing sends everything
 * through Window_Closing. There, unless a reset was requested, it collects the folder, note,
 * auto-start time and command text into custom_fields. It also parses the command box into the
 * caller's CFG collection. It then checks the archive file, and arc_status gathers messages from
 * the archive, reset and parsing steps for the caller to read from custom_fields[4].
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data.SQLite;
using Forms = System.Windows.Forms;

namespace JalriNex
{
	public partial class SessionConfig : Window
	{
		/// <summary>
		/// Holds the same collection object the caller passed in, so entries inserted or removed by
		/// Special_Commands_Check show up in the caller's collection.
		/// </summary>
		ObservableCollection<CFG> tmp_pk;

		/// <summary>
		/// Filled in Window_Closing: slot 0 is the folder, 1 the note, 2 the auto-start time, 3 the
		/// command text when it is not stored in settings, and 4 the status text.
		/// </summary>
		public string[] custom_fields = new string[5];
		/// <summary>
		/// Status lines gathered while the window is open; the archive button, the reset buttons,
		/// command parsing and Check_Archive all add to or replace it.
		/// </summary>
		public string arc_status = "";

		public SessionConfig(ref ObservableCollection<CFG> pk)
		{
			InitializeComponent();

			//Checkbox Ticks
			Req_CFG.IsChecked = Properties.Settings.Default.RequestCFG;
			Debug_EN.IsChecked = Properties.Settings.Default.DebugMSG;
			SP_Chk.IsChecked = Properties.Settings.Default.STO_UserCMD;
			AutoStart_lbl.IsChecked = Properties.Settings.Default.STO_AutoSRT;
			Auto_Archive_EN.IsChecked = Properties.Settings.Default.AutoArchive;
			PC_Time_EN.IsChecked = Properties.Settings.Default.APP_Use_Local_Time;
			check_logger_time.IsChecked = Properties.Settings.Default.APP_Check_Time;
			closing_prompt.IsChecked = Properties.Settings.Default.APP_Closing_Prompt;

			User_Doc_txb.Text = new InitMain().APP_Path;
			User_Doc_txb.CaretIndex = User_Doc_txb.Text.Length;

			if (!string.IsNullOrEmpty(Properties.Settings.Default.UserCMD) || !string.IsNullOrWhiteSpace(Properties.Settings.Default.UserCMD))
				Special_Commands.AppendText(JalriNex.Properties.Settings.Default.UserCMD);

			// This range spans the whole document, so setting its Text replaces anything appended
			// above: the box ends with the stored commands only when STO_UserCMD is set, and empty
			// otherwise.
			TextRange a = new TextRange(Special_Commands.Document.ContentStart, Special_Commands.Document.ContentEnd);
			if (Properties.Settings.Default.STO_UserCMD)
			{
				a.Text = Properties.Settings.Default.UserCMD;
			}
			else
			{
				a.Text = "";
			};

			// The date picker allows dates up to 18 months ahead and starts on today.
			DateSet.DisplayDateEnd = DateTime.Now.AddMonths(18);
			DateSet.SelectedDate = DateTime.Now.ToLocalTime();

			// Window_ContentRendered later selects the current time in these three lists.
			AutoHr.ItemsSource = new FAUXTIMEPICKER().Hours();
			AutoMin.ItemsSource = new FAUXTIMEPICKER().Minutes();
			AutoSec.ItemsSource = new FAUXTIMEPICKER().Seconds();

			//Toggle lock state
			if (!Properties.Settings.Default.App_LOCK)
			{
				// A true App_LOCK disables both command controls and shows the locked image.
				Special_CMD.IsEnabled = true;
				Custom_CMD.IsEnabled = true;
				Lock_Btn.SetResourceReference(ContentProperty, "IMG_UNLOCKED");
			}
			else
			{
				Special_CMD.IsEnabled = false;
				Custom_CMD.IsEnabled = false;
				Lock_Btn.SetResourceReference(ContentProperty, "IMG_LOCKED");
			};

			tmp_pk = pk;

		}

		/// <summary>
		/// Escape closes the window. Ctrl+F1 shows or hides the database console and relabels the
		/// apply button, and Close_Btn_Click reads that label to choose between running the console
		/// and closing.
		/// </summary>
		private void HandleEsc(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				Close();
				return;
			};

			//Debug Console Toggle.
			if (Keyboard.IsKeyDown(Key.LeftCtrl) && Keyboard.IsKeyDown(Key.F1))
			{
				if (db_console.Visibility == Visibility.Hidden)
				{
					db_console.Visibility = Visibility.Visible;
					Apply_set_Btn.Content = "Execute";
				}
				else
				{
					db_console.Visibility = Visibility.Hidden;
					Apply_set_Btn.Content = "Close _Window";
				}
			};
		}

		private void Lock_Btn_Click(object sender, RoutedEventArgs e)
		{
			// The branch reads App_LOCK before it is flipped, so each branch sets the controls to
			// match the new state written below.
			void toggle_lock()
			{
				//Toggle lock state
				if (Properties.Settings.Default.App_LOCK)
				{
					Special_CMD.IsEnabled = true;
					Custom_CMD.IsEnabled = true;
					Lock_Btn.SetResourceReference(ContentProperty, "IMG_UNLOCKED");
				}
				else
				{
					Special_CMD.IsEnabled = false;
					Custom_CMD.IsEnabled = false;
					Lock_Btn.SetResourceReference(ContentProperty, "IMG_LOCKED");
				};

				Properties.Settings.Default.App_LOCK = !Properties.Settings.Default.App_LOCK;
				Properties.Settings.Default.Save();
			};

			var pw = new PasscodeWindow
			{
				Owner = Window.GetWindow(this)
			};

			// ShowDialog blocks until the passcode window closes, and the lock only toggles when
			// that window reports unlock_ok.
			pw.ShowDialog();
			if (pw.unlock_ok)
				toggle_lock();
		}

		private void Close_Btn_Click(object sender, RoutedEventArgs e)
		{
			//Debug Console Toggle.
			if (Apply_set_Btn.Content == "Execute")
			{
				// With the label set to Execute by HandleEsc, the console text runs against the
				// local database, and the button then returns to its close role.
				Local_Database_Console();
				db_console.Visibility = Visibility.Hidden;
				Apply_set_Btn.Content = "Close _Window";
			}
			else
			{
				// SP_Chk_Click does not save on its own, so this save persists it before Close
				// raises Window_Closing.
				Properties.Settings.Default.Save();
				Close();
			};
			return;
		}

		private void Docs_Btn_Click(object sender, RoutedEventArgs e)
		{
			using (var dialog = new Forms.FolderBrowserDialog() { Description = "Select Configuration Folder", UseDescriptionForTitle = true })
			{
				// When the stored folder is missing, the Documents folder is assigned before
				// APP_Path is read as the dialog's starting folder.
				if (!Directory.Exists(new InitMain().APP_Path))
					new InitMain().APP_Path = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

				dialog.InitialDirectory = new InitMain().APP_Path;
				dialog.ShowNewFolderButton = true;
				if (dialog.ShowDialog() == Forms.DialogResult.OK)
				{
					User_Doc_txb.Text = dialog.SelectedPath;

					// All paths derive from the chosen folder; for example, C:\Data gives
					// C:\Data\Reports, C:\Data\Config_History.db and C:\Data\Archive.
					Properties.Settings.Default.FolderSelect = User_Doc_txb.Text;
					Properties.Settings.Default.AppReports = User_Doc_txb.Text + "\\Reports";
					Properties.Settings.Default.AppDBPath = User_Doc_txb.Text + "\\Config_History.db";
					Properties.Settings.Default.AppArchive = User_Doc_txb.Text + "\\Archive";

					Properties.Settings.Default.Save();
				};
			};
		}

		private void SP_Chk_Click(object sender, RoutedEventArgs e)
		{
			// No save here; the value is saved by the close button, Special_Commands_Check or
			// Window_Closing.
			Properties.Settings.Default.STO_UserCMD = (bool)SP_Chk.IsChecked;
		}

		private void Req_CFG_Click(object sender, RoutedEventArgs e)
		{
			Properties.Settings.Default.RequestCFG = (bool)Req_CFG.IsChecked;
			Properties.Settings.Default.Save();
		}

		private void Debug_EN_Click(object sender, RoutedEventArgs e)
		{
			Properties.Settings.Default.DebugMSG = (bool)Debug_EN.IsChecked;
			Properties.Settings.Default.Save();
		}

		private void PC_Time_EN_Checked(object sender, RoutedEventArgs e)
		{
			Properties.Settings.Default.APP_Use_Local_Time = (bool)PC_Time_EN.IsChecked;
			Properties.Settings.Default.Save();
		}

		private void check_logger_time_Click(object sender, RoutedEventArgs e)
		{
			Properties.Settings.Default.APP_Check_Time = (bool)check_logger_time.IsChecked;
			Properties.Settings.Default.Save();
		}

		private void closing_prompt_Click(object sender, RoutedEventArgs e)
		{
			Properties.Settings.Default.APP_Closing_Prompt = (bool)closing_prompt.IsChecked;
			Properties.Settings.Default.Save();
		}

		private void Archive_Button_Click(object sender, RoutedEventArgs e)
		{
			// The archive result replaces any earlier status text, and closing passes it out
			// through custom_fields[4].
			arc_status = new Archive_List().AnnualArchive();

			Close();
		}

		private void Auto_Archive_EN_Click(object sender, RoutedEventArgs e)
		{
			if (Auto_Archive_EN.IsChecked == true)
			{
				Properties.Settings.Default.AutoArchive = true;
			}
			else
				Properties.Settings.Default.AutoArchive = false;

			Properties.Settings.Default.Save();
		}

		void Check_Archive()
		{
			// Counts the rows of TxTCFG in the file named by LST_FILE, and deletes that file when
			// the archive folder exists and the count is zero.
			string arc_file = Properties.Settings.Default.LST_FILE;
			int tc = 0;

			//Check for archived data
			if (File.Exists(arc_file))
			{
				using (var _sql_db = new SQLiteConnection("data source=" + arc_file + ";Version=3;"))
				{
					using (SQLiteCommand _cmd = new SQLiteCommand())
					{
						_cmd.CommandText = "SELECT COUNT(rowid) FROM [TxTCFG];";
						_cmd.Connection = _sql_db;
						_sql_db.Open();

						try
						{
							// tc stays 0 when the file is missing, but the File.Exists test below
							// then prevents any delete.
							tc = Convert.ToInt32(_cmd.ExecuteScalar());
							arc_status = arc_status + "Archived Records: " + tc.ToString() + "\n";
						}
						catch (Exception e)
						{
							arc_status = arc_status + e + "\n";
							// A failed count is not an empty archive, so the file is kept.
							tc = -1;
						}
						finally
						{
							_sql_db.Close();
						};
					}
				}
			}
			else
			{
				// A missing archive file clears LST_FILE, so later checks skip it.
				Properties.Settings.Default.LST_FILE = "";
				Properties.Settings.Default.Save();
			}

			// Only an exact count of 0 deletes the file; the -1 set on a failed count keeps it.
			if (Directory.Exists(Properties.Settings.Default.AppArchive) && tc == 0 && File.Exists(arc_file))
			{
				File.Delete(arc_file);
				try
				{
					// Drops the "Archived Records: 0" line just added. For example, "X\nArchived
					// Records: 0\n" trims to "X\nArchived Records: 0", the last '\n' is at index
					// 1, and Remove leaves "X". When there is no earlier '\n', LastIndexOf gives
					// -1, Remove throws, and the catch leaves the text as it was.
					arc_status = arc_status.Remove(arc_status.TrimEnd().LastIndexOf('\n'));
				}
				catch
				{
				};
			}
		}

		private void Expander_Expanded(object sender, RoutedEventArgs e)
		{
			// Opening either expander collapses the other, so at most one stays open.
			if ((sender as System.Windows.Controls.Expander).Name == CCMD_Expander.Name)
			{
				if (MA_Expander.IsExpanded)
					MA_Expander.IsExpanded = false;
			}
			else
			{
				if (CCMD_Expander.IsExpanded)
					CCMD_Expander.IsExpanded = false;
			};
		}

		private void Reset_App_Click(object sender, RoutedEventArgs e)
		{
			if (MessageBox.Show("Are you sure that you want to reset this application?\nTHIS ACTION CANNOT BE UNDONE.", "Reset Application", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) == MessageBoxResult.Yes)
			{
				//Delete stored user data
				if ((sender as System.Windows.Controls.Button).Name == "Reset_App_Data")
				{
					// Only the Reset_App_Data button also clears App_Preserve_Files. Both reset
					// buttons set RunOnce, which makes Window_Closing skip collecting fields.
					Properties.Settings.Default.App_Preserve_Files = false;
					Properties.Settings.Default.Save();
					arc_status = $"Application will be reinitialized.\nAll User Settings will be RESET.\nAll User Data will be DELETED.\n";
				}
				else
				{
					arc_status = $"Application will be reinitialized.\nAll User Settings will be RESET.\n";
				};

				Properties.Settings.Default.RunOnce = true;
				Properties.Settings.Default.Save();

				//Trigger Cleanup
				Close();
			};
		}

		void Special_Commands_Check()
		{
			//Reconfigure so last instance wins
			void Observed_CMD_Check()
			{
				// d maps each key to the index where it was first seen. Any later index with a
				// repeated key goes to temp_del. Because new entries are inserted near the front,
				// the earlier copy is kept; for example, keys [A, B, A] give temp_del [2].
				Dictionary<string, int> d = new Dictionary<string, int>();
				List<int> temp_del = new List<int>();
				for (int i = 0; i < tmp_pk.Count; i++)
				{
					try
					{
						d.Add(tmp_pk[i].Key, i);
					}
					catch
					{
						temp_del.Add(i);
					};
				};

				//Remove last duplicate entry
				if (temp_del.Count != 0)
				{
					// Removing from the highest index down keeps the lower indexes in temp_del
					// valid.
					for (int i = temp_del.Count - 1; i >= 0; i--)
						tmp_pk.RemoveAt(temp_del[i]);

					CollectionViewSource.GetDefaultView(tmp_pk).Refresh();
				};
			}

			//Get configuratiom record
			TextRange tr = new TextRange(Special_Commands.Document.ContentStart, Special_Commands.Document.ContentEnd);
			// A Windows line break "\r\n" becomes "\n\n" and then "\n"; for example, "A=1\r\nB=2"
			// splits into ["A=1", "B=2"].
			string[] split_var = (tr.Text.Replace("\r", "\n").Replace("\n\n", "\n")).Split('\n');

			//Remove blank lines - if any were introduced
			split_var = split_var.Where(x => !string.IsNullOrEmpty(x)).ToArray();

			//Handle Lists
			switch (split_var.Length)
			{
				case 1: //Cover case when 1 is entered
					// The single line is uppercased and split on '='. For example, "baud=9600"
					// gives key BAUD with value 9600, while a line without '=' makes index 1
					// throw, and the whole line becomes the key with an empty value.
					string tran = split_var[0].Replace("\r", "").Replace("\n", "").ToUpper();
					try
					{
						tmp_pk.Insert(0, new CFG { Key = tran.Split('=')[0], Value = tran.Split('=')[1] });
					}
					catch
					{
						tmp_pk.Insert(0, new CFG { Key = tran, Value = "" });
					};

					Observed_CMD_Check();
					break;

				default:
					// With one-line input handled above, this only exits for an empty box.
					if (split_var.Length <= 1)
						break;

					for (int i = 0; i < split_var.Length; i++)
					{
						if (split_var[i].Contains("EEPROM"))
						{
							// The key is the first six characters, and the value is the first
							// non-empty piece around "EEPROM". For example, "EEPROM=AB" followed
							// by lines "CD" and "EF" gives key EEPROM with value "=ABCDEF".
							// Setting i to the length ends the outer loop, so those later lines
							// are not parsed separately.
							string[] eeprom_split = split_var[i].Split(new string[] { "EEPROM" }, StringSplitOptions.RemoveEmptyEntries);
							var temp = (Key: split_var[i].Substring(0, 6), Value: eeprom_split[0]);
							// The lines after the EEPROM line are appended to its value.
							for (int j = i + 1; j < split_var.Length; j++)
								temp.Value += split_var[j];

							tmp_pk.Insert(Math.Min(i, tmp_pk.Count), new CFG { Key = temp.Key, Value = temp.Value });
							i = split_var.Length;
							continue;
						};

						try
						{
							// Inserting at i, or at the end once dropped lines leave the list
							// shorter, keeps the typed order.
							tmp_pk.Insert(Math.Min(i, tmp_pk.Count), new CFG { Key = split_var[i].Split('=')[0], Value = split_var[i].Split('=')[1] });
						}
						catch
						{
							// Lines without '=' that contain '/' are dropped silently. Otherwise,
							// only GET_CONFIG and CFG are accepted with an empty value, and any
							// other line adds a syntax error to arc_status with no line break.
							if (!split_var[i].Contains('/'))
							{ //Eliminate possibility of passing filter when comment is passed
								string cmd = split_var[i].Replace("\r", "").Replace("\n", "").ToUpper();
								if (cmd == "GET_CONFIG" || cmd == "CFG")
								{
									tmp_pk.Insert(Math.Min(i, tmp_pk.Count), new CFG { Key = cmd, Value = "" });
								}
								else
									arc_status += "Syntax Error. The parameter-value pair was not formmated correctly.";
							};
						};
					};
					Observed_CMD_Check();
					break;
			}

			//Save results - If Checked
			if (SP_Chk.IsChecked == true)
				if (tr.Text.Replace("\r", "\n").Replace("\n\n", "\n").Length != 0)
					Properties.Settings.Default.UserCMD = tr.Text.Replace("\r", "\n").Replace("\n\n", "\n");
				else
					Properties.Settings.Default.UserCMD = "";
			else
				custom_fields[3] = (tr.Text.Length != 0) ? tr.Text.Replace("\r", "\n").Replace("\n\n", "\n") : "";

			Properties.Settings.Default.Save();
		}

		void Local_Database_Console()
		{
			string db_path = Properties.Settings.Default.AppDBPath;

			// The console text runs as a non-query against the database at AppDBPath. Open sits
			// outside the try, so a failure to open is not caught here.
			using (var _sql_db = new SQLiteConnection("data source=" + db_path + ";Version=3;"))
			{
				using (SQLiteCommand _cmd = new SQLiteCommand())
				{
					_cmd.CommandText = db_console.Text;
					_cmd.Connection = _sql_db;
					_sql_db.Open();

					try
					{
						_cmd.ExecuteNonQuery();
					}
					catch (Exception t)
					{
						// The message keeps the stack-trace text after the first ".cs:" up to the
						// end of that line, or nothing when the trace has no source lines.
						MessageBox.Show("A handled exception just occurred: " + t.Message + " " + t.ToString().Split(".cs:").ElementAtOrDefault(1)?.Split("\n")[0], "Error occurred when accessing the database", MessageBoxButton.OK, MessageBoxImage.Warning);
					}
					finally
					{
						_sql_db.Close();
					};
				};
			};
		}

		void Window_ContentRendered(object sender, EventArgs e)
		{
			// The invariant culture keeps the format's ':' whatever the user's time separator, so
			// "14:05:09" gives ["14", "05", "09"].
			string[] time_settings = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture).Split(' ')[1].Split(':');
			// Stops the window if the time string does not split into hour, minute and second.
			if (time_settings.Length != 3)
				throw new Exception("Failed to retrieve current datetime.");

			// IndexOf gives -1 when a value is absent from a list, which leaves that box with no
			// selection.
			AutoHr.SelectedIndex = Array.IndexOf(new FAUXTIMEPICKER().Hours().ToArray(), time_settings[0].PadLeft(2, '0'));
			AutoMin.SelectedIndex = Array.IndexOf(new FAUXTIMEPICKER().Minutes().ToArray(), time_settings[1].PadLeft(2, '0'));
			AutoSec.SelectedIndex = Array.IndexOf(new FAUXTIMEPICKER().Seconds().ToArray(), time_settings[2].PadLeft(2, '0'));
		}

		void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// After a reset request, RunOnce is true and the user fields are not collected.
			if (!Properties.Settings.Default.RunOnce)
			{
				//Get values to return
				custom_fields[0] = User_Doc_txb.Text;
				custom_fields[1] = Note_txb.Text;

				if (AutoStart_lbl.IsChecked == true)
				{
					// For example, 7 March 2025 at 14:05:09 gives "03/07/25 14:05:09".
					custom_fields[2] = DateSet.SelectedDate.Value.ToString("MM/dd/yy") + " " + AutoHr.Text + ":" + AutoMin.Text + ":" + AutoSec.Text;
					Properties.Settings.Default.STO_AutoSRT = true;
				}
				else
				{
					Properties.Settings.Default.STO_AutoSRT = false;
				}

				// Runs after the fields above and before custom_fields[4] is set, because parsing
				// can append syntax errors to arc_status.
				Special_Commands_Check();

				custom_fields[4] = arc_status;
			};

			Properties.Settings.Default.Save();

			//Check if archive exists and revert if empty
			Check_Archive();

			// Copied again because Check_Archive may have added or removed a status line, and this
			// copy is the only one made after a reset.
			custom_fields[4] = arc_status;
		}
	}
}
