namespace RobotNet10.Script.Tests;

/// <summary>
/// A script that overrides a mission of its base without marking it again.
/// </summary>
public class DerivedTestScript : TestScript
{
    /// <summary>
    /// Overrides the base mission.
    /// </summary>
    public override MissionStatus Deliver() => new(50, "Half delivered");
}
