/*
 * A borderless purchase dialog that offers three choices. A registration code that exactly matches
 * Statics.RegistrationCode ends trial mode and is saved to settings. Continuing the trial keeps
 * trial mode. Buying online opens the vendor page and leaves the dialog open. Both closing paths
 * set DialogResult to true, so callers must read Statics.IsTrial to tell them apart.
 */
using System.Windows.Controls;
using System.Windows;
using System.Diagnostics;

namespace Project
{
    public partial class BuyForm
    {       

        public BuyForm()
        {
            this.InitializeComponent();
            Background = Statics.FormBackground;
            WindowStyle = WindowStyle.None;


            Statics.AddImageToButton(ContinueTrialButton, "onebit_07.png");
            Statics.AddImageToButton(BuyOnlineButton, "globe_48.png");

            // The image that AddImageToButton placed as content is moved into a horizontal panel
            // beside a label showing the tooltip text. The cast needs the content to be an Image,
            // and ToolTip must be non-null.
            var s = new StackPanel();
            s.Orientation = Orientation.Horizontal;
            var i = (Image)ContinueTrialButton.Content;
            ContinueTrialButton.Content = s;
            s.Children.Add(i);

            var l = new Label();
            l.Content = ContinueTrialButton.ToolTip.ToString();
            l.VerticalAlignment = VerticalAlignment.Center;
            s.Children.Add(l);
            ContinueTrialButton.Width = 150;
            ContinueTrialButton.Background = System.Windows.Media.Brushes.White;

            // The same steps are repeated for the buy button, reusing s and l.
            s = new StackPanel();
            s.Orientation = Orientation.Horizontal;
            i = (Image)BuyOnlineButton.Content;
            BuyOnlineButton.Content = s;
            s.Children.Add(i);

            l = new Label();
            l.Content = BuyOnlineButton.ToolTip.ToString();
            l.VerticalAlignment = VerticalAlignment.Center;
            s.Children.Add(l);
            BuyOnlineButton.Width = 150;
            BuyOnlineButton.Background = System.Windows.Media.Brushes.White;
            
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // The comparison is an ordinal, case-sensitive match with no trimming.
            if (RegistrationCodeTextBox.Text == Statics.RegistrationCode)
            {
                Statics.IsTrial = false;
                Statics.SettingsRegistrationCode = Statics.RegistrationCode;
                Statics.WriteSettings();
                MessageBox.Show("Thank you for buying Diagram Ring");
                DialogResult = true;
                this.Close();
            }
            else
                MessageBox.Show("Registration code is wrong");
        }

        private void ContinueTrialButton_Click(object sender, RoutedEventArgs e)
        {
            Statics.IsTrial = true;
            DialogResult = true;
            this.Close();
        }

        private void BuyOnlineButton_Click(object sender, RoutedEventArgs e)
        {
            // Process.Start hands the address to the shell's default handler.
            Process.Start("http://www.vendor.example/");
        }

    }
}
