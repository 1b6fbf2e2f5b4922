/*
 * Checks IikoSink by capturing console output from a verbose Serilog logger and comparing it with
 * the expected host log lines.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    static string Log(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var output = new StringWriter();
        // Redirect before the logger writes, so the sink's console lines land in the captured
        // writer.
        Console.SetOut(output);
        write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
        // Turns platform newlines into "\n" so expected strings match on any OS.
        return output.ToString().Replace(Environment.NewLine, "\n");
    }

    [Fact]
    public void EachLevelReachesTheRightHostCall()
    {
        var exception = new InvalidOperationException("printer offline");
        var output = Log(null, logger =>
        {
            logger.Information("a");
            logger.Error("b");
            logger.Error(exception, "c");
            logger.Debug("d");
            logger.Warning("e");
            logger.Fatal(exception, "f");
            logger.Warning(exception, "g");
        });
        // Debug comes out as WARN and Fatal as ERROR, and an exception's text follows on the next
        // line, even for a warning.
        Assert.Equal($"INFO a\nERROR b\nERROR c\n{exception}\nWARN d\nWARN e\nERROR f\n{exception}\nWARN g\n{exception}\n", output);
    }

    [Fact]
    public void FormatProviderRendersTheMessage()
    {
        // German culture renders 12.5 as "12,5", which shows the provider reaches message
        // rendering.
        Assert.Equal("INFO 12,5\n", Log(new CultureInfo("de-DE"), logger => logger.Information("{Value}", 12.5)));
    }
}
