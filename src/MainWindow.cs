/*
 * A Windows Forms window that, on load, passes the OS and .NET runtime versions to
 * CollectInfoInFile and appends a start timestamp to Logger.txt in the startup folder. The
 * constructor sets the path that logging builds on.
 */
namespace PSTConverterWizard
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class MainWindow : Form
    {
        private string strInstallationPath;

        public MainWindow()
        {
            Text = "PST Converter Wizard";
            strInstallationPath = Application.StartupPath + Path.DirectorySeparatorChar;
            Load += MainWindow_Load;
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            CollectInfoInFile("OS Version: " + Environment.OSVersion);
            CollectInfoInFile(".NET Version: " + Environment.Version);
            logger("Started: " + DateTime.Now);
        }

        private void logger(string logme)
        {
            // Any exception here is swallowed, so a logging failure never interrupts the form.
            try
            {
                StreamWriter streamWriter;
                FileStream fileStream = null;
                string Filepath = strInstallationPath + Path.DirectorySeparatorChar + "Logger.txt";
                FileInfo fileInfo = new FileInfo(Filepath);
                // A missing file is created; an existing one is opened for append so earlier lines
                // are kept.
                if (!fileInfo.Exists)
                {
                    fileStream = fileInfo.Create();
                }
                else
                {
                    fileStream = new FileStream(Filepath, FileMode.Append);
                }
                streamWriter = new StreamWriter(fileStream);
                streamWriter.WriteLine(logme);
                // Closing the writer flushes the line and closes the file stream under it.
                streamWriter.Close();
            }
            catch { }
        }
    }
}
