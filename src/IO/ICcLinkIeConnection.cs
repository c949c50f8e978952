using System;
using System.Threading.Tasks;

namespace RobotNet10.Script.IO;

/// <summary>
/// Interface for CC-Link IE Field Network communication in RobotNet10 scripts.
/// </summary>
public interface ICcLinkIeConnection : IDisposable
{
    /// <summary>
    /// Gets the IP address of the CC-Link IE device.
    /// </summary>
    string IpAddress { get; }

    /// <summary>
    /// Gets the station number of the CC-Link IE device.
    /// </summary>
    int StationNumber { get; }

    /// <summary>
    /// Gets whether the connection is currently established.
    /// </summary>
    bool IsConnected { get; }

    /// <summary>
    /// Establishes a connection to the CC-Link IE device.
    /// </summary>
    Task ConnectAsync();

    /// <summary>
    /// Closes the connection to the CC-Link IE device.
    /// </summary>
    Task DisconnectAsync();

    /// <summary>
    /// Reads data from the CC-Link IE device.
    /// </summary>
    /// <param name="address">The address to read from.</param>
    /// <param name="length">The number of words to read.</param>
    /// <returns>The data read from the device.</returns>
    Task<ushort[]> ReadAsync(int address, int length);

    /// <summary>
    /// Writes data to the CC-Link IE device.
    /// </summary>
    /// <param name="address">The address to write to.</param>
    /// <param name="data">The data to write.</param>
    Task WriteAsync(int address, ushort[] data);
}
