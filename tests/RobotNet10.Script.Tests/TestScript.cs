namespace RobotNet10.Script.Tests;

/// <summary>
/// A script as a user would write it, read back by the tests.
/// </summary>
public class TestScript
{
    /// <summary>
    /// A variable with the default setting.
    /// </summary>
    [Variable]
    public int Counter;

    /// <summary>
    /// A variable writable from outside the script.
    /// </summary>
    [Variable(true)]
    public string Target = "home";

    /// <summary>
    /// A mission with the default settings.
    /// </summary>
    [Mission(100)]
    public virtual MissionStatus Deliver() => new(100, "Delivered");

    /// <summary>
    /// A single-run mission that auto-starts.
    /// </summary>
    [Mission(10, false, true)]
    public MissionStatus Calibrate() => new(10, "Calibrated");

    /// <summary>
    /// A task that starts by itself.
    /// </summary>
    [Task(500)]
    public void Poll() => Counter++;

    /// <summary>
    /// A task that waits to be started.
    /// </summary>
    [Task(1000, false)]
    public void Report()
    {
    }
}
