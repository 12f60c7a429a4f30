/*
 * Checks two private MainWindow body cleaners through reflection: each case builds a body from
 * Strings.Get pieces, runs the named method on a new window and compares the result with the
 * expected text.
 */
using System.Reflection;
using A;
using PSTConverterWizard;
using Xunit;

public class CleanupTests
{
    // CleanNotesBody (001) and CleanHtmlBody (002) hold the same tables; every case runs on both.
    static string Clean(string method, string body)
    {
        using (var window = new MainWindow())
        {
            var args = new object[] { body };
            typeof(MainWindow).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, args);
            // Invoke writes a by-reference argument's new value back into args, so element 0 holds
            // the result.
            return (string)args[0];
        }
    }

    [Theory]
    [InlineData("CleanNotesBody")]
    [InlineData("CleanHtmlBody")]
    public void AppliesTheRowsOfTheBodysKind(string method)
    {
        // Expected: the 42470 piece turns into 42483 and the trailing 42457 is dropped.
        string doctype = Strings.Get(42433) + Strings.Get(42454) + "a" + Strings.Get(42470) + "b" + Strings.Get(42457);
        Assert.Equal(Strings.Get(42433) + Strings.Get(42454) + "a" + Strings.Get(42483) + "b", Clean(method, doctype));

        string noMarker = Strings.Get(42433) + "a" + Strings.Get(42470);
        // Without the 42454 piece the same body stays unchanged.
        Assert.Equal(noMarker, Clean(method, noMarker));

        string plain = "x" + Strings.Get(37939) + Strings.Get(44039) + Strings.Get(44160);
        Assert.Equal("x" + Strings.Get(37939) + Strings.Get(43248), Clean(method, plain));

        string markerFirst = Strings.Get(37939) + Strings.Get(44039);
        Assert.Equal(Strings.Get(37939) + Strings.Get(43248), Clean(method, markerFirst));

        Assert.Null(Clean(method, null));
    }
}
