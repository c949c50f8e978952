namespace RobotNet10.Script;

/// <summary>
/// Provides logging capabilities for scripts to output diagnostic information.
/// </summary>
public interface ILogger
{
    /// <summary>
    /// Logs an informational message.
    /// </summary>
    /// <param name="message">The message to log.</param>
    void LogInfo(string message);

    /// <summary>
    /// Logs a warning message.
    /// </summary>
    /// <param name="message">The message to log.</param>
    void LogWarning(string message);

    /// <summary>
    /// Logs an error message.
    /// </summary>
    /// <param name="message">The message to log.</param>
    void LogError(string message);

    /// <summary>
    /// Retrieves the captured log as a string.
    /// </summary>
    /// <returns>The captured log.</returns>
    string GetLog();
}
