using System;

namespace RobotNet10.Script;

/// <summary>
/// Attribute to mark methods as missions in RobotNet10 scripts.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
public class MissionAttribute : Attribute
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MissionAttribute"/> class.
    /// </summary>
    /// <param name="totalScore">The total possible score for the mission.</param>
    /// <param name="isMultipleRun">Whether the mission is multi-run (default true).</param>
    /// <param name="autoStart">Whether the mission auto-starts (default false).</param>
    public MissionAttribute(int totalScore, bool isMultipleRun = true, bool autoStart = false)
    {
        // Stored exactly as given, with no range check: zero or a negative total is accepted here,
        // and no relation to MissionStatus.Score is enforced by this attribute.
        TotalScore = totalScore;
        // Defaults to true, so a mission is multi-run unless the caller passes false.
        IsMultipleRun = isMultipleRun;
        AutoStart = autoStart;
    }

    /// <summary>
    /// Gets the total possible score for this mission.
    /// </summary>
    public int TotalScore { get; }

    /// <summary>
    /// Gets whether the mission is multi-run.
    /// </summary>
    public bool IsMultipleRun { get; }

    /// <summary>
    /// Gets whether the mission auto-starts.
    /// </summary>
    public bool AutoStart { get; }
}
