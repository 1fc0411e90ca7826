using System;
using System.ComponentModel;
using System.Windows;
using Solredex.CC.ClosePromptWindow;

namespace ClosePromptExample
{
    /// <summary>
    /// Plays the calling program's part: its main window asks MainClosePromptWindow what to do
    /// when it is closing.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application application = new Application();
            Window mainWindow = new Window { Title = "ClosePromptExample", Width = 480, Height = 320 };
            mainWindow.Closing += mainWindow_Closing;
            application.Run(mainWindow);
        }

        private static void mainWindow_Closing(object sender, CancelEventArgs e)
        {
            Window mainWindow = (Window)sender;
            MainClosePromptWindow prompt = new MainClosePromptWindow { Owner = mainWindow };
            if (prompt.ShowDialog() != true)
            {
                // 取消 or Esc: the main window stays.
                e.Cancel = true;
            }
            else if (!prompt.isCloseMainWindow)
            {
                // 最小化，不退出程序
                e.Cancel = true;
                mainWindow.WindowState = WindowState.Minimized;
            }
            // Otherwise 退出程序: the main window closes and the program exits.
        }
    }
}
