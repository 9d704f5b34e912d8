/*
 * Checks LtLog by redirecting the console that Debug writes to, standard output for Log and
 * standard error for warnings and errors, then matching each captured line against its tag, the
 * Stamp pattern and the message.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class LtLogTests {
    /// <summary>
    /// A bracketed date and time with five fractional-second digits, then the frame count set to 7
    /// in the constructor.
    /// </summary>
    const string Stamp = @"\[\d{4}.\d\d.\d\d \d\d.\d\d.\d\d\.\d{5}\] \[frame: 7\] ";
    readonly StringWriter output = new(), errors = new();

    public LtLogTests() {
        Console.SetOut(output);
        Console.SetError(errors);
        Time.frameCount = 7;
    }

    [Fact]
    public void InfoWritesTaggedLineThroughLog() {
        LtLog.Info("net", "hello");
        LtLog.Info("bare");
        var lines = output.ToString().Split(Environment.NewLine);
        Assert.Matches(@"^\[net\]" + Stamp + "hello$", lines[0]);
        Assert.Matches(@"^\[\]" + Stamp + "bare$", lines[1]);
    }

    [Fact]
    public void WarningAndErrorWriteToStandardError() {
        LtLog.Warning("slow");
        LtLog.Error("failed");
        var lines = errors.ToString().Split(Environment.NewLine);
        Assert.Matches(@"^\[warning\]" + Stamp + "slow$", lines[0]);
        Assert.Matches(@"^\[error\]" + Stamp + "failed$", lines[1]);
    }

    [Fact]
    public void ShowLogFalseSilencesAll() {
        LtLog.showLog = false;
        try {
            LtLog.Info("net", "a");
            LtLog.Info("b");
            LtLog.Warning("c");
            LtLog.Error("d");
        } finally {
            // showLog is static, so restoring it here keeps later tests from being silenced.
            LtLog.showLog = true;
        }
        Assert.Equal("", output.ToString() + errors.ToString());
    }

    [Fact]
    public void ToLocalDateTimeGivesLocalTime() {
        var utc = new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc);
        // 1700000000 seconds after the epoch is 2023-11-14 22:13:20 UTC.
        Assert.Equal(utc.ToLocalTime(), LtLog.ToLocalDateTime(1700000000));
    }

    [Fact]
    public void CurrentUnixIsNowInWholeSeconds() {
        var before = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        var now = LtLog.CurrentUnix();
        // Clock reads before and after the call bound the result.
        Assert.InRange(now, before, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
    }
}
