/*
 * Checks the files a MainWindow's Load writes into its install folder, counting lines in
 * systeminfo.txt and Logger.txt after each start, including a start on a folder that does not
 * exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using PSTConverterWizard;
using Xunit;

// Windows are made on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    // Shows a window as Program creates it, on the given install folder, so that its Load runs.
    static void Start(string folder)
    {
        using (var window = new MainWindow())
        {
            // Set before Show so that Load, which runs when the window is first shown, uses this
            // folder.
            typeof(MainWindow).GetField("strInstallationPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(window, folder);
            window.Show();
            window.Close();
        }
    }

    static int Count(string file, string start)
    {
        return File.ReadAllLines(file).Count(line => line.StartsWith(start));
    }

    [Fact]
    public void LoadRecordsTheSystemAndTheStart()
    {
        // The trailing separator lets file names be appended to the folder by plain concatenation.
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(folder);
        string systemInfo = folder + "systeminfo.txt", log = folder + "Logger.txt";

        Start(folder);
        Assert.Equal(new[] { "OS Version: " + Environment.OSVersion, ".NET Version: " + Environment.Version }, File.ReadAllLines(systemInfo));
        Assert.Equal(1, Count(log, "Started: "));

        Start(folder);
        // A second start appends rather than overwrites, so each line now appears twice.
        Assert.Equal(2, Count(systemInfo, "OS Version: "));
        Assert.Equal(2, Count(systemInfo, ".NET Version: "));
        Assert.Equal(2, Count(log, "Started: "));

        string missing = Path.Combine(folder, "missing") + Path.DirectorySeparatorChar;
        Start(missing);
        // Load does not create an install folder that does not exist.
        Assert.False(Directory.Exists(missing));
        Directory.Delete(folder, true);
    }
}
