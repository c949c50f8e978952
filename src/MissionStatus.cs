namespace RobotNet10.Script;

/// <summary>
/// Represents the result of a mission execution.
/// </summary>
/// <param name="Score">The score achieved in the mission.</param>
/// <param name="Message">A descriptive message about the mission outcome.</param>
public record MissionStatus(int Score, string Message);
