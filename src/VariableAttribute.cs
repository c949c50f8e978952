using System;

namespace RobotNet10.Script;

/// <summary>
/// Attribute to mark fields as script variables in RobotNet10 scripts.
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
public class VariableAttribute : Attribute
{
    /// <summary>
    /// Initializes a new instance of the <see cref="VariableAttribute"/> class.
    /// </summary>
    /// <param name="publicWrite">Whether the variable can be written from outside the script (default false).</param>
    public VariableAttribute(bool publicWrite = false)
    {
        // Defaults to false, so a field marked with a bare [Variable] is not writable from outside
        // the script; AllowMultiple = false keeps one setting per field.
        PublicWrite = publicWrite;
    }

    /// <summary>
    /// Gets whether the variable can be written from outside the script.
    /// </summary>
    public bool PublicWrite { get; }
}
