using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
            using (var command = new MySqlCommand(File.ReadAllText(script), connection) { CommandTimeout = 0 })
              command.ExecuteNonQuery();
          }
          catch (MySqlException e)
          {
            throw new Exception(String.Format(Resources.ServerInstanceInfoExecuteScriptsExecutionError, Path.GetFileName(script), instance.NameWithVersion, e.Message), e);
          }
        }
      }
    }
  }
}
