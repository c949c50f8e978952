using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RobotNet10.Script.IO;

/// <summary>
/// Interface for HTTP communication in RobotNet10 scripts.
/// </summary>
public interface IHttpConnection : IDisposable
{
    /// <summary>
    /// Gets the base URL of the HTTP server.
    /// </summary>
    string BaseUrl { get; }

    /// <summary>
    /// Gets whether the connection is currently established.
    /// </summary>
    bool IsConnected { get; }

    /// <summary>
    /// Establishes a connection to the HTTP server.
    /// </summary>
    Task ConnectAsync();

    /// <summary>
    /// Closes the connection to the HTTP server.
    /// </summary>
    Task DisconnectAsync();

    /// <summary>
    /// Performs an HTTP GET request.
    /// </summary>
    /// <param name="path">The URL path or full URL.</param>
    /// <param name="headers">Optional HTTP headers.</param>
    /// <returns>The response content as a string.</returns>
    Task<string> GetAsync(string path, Dictionary<string, string>? headers = null);

    /// <summary>
    /// Performs an HTTP POST request.
    /// </summary>
    /// <param name="path">The URL path or full URL.</param>
    /// <param name="content">The request body content.</param>
    /// <param name="contentType">The content type (default: application/json).</param>
    /// <param name="headers">Optional HTTP headers.</param>
    /// <returns>The response content as a string.</returns>
    Task<string> PostAsync(string path, string content, string contentType = "application/json", Dictionary<string, string>? headers = null);

    /// <summary>
    /// Performs an HTTP PUT request.
    /// </summary>
    /// <param name="path">The URL path or full URL.</param>
    /// <param name="content">The request body content.</param>
    /// <param name="contentType">The content type (default: application/json).</param>
    /// <param name="headers">Optional HTTP headers.</param>
    /// <returns>The response content as a string.</returns>
    Task<string> PutAsync(string path, string content, string contentType = "application/json", Dictionary<string, string>? headers = null);

    /// <summary>
    /// Performs an HTTP DELETE request.
    /// </summary>
    /// <param name="path">The URL path or full URL.</param>
    /// <param name="headers">Optional HTTP headers.</param>
    /// <returns>The response content as a string.</returns>
    Task<string> DeleteAsync(string path, Dictionary<string, string>? headers = null);
}
