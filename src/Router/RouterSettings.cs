using System;
using System.ComponentModel;
using WexInstaller.Core;
using WexInstaller.Core.Controllers;

namespace WexInstaller.Plugins.Router
{
  [Serializable]
  public class RouterSettings : ControllerSettings
  {
    public RouterSettings(Package p) : base(p)
    {
    }

    [ControllerSetting("Configure MySQL Router for InnoDB cluster", "configure_router")]
    public bool ConfigureRouter { get; set; }

    [ControllerSetting("The InnoDB cluster host", "host")]
    [DefaultValue("localhost")]
    public string Uri { get; set; }

    [ControllerSetting("The InnoDB cluster port", "port")]
    [DefaultValue(3310)]
    public int Port { get; set; }

    [ControllerSetting("The InnoDB cluster management user", "username")]
    [DefaultValue("root")]
    public string Username { get; set; }

    [ControllerSetting("The management user's password", "password")]
    public string Password { get; set; }

    [ControllerSetting("The classic protocol read/write port", "classic_rw_port")]
    [DefaultValue(6446)]
    public int ClassicRwPort { get; set; }

    [ControllerSetting("The classic protocol read only port", "classic_ro_port")]
    [DefaultValue(6447)]
    public int ClassicRoPort { get; set; }

    [ControllerSetting("The X Protocol read/write port", "x_rw_port")]
    [DefaultValue(6448)]
    public int XprotocolRwPort { get; set; }

    [ControllerSetting("The X Protocol read only port", "x_ro_port")]
    [DefaultValue(6449)]
    public int XprotocolRoPort { get; set; }
  }
}
