using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RobotNet10.Script.IO;

/// <summary>
/// Interface for OPC UA communication in RobotNet10 scripts.
/// </summary>
public interface IOpcUaConnection : IDisposable
{
    /// <summary>
    /// Gets the endpoint URL of the OPC UA server.
    /// </summary>
    string EndpointUrl { get; }

    /// <summary>
    /// Gets whether the connection is currently established.
    /// </summary>
    bool IsConnected { get; }

    /// <summary>
    /// Establishes a connection to the OPC UA server.
    /// </summary>
    Task ConnectAsync();

    /// <summary>
    /// Establishes a connection to the OPC UA server with authentication.
    /// </summary>
    /// <param name="username">The username for authentication.</param>
    /// <param name="password">The password for authentication.</param>
    Task ConnectAsync(string username, string password);

    /// <summary>
    /// Closes the connection to the OPC UA server.
    /// </summary>
    Task DisconnectAsync();

    /// <summary>
    /// Reads a node value from the OPC UA server.
    /// </summary>
    /// <param name="nodeId">The node ID to read.</param>
    /// <returns>The value of the node.</returns>
    Task<object> ReadNodeAsync(string nodeId);

    /// <summary>
    /// Reads multiple node values from the OPC UA server.
    /// </summary>
    /// <param name="nodeIds">The node IDs to read.</param>
    /// <returns>A dictionary of node IDs to values.</returns>
    Task<Dictionary<string, object>> ReadNodesAsync(string[] nodeIds);

    /// <summary>
    /// Writes a value to a node on the OPC UA server.
    /// </summary>
    /// <param name="nodeId">The node ID to write to.</param>
    /// <param name="value">The value to write.</param>
    Task WriteNodeAsync(string nodeId, object value);

    /// <summary>
    /// Writes multiple node values to the OPC UA server.
    /// </summary>
    /// <param name="values">The node IDs and values to write.</param>
    Task WriteNodesAsync(Dictionary<string, object> values);

    /// <summary>
    /// Browses the nodes of the OPC UA server.
    /// </summary>
    /// <param name="nodeId">The node ID to browse from.</param>
    /// <returns>Array of node descriptions.</returns>
    Task<string[]> BrowseNodesAsync(string? nodeId = null);
}
