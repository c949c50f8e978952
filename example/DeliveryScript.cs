namespace RobotNet10.Script.Example;

/// <summary>
/// A small script: one mission, one periodic task and two variables.
/// </summary>
public class DeliveryScript
{
    private readonly ILogger _logger;

    /// <summary>
    /// The number of parcels delivered so far.
    /// </summary>
    [Variable]
    public int Delivered;

    /// <summary>
    /// Where the next parcel goes; the program running the script may set it.
    /// </summary>
    [Variable(publicWrite: true)]
    public string Destination = "Dock A";

    /// <summary>
    /// Initializes a new instance of the <see cref="DeliveryScript"/> class.
    /// </summary>
    /// <param name="logger">The logger handed in by the program running the script.</param>
    public DeliveryScript(ILogger logger)
    {
        _logger = logger;
    }

    /// <summary>
    /// Delivers one parcel to <see cref="Destination"/>.
    /// </summary>
    /// <returns>The mission's outcome.</returns>
    [Mission(100)]
    public MissionStatus Deliver()
    {
        _logger.LogInfo($"Delivering to {Destination}");
        Delivered++;
        return new MissionStatus(100, $"Delivered {Delivered} parcel(s) to {Destination}");
    }

    /// <summary>
    /// Reports progress.
    /// </summary>
    [Task(1000)]
    public void Report()
    {
        _logger.LogInfo($"Delivered so far: {Delivered}");
    }
}
