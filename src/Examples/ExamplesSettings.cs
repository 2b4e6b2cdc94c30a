/*
 * Holds the examples product settings: a root-privileged username defaulting to root, its
 * password, and the sample databases location read from the installed registry key.
 */
using System;
using System.ComponentModel;
using Microsoft.Win32;
using WexInstaller.Core;
using WexInstaller.Core.Controllers;
using WexInstaller.Core.Extensions;

namespace WexInstaller.Plugins.Examples
{
  [Serializable]
  public class ExamplesSettings : ControllerSettings
  {
    public ExamplesSettings(Package p) : base(p)
    { }

    protected override void LoadInstalled(RegistryKey key)
    {
      // A null key leaves SampleDbLocation null before the base class loads its own values.
      SampleDbLocation = key?.GetValue<string>("Sample Databases");
      base.LoadInstalled(key);
    }

    [ControllerSetting("Username with root privileges", "username")]
    [DefaultValue("root")]
    public string Username { get; set; }

    [ControllerSetting("Password for the user provided", "password")]
    public string Password { get; set; }

    public string SampleDbLocation;
  }
}
