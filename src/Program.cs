using System;
using System.Windows.Forms;

static class Program
{
    /// <summary>
    /// App.exe options EXTENSION INI_PATH, or App.exe settings MODE BASE_PATH. The splash shows
    /// while the dialog is built and closes once the dialog shows.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        if (args.Length < 3 || (args[0] != "options" && args[0] != "settings"))
        {
            Console.WriteLine("usage: App.exe options EXTENSION INI_PATH | App.exe settings MODE BASE_PATH");
            return;
        }
        Application.EnableVisualStyles();
        SplashForm splash = new SplashForm();
        splash.Show();
        Application.DoEvents();
        Form dialog;
        if (args[0] == "options")
        {
            dialog = new OptionsForm(int.Parse(args[1]), args[2]);
        }
        else
        {
            dialog = new SettingsForm(int.Parse(args[1]), args[2]);
        }
        dialog.Shown += delegate { splash.Close(); };
        Application.Run(dialog);
    }
}
