/*
 * Keeps state shared by the windows. ReadSettings sets IsTrial from a settings file in the user's
 * application data folder, and WriteSettings stores SettingsRegistrationCode there.
 */
namespace Project {
  using System;
  using System.Globalization;
  using System.IO;
  using System.Reflection;
  using System.Windows.Controls;
  using System.Windows.Media;
  using System.Windows.Media.Imaging;

  public static class Statics {
    private static readonly AssemblyName assemblyName = typeof(Statics).Assembly.GetName();
    private static readonly string settingsFile = Path.Combine(
      Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), assemblyName.Name, "settings.txt");

    public static readonly Brush FormBackground = Brushes.WhiteSmoke;
    public static readonly double CurrentVersion = double.Parse(
      assemblyName.Version.ToString(2), CultureInfo.InvariantCulture);

    // The vendor's code is not in this source: null matches no typed text and no settings file.
    public static readonly string RegistrationCode = null;
    public static bool IsTrial = true;
    public static string SettingsRegistrationCode;

    public static void AddImageToButton(Button button, string imageName) {
      button.Content = new Image { Source = new BitmapImage(new Uri("pack://application:,,,/Images/" + imageName)) };
    }

    public static void ReadSettings() {
      // Trial unless the file exists and its whole text, trailing newline included, equals
      // RegistrationCode exactly.
      IsTrial = !File.Exists(settingsFile) || File.ReadAllText(settingsFile) != RegistrationCode;
    }

    public static void WriteSettings() {
      // Creates the per-assembly folder if it is missing; WriteAllText then overwrites any earlier
      // file.
      Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
      File.WriteAllText(settingsFile, SettingsRegistrationCode);
    }
  }
}
