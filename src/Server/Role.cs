using System;

namespace WexInstaller.Plugins.Server
{
  /// <summary>
  /// An administrative role that a server account can be given.
  /// </summary>
  [Serializable]
  public class Role
  {
    public string ID { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }
  }
}
