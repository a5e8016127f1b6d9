/*
 * Checks the Debugger's three log calls by redirecting the console into string writers, with
 * standard output for Log and LogWarning and standard error for LogError. The constructor installs
 * fresh writers for each test, and LogAll swaps in one shared writer so that all three levels land
 * in a single string in call order.
 */
using System;
using System.IO;
using Xunit;

public class DebuggerTests
{
    readonly StringWriter output = new StringWriter();
    readonly StringWriter error = new StringWriter();

    public DebuggerTests()
    {
        Console.SetOut(output);
        Console.SetError(error);
    }

    /// <summary>
    /// Both streams point at one writer, so a disabled logger must leave it empty, and any output
    /// appears in Log, Warning, Error order.
    /// </summary>
    static string LogAll(object obj, params object[] args)
    {
        var text = new StringWriter();
        Console.SetOut(text);
        Console.SetError(text);
        Debugger.Log(obj, args);
        Debugger.LogWarning(obj, args);
        Debugger.LogError(obj, args);
        return text.ToString();
    }

    [Fact]
    public void LogFormats()
    {
        Debugger.Log("{0} + {1}", 1, 2);
        Assert.Equal("1 + 2\n", output.ToString());
    }

    [Fact]
    public void LogWarningFormats()
    {
        Debugger.LogWarning("low {0}", "fuel");
        Assert.Equal("Warning: low fuel\n", output.ToString());
    }

    [Fact]
    public void LogErrorFormatsOnStandardError()
    {
        Debugger.LogError("lost {0}", 3);
        Assert.Equal("Error: lost 3\n", error.ToString());
    }

    [Fact]
    public void LogEnableFalsePrintsNothing()
    {
        Debugger.LogEnable = false;
        try
        {
            Assert.Equal("", LogAll("{0}", 1));
        }
        finally
        {
            // LogEnable is static, so it is restored in finally; otherwise a failed assertion
            // would silence the later tests.
            Debugger.LogEnable = true;
        }
    }

    [Fact]
    public void UnformattedMessagesAreLoggedAsText()
    {
        Assert.Equal("null\nWarning: null\nError: null\n", LogAll(null));
        Assert.Equal("{0}\nWarning: {0}\nError: {0}\n", LogAll("{0}"));
        Assert.Equal("42\nWarning: 42\nError: 42\n", LogAll(42, 7));
    }

    [Fact]
    public void IndexPastArgumentsThrows()
    {
        Assert.Throws<FormatException>(() => Debugger.Log("{1}", 0));
        Assert.Throws<FormatException>(() => Debugger.LogWarning("{1}", 0));
        Assert.Throws<FormatException>(() => Debugger.LogError("{1}", 0));
    }
}
