using System;
using System.Collections.Generic;

namespace WexInstaller.Plugins.Server
{
  /// <summary>
  /// The names of the server plugins that are turned on.
  /// </summary>
  [Serializable]
  public class ServerPlugins
  {
    private readonly HashSet<string> _enabled = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

    public ServerPlugins(params string[] enabled)
    {
      _enabled.UnionWith(enabled);
    }

    public bool IsEnabled(string name)
    {
      return _enabled.Contains(name);
    }

    public void Enable(string name, bool enable)
    {
      if (enable)
        _enabled.Add(name);
      else
        _enabled.Remove(name);
    }
  }
}
