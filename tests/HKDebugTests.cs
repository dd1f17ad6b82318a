/*
 * Tests HKDebug by capturing Console.Out in a StringWriter and comparing the written lines.
 * HKDebug's switches are static and shared, so the constructor resets them before each test and
 * Dispose restores the console.
 */
using System;
using System.IO;
using Xunit;

public class HKDebugTests : IDisposable
{
    readonly StringWriter output = new StringWriter();
    readonly TextWriter console = Console.Out;

    public HKDebugTests()
    {
        Console.SetOut(output);
        HKDebug.IsDebug = true;
        HKDebug.isSendToServer = false;
        HKDebug.requestManager = null;
    }

    public void Dispose() => Console.SetOut(console);

    /// <summary>
    /// Dropping empty entries removes the trailing newline, so a capture with no output gives an
    /// empty array.
    /// </summary>
    string[] Lines() => output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

    class Server : IHKRequestManager
    {
        public Action<string> Send;
        public override void reqClientLog(string msg) => Send(msg);
    }

    [Fact]
    public void LogWritesTagColourAndMessageWithDefaults()
    {
        HKDebug.Log(5, "b", "UI");
        HKDebug.Log("a", "", null);
        HKDebug.Log("c", null, "");
        // Empty or null colour falls back to g, and empty or null tag to HKDEBUG.
        Assert.Equal(new[] { "[UI:<b>]5", "[HKDEBUG:<g>]a", "[HKDEBUG:<g>]c" }, Lines());
    }

    [Fact]
    public void ShorthandsLogWithTheirColourAndTag()
    {
        HKDebug.LogGreen(1, "T");
        HKDebug.LogBlue(2, "T");
        HKDebug.LogMagenta(3, "T");
        HKDebug.LogOrange(4, "T");
        HKDebug.Warring(5, "T");
        HKDebug.Error(6, "T");
        Assert.Equal(new[] { "[T:<g>]1", "[T:<b>]2", "[T:<m>]3", "[T:<o>]4", "[T:<y>]5", "[T:<r>]6" }, Lines());
    }

    [Fact]
    public void IsDebugOffWritesAndSendsNothing()
    {
        HKDebug.requestManager = new Server { Send = Console.WriteLine };
        HKDebug.isSendToServer = true;
        HKDebug.IsDebug = false;
        HKDebug.Log("a");
        HKDebug.Error("b");
        Assert.Equal("", output.ToString());
    }

    [Fact]
    public void SendToServerSendsBeforeTheLineAndAThrowStopsIt()
    {
        HKDebug.isSendToServer = true;
        HKDebug.requestManager = new Server { Send = Console.WriteLine };
        HKDebug.Log("hi", "b", "UI");
        // The base reqClientLog adds no captured line, as the expected output shows.
        HKDebug.requestManager = new IHKRequestManager();
        HKDebug.Log("base");
        HKDebug.requestManager = new Server { Send = m => throw new InvalidOperationException() };
        Assert.Throws<InvalidOperationException>(() => HKDebug.Log("lost"));
        // The forwarded copy carries a # prefix and comes before the formatted line, so the
        // throwing server stops "lost" from being written.
        Assert.Equal(new[] { "#hi", "[UI:<b>]hi", "[HKDEBUG:<g>]base" }, Lines());
    }
}
