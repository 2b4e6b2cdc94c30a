using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;
using WexInstaller.Plugins.Properties;
using WexInstaller.Plugins.Server;

namespace WexInstaller.Plugins.Examples
{
  /// <summary>
  /// One sample database: a folder of SQL scripts, the schema scripts first.
  /// </summary>
  public class SampleDatabaseInfo
  {
    private SampleDatabaseInfo(string folder)
    {
      Name = Path.GetFileName(folder);
      Scripts = Directory.GetFiles(folder, "*.sql")
        .OrderBy(script => !Path.GetFileName(script).ToLowerInvariant().Contains("schema"))
        .ThenBy(script => script, StringComparer.Ordinal)
        .ToList();
    }

    public string Name { get; }

    public List<string> Scripts { get; }

    /// <summary>
    /// The samples in the sub-folders of <paramref name="location"/>; null when there are none.
    /// </summary>
    public static List<SampleDatabaseInfo> GetSampleDatabasesInfo(string location)
    {
      if (String.IsNullOrEmpty(location) || !Directory.Exists(location))
        return null;

      var samples = Directory.GetDirectories(location)
        .OrderBy(folder => folder, StringComparer.Ordinal)
        .Select(folder => new SampleDatabaseInfo(folder))
        .Where(sample => sample.Scripts.Count > 0)
        .ToList();
      return samples.Count > 0 ? samples : null;
    }

    /// <summary>
    /// Runs the scripts in order into the instance with its credentials.
    /// </summary>
    public void Install(ServerInstance instance)
    {
      using (var connection = instance.CreateConnection())
      {
        try
        {
          connection.Open();
        }
        catch (MySqlException e)
        {
          throw new Exception(String.Format(Resources.ServerInstanceInfoExecuteScriptsCannotConnectError, instance.NameWithVersion, e.Message), e);
        }

        foreach (var script in Scripts)
        {
          try
          {
            foreach (var text in Commands(File.ReadAllLines(script)))
            {
              using (var command = new MySqlCommand(text, connection) { CommandTimeout = 0 })
                command.ExecuteNonQuery();
            }
          }
          catch (MySqlException e)
          {
            throw new Exception(String.Format(Resources.ServerInstanceInfoExecuteScriptsExecutionError, Path.GetFileName(script), instance.NameWithVersion, e.Message), e);
          }
        }
      }
    }

    /// <summary>
    /// Splits a script as the mysql client reads it: a line "DELIMITER x" sets the delimiter; the
    /// text under ";" goes as one command, and under any other delimiter each statement ending in
    /// it goes as one command.
    /// </summary>
    private static IEnumerable<string> Commands(string[] lines)
    {
      var delimiter = ";";
      var command = new StringBuilder();
      foreach (var line in lines.Select(l => l.TrimEnd()))
      {
        var delimiterLine = Regex.Match(line, @"^\s*DELIMITER\s+(\S+)$", RegexOptions.IgnoreCase);
        if (delimiterLine.Success)
        {
          delimiter = delimiterLine.Groups[1].Value;
        }
        else if (delimiter != ";" && line.EndsWith(delimiter))
        {
          command.AppendLine(line.Substring(0, line.Length - delimiter.Length));
        }
        else
        {
          command.AppendLine(line);
          continue;
        }

        if (command.ToString().Trim().Length > 0)
          yield return command.ToString();
        command.Clear();
      }
      if (command.ToString().Trim().Length > 0)
        yield return command.ToString();
    }
  }
}
