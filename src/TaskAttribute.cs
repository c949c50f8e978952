using System;

namespace RobotNet10.Script;

/// <summary>
/// Attribute to mark methods as periodic tasks in RobotNet10 scripts.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
public class TaskAttribute : Attribute
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TaskAttribute"/> class.
    /// </summary>
    /// <param name="interval">The interval between task invocations.</param>
    /// <param name="autoStart">Whether the task auto-starts (default true).</param>
    public TaskAttribute(int interval, bool autoStart = true)
    {
        // Stored unchecked and without a unit; zero or negative intervals are accepted here, so
        // any rejection must happen where tasks are scheduled.
        Interval = interval;
        // Defaults to true, the opposite of missions, which default to not auto-starting.
        AutoStart = autoStart;
    }

    /// <summary>
    /// Gets the interval between task invocations.
    /// </summary>
    public int Interval { get; }

    /// <summary>
    /// Gets whether the task auto-starts.
    /// </summary>
    public bool AutoStart { get; }
}
