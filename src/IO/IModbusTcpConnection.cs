using System;
using System.Threading.Tasks;

namespace RobotNet10.Script.IO;

/// <summary>
/// Interface for Modbus TCP communication in RobotNet10 scripts.
/// </summary>
public interface IModbusTcpConnection : IDisposable
{
    /// <summary>
    /// Gets the IP address of the Modbus TCP server.
    /// </summary>
    string IpAddress { get; }

    /// <summary>
    /// Gets the port of the Modbus TCP server.
    /// </summary>
    int Port { get; }

    /// <summary>
    /// Gets the slave/unit ID for the connection.
    /// </summary>
    byte SlaveId { get; }

    /// <summary>
    /// Gets whether the connection is currently established.
    /// </summary>
    bool IsConnected { get; }

    /// <summary>
    /// Establishes a connection to the Modbus TCP server.
    /// </summary>
    Task ConnectAsync();

    /// <summary>
    /// Closes the connection to the Modbus TCP server.
    /// </summary>
    Task DisconnectAsync();

    /// <summary>
    /// Reads holding registers from the Modbus TCP server.
    /// </summary>
    /// <param name="startAddress">The starting address to read from.</param>
    /// <param name="numberOfPoints">The number of registers to read.</param>
    /// <returns>An array of register values.</returns>
    Task<ushort[]> ReadHoldingRegistersAsync(ushort startAddress, ushort numberOfPoints);

    /// <summary>
    /// Reads input registers from the Modbus TCP server.
    /// </summary>
    /// <param name="startAddress">The starting address to read from.</param>
    /// <param name="numberOfPoints">The number of registers to read.</param>
    /// <returns>An array of input register values.</returns>
    Task<ushort[]> ReadInputRegistersAsync(ushort startAddress, ushort numberOfPoints);

    /// <summary>
    /// Reads coils from the Modbus TCP server.
    /// </summary>
    /// <param name="startAddress">The starting address to read from.</param>
    /// <param name="numberOfPoints">The number of coils to read.</param>
    /// <returns>An array of coil states (true = on, false = off).</returns>
    Task<bool[]> ReadCoilsAsync(ushort startAddress, ushort numberOfPoints);

    /// <summary>
    /// Reads discrete inputs from the Modbus TCP server.
    /// </summary>
    /// <param name="startAddress">The starting address to read from.</param>
    /// <param name="numberOfPoints">The number of discrete inputs to read.</param>
    /// <returns>An array of discrete input states (true = on, false = off).</returns>
    Task<bool[]> ReadDiscreteInputsAsync(ushort startAddress, ushort numberOfPoints);

    /// <summary>
    /// Writes a single coil to the Modbus TCP server.
    /// </summary>
    /// <param name="coilAddress">The coil address to write to.</param>
    /// <param name="value">true to turn the coil ON, false to turn it OFF.</param>
    Task WriteSingleCoilAsync(ushort coilAddress, bool value);

    /// <summary>
    /// Writes multiple coils to the Modbus TCP server.
    /// </summary>
    /// <param name="startAddress">The starting address to write to.</param>
    /// <param name="values">An array of coil states to write.</param>
    Task WriteMultipleCoilsAsync(ushort startAddress, bool[] values);

    /// <summary>
    /// Writes a single holding register to the Modbus TCP server.
    /// </summary>
    /// <param name="registerAddress">The register address to write to.</param>
    /// <param name="value">The value to write.</param>
    Task WriteSingleRegisterAsync(ushort registerAddress, ushort value);

    /// <summary>
    /// Writes multiple holding registers to the Modbus TCP server.
    /// </summary>
    /// <param name="startAddress">The starting address to write to.</param>
    /// <param name="values">An array of values to write.</param>
    Task WriteMultipleRegistersAsync(ushort startAddress, ushort[] values);
}
