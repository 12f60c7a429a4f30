/*
 * Appends one line of text to systeminfo.txt in the installation folder, creating the file when
 * absent.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PSTConverterWizard
{
	public partial class MainWindow : Form
	{
		private void CollectInfoInFile(string str)
		{
			StreamWriter streamWriter;
			try
			{
				FileStream fileStream = null;
				// Plain concatenation, so strInstallationPath must already end with a path
				// separator.
				FileInfo fileInfo = new FileInfo(this.strInstallationPath + "systeminfo.txt");
				if (!fileInfo.Exists)
				{
					fileStream = fileInfo.Create();
				}
				else
				{
					fileStream = new FileStream(this.strInstallationPath + "systeminfo.txt", FileMode.Append);
				}
				streamWriter = new StreamWriter(fileStream);
				streamWriter.WriteLine(str);
				// Closing flushes the line and closes the file stream.
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}
	}
}
