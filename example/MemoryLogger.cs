using System.Text;

namespace RobotNet10.Script.Example;

/// <summary>
/// The caller's logger: keeps what is logged and returns it from <see cref="GetLog"/>.
/// </summary>
public class MemoryLogger : ILogger
{
    private readonly StringBuilder _log = new();

    /// <inheritdoc />
    public void LogInfo(string message) => _log.AppendLine($"[INFO] {message}");

    /// <inheritdoc />
    public void LogWarning(string message) => _log.AppendLine($"[WARN] {message}");

    /// <inheritdoc />
    public void LogError(string message) => _log.AppendLine($"[ERROR] {message}");

    /// <inheritdoc />
    public string GetLog() => _log.ToString();
}
