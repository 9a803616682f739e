/*
 * Window comparing an offered version number with the running one; one button opens the stored
 * download address, another closes the window.
 */
namespace Project {
  using System.Windows;

  public partial class UpdateForm : Window {
    private string downloadURL;

    public UpdateForm(double newVersion, string downloadURL) {
      this.InitializeComponent();
      this.downloadURL = downloadURL;
      this.Background = Statics.FormBackground;
      // double.ToString() follows the current culture, so the decimal separator may be a comma.
      this.NewVersionTextBlock.Text = newVersion.ToString();
      this.CurrentVersionTextBlock.Text = Statics.CurrentVersion.ToString();
    }

    private void DownloadButton_Click(object sender, RoutedEventArgs e) {
      System.Diagnostics.Process.Start(this.downloadURL);
    }

    private void CloseButton_Click(object sender, RoutedEventArgs e) {
      this.Close();
    }
  }
}
