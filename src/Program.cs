namespace Project {
  using System;
  using System.Globalization;
  using System.Windows;

  public static class Program {
    // Project.exe [NEWVERSION DOWNLOADURL]: with both arguments the update window follows.
    [STAThread]
    public static void Main(string[] args) {
      // Registers the pack URIs of the button images; each window runs as its own dialog.
      new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
      Statics.ReadSettings();
      if (Statics.IsTrial && new BuyForm().ShowDialog() != true) {
        return;
      }
      if (args.Length == 2) {
        new UpdateForm(double.Parse(args[0], CultureInfo.InvariantCulture), args[1]).ShowDialog();
      }
    }
  }
}
