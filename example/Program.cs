/*
 * Runs a loop that opens the proxy settings dialog filled with the values from the previous round,
 * and on OK copies the five values back into local variables and prints them to the console. Any
 * other result ends the program. Values carry from round to round only through these locals,
 * because each dialog is disposed when its round ends.
 */
namespace ProxySettingsExample
{
    using System;
    using System.Windows.Forms;
    using TLSConnectivityChecker;

    /// <summary>
    /// Does the caller's part: shows the dialog with the last choice, prints what OK hands back,
    /// and shows it again until Cancel.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs its UI thread to be a single-threaded apartment before it shows
        /// dialogs.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            int choice = 0;
            string server = string.Empty;
            int port = 8080;
            string username = string.Empty;
            string password = string.Empty;

            while (true)
            {
                using (AdvancedSettings dialog = new AdvancedSettings())
                {
                    dialog.ProxyChoice = choice;
                    dialog.ProxyServer = server;
                    dialog.ProxyPort = port;
                    dialog.ProxyUsername = username;
                    dialog.ProxyPassword = password;

                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        // Returning before the copy-back leaves the last accepted values as they
                        // were.
                        return;
                    }

                    choice = dialog.ProxyChoice;
                    server = dialog.ProxyServer;
                    port = dialog.ProxyPort;
                    username = dialog.ProxyUsername;
                    password = dialog.ProxyPassword;
                    Console.WriteLine("ProxyChoice={0} ProxyServer={1} ProxyPort={2} ProxyUsername={3} ProxyPassword={4}", choice, server, port, username, password);
                }
            }
        }
    }
}
