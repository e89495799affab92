/*
 * Gates access behind a passcode: Unlock compares the typed password with a value derived from the
 * APP_PASSCODE setting, sets unlock_ok and closes on success, while Escape closes without
 * unlocking.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Net.NetworkInformation;

namespace JalriNex
{
    public partial class PasscodeWindow : Window
    {
        /// <summary>
        /// Stays false unless the check passes, so closing by Escape leaves it false.
        /// </summary>
        public bool unlock_ok = false;
        public PasscodeWindow()
        {
            InitializeComponent();
        }
        private void HandleEsc(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }
        private void Button_Click(object sender, RoutedEventArgs e) // Unlock button.
        {
            // The setting is read as hex, offset by 2320 and written back as uppercase hex; a
            // setting of "A" gives 10 + 2320 = 2330, so the expected entry is "91A".
            if (PCode_txb.Password != (Convert.ToInt64(Properties.Settings.Default.APP_PASSCODE, 16) + 2320).ToString("X").ToUpper())
            {
                PCode_Resp.Content = "INCORRECT PASSCODE";
                unlock_ok = false;
            }
            else
            {
                unlock_ok = true;
                this.Close();
            }

        }


        private void Show_PCode_btn_Click(object sender, RoutedEventArgs e) // Sets the PCode Show/Hide buttons
        {
            if (PCode_txb.Password.Length > 0)
            {
                if (Mirror_Shown.Visibility == Visibility.Visible)
                {
                    // The mirror is filled only when revealing, so later typing stays unshown
                    // until toggled again.
                    V_PCode.Text = PCode_txb.Password;
                    Mirror_Shown.Visibility = Visibility.Hidden;
                    Mirror_Hidden.Visibility = Visibility.Visible;
                }
                else
                {
                    Mirror_Shown.Visibility = Visibility.Visible;
                    Mirror_Hidden.Visibility = Visibility.Hidden;
                }
            }
            else
            {
                PCode_Resp.Content = "NO VALUE ENTERED";
            }
        }
    }
}
