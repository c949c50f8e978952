using System;
using System.Threading.Tasks;

namespace RobotNet10.Script.IO;

/// <summary>
/// Interface for Profinet I/O communication in RobotNet10 scripts.
/// </summary>
public interface IProfiNetConnection : IDisposable
{
    /// <summary>
    /// Gets the IP address of the Profinet device.
    /// </summary>
    string IpAddress { get; }

    /// <summary>
    /// Gets the slot number of the Profinet module.
    /// </summary>
    int Slot { get; }

    /// <summary>
    /// Gets the subslot number of the Profinet module.
    /// </summary>
    int Subslot { get; }

    /// <summary>
    /// Gets whether the connection is currently established.
    /// </summary>
    bool IsConnected { get; }

    /// <summary>
    /// Establishes a connection to the Profinet device.
    /// </summary>
    Task ConnectAsync();

    /// <summary>
    /// Closes the connection to the Profinet device.
    /// </summary>
    Task DisconnectAsync();

    /// <summary>
    /// Reads data from the Profinet device.
    /// </summary>
    /// <param name="index">The index to read from.</param>
    /// <param name="length">The number of bytes to read.</param>
    /// <returns>The data read from the device.</returns>
    Task<byte[]> ReadAsync(int index, int length);

    /// <summary>
    /// Writes data to the Profinet device.
    /// </summary>
    /// <param name="index">The index to write to.</param>
    /// <param name="data">The data to write.</param>
    Task WriteAsync(int index, byte[] data);
}
