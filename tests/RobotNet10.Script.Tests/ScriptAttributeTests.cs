using System.Reflection;
using Xunit;

namespace RobotNet10.Script.Tests;

/// <summary>
/// Reads a script's attributes back by reflection, as the program running scripts does.
/// </summary>
public class ScriptAttributeTests
{
    /// <summary>
    /// Missions keep their settings, return their status, and are not inherited by overrides.
    /// </summary>
    [Fact]
    public void MissionsReadBackTheirSettings()
    {
        var deliver = typeof(TestScript).GetMethod(nameof(TestScript.Deliver))!;
        var defaults = deliver.GetCustomAttribute<MissionAttribute>()!;
        Assert.Equal(100, defaults.TotalScore);
        Assert.True(defaults.IsMultipleRun);
        Assert.False(defaults.AutoStart);

        var given = typeof(TestScript).GetMethod(nameof(TestScript.Calibrate))!.GetCustomAttribute<MissionAttribute>()!;
        Assert.Equal(10, given.TotalScore);
        Assert.False(given.IsMultipleRun);
        Assert.True(given.AutoStart);

        Assert.Equal(new MissionStatus(100, "Delivered"), deliver.Invoke(new TestScript(), null));

        var overridden = typeof(DerivedTestScript).GetMethod(nameof(DerivedTestScript.Deliver))!;
        Assert.Null(overridden.GetCustomAttribute<MissionAttribute>(inherit: true));
    }

    /// <summary>
    /// Tasks keep their interval and start by themselves unless told not to.
    /// </summary>
    [Fact]
    public void TasksReadBackTheirSettings()
    {
        var poll = typeof(TestScript).GetMethod(nameof(TestScript.Poll))!.GetCustomAttribute<TaskAttribute>()!;
        Assert.Equal(500, poll.Interval);
        Assert.True(poll.AutoStart);

        var report = typeof(TestScript).GetMethod(nameof(TestScript.Report))!.GetCustomAttribute<TaskAttribute>()!;
        Assert.Equal(1000, report.Interval);
        Assert.False(report.AutoStart);
    }

    /// <summary>
    /// Variables are not publicly writable unless marked so.
    /// </summary>
    [Fact]
    public void VariablesReadBackTheirSettings()
    {
        Assert.False(typeof(TestScript).GetField(nameof(TestScript.Counter))!.GetCustomAttribute<VariableAttribute>()!.PublicWrite);
        Assert.True(typeof(TestScript).GetField(nameof(TestScript.Target))!.GetCustomAttribute<VariableAttribute>()!.PublicWrite);
    }
}
