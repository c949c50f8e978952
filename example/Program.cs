using System;
using System.Reflection;
using RobotNet10.Script;
using RobotNet10.Script.Example;

// Plays the part of the program that runs scripts: it hands in a logger, reads the
// script's attributes, runs the mission once and shows what the script logged.
var logger = new MemoryLogger();
var script = new DeliveryScript(logger);
var type = script.GetType();

foreach (var method in type.GetMethods())
{
    if (method.GetCustomAttribute<MissionAttribute>() is { } mission)
    {
        Console.WriteLine($"Mission {method.Name}: totalScore={mission.TotalScore}, isMultipleRun={mission.IsMultipleRun}, autoStart={mission.AutoStart}");
    }
    if (method.GetCustomAttribute<TaskAttribute>() is { } task)
    {
        Console.WriteLine($"Task {method.Name}: interval={task.Interval}, autoStart={task.AutoStart}");
    }
}
foreach (var field in type.GetFields())
{
    if (field.GetCustomAttribute<VariableAttribute>() is { } variable)
    {
        Console.WriteLine($"Variable {field.Name} = {field.GetValue(script)}: publicWrite={variable.PublicWrite}");
    }
}

Console.WriteLine($"Status: {script.Deliver()}");
Console.WriteLine("Log:");
Console.Write(logger.GetLog());
