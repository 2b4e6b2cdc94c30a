/*
 * Settings for the monitor agent; each property except MonitorGroup is tagged with a description
 * and a setting key. The four password properties name CheckPassword as their validator.
 */
using System;
using System.Text.RegularExpressions;
using WexInstaller.Core;
using WexInstaller.Core.Controllers;
using WexInstaller.Plugins.Properties;

namespace WexInstaller.Plugins.MEM_Agent
{
  public class MemSettings : ControllerSettings
  {
    public MemSettings(Package p) : base(p)
    {
    }

    [ControllerSetting("The agent username", "agent_user")]
    public string AgentUsername { get; set; }

    [ControllerSetting("The agent password", "agent_pass", validationMethod: "CheckPassword")]
    public string AgentPassword { get; set; }

    [ControllerSetting("The MySQL Enterprise Monitor host", "mem_host")]
    public string MEMHost { get; set; }

    [ControllerSetting("The MySQL Enterprise Monitor port", "mem_port")]
    public string MEMPort { get; set; }

    [ControllerSetting("The database host", "db_host")]
    public string DBHost { get; set; }

    [ControllerSetting("The database port", "db_port")]
    public string DBPort { get; set; }

    /// <summary>
    /// This setting is stored as a bool, while the hosts and ports are kept as strings.
    /// </summary>
    [ControllerSetting("Validate Host?", "validate_host")]
    public bool ValidateMySQLHost { get; set; }

    [ControllerSetting("Admin username", "admin_user")]
    public string AdminUsername { get; set; }

    [ControllerSetting("Admin password", "admin_pass", validationMethod: "CheckPassword")]
    public string AdminPassword { get; set; }

    [ControllerSetting("General user", "general_user")]
    public string GeneralUsername { get; set; }

    [ControllerSetting("General password", "general_pass", validationMethod: "CheckPassword")]
    public string GeneralPassword { get; set; }

    [ControllerSetting("Limited User", "limited_user")]
    public string LimitedUsername { get; set; }

    [ControllerSetting("Limited Pass", "limited_pass", validationMethod: "CheckPassword")]
    public string LimitedPassword { get; set; }

    [ControllerSetting("Autocreate users?", "autocreate")]
    public bool AutoCreateOtherUsers { get; set; }

    /// <summary>
    /// This property has no ControllerSetting attribute, unlike every other property here.
    /// </summary>
    public string MonitorGroup { get; set; }

    /// <summary>
    /// Throws when the value contains any character outside 7-bit ASCII or is three characters or
    /// shorter, and the key is used in the message. For example, abc and abcédef are rejected,
    /// while abcd passes. A null value makes Regex.IsMatch throw ArgumentNullException before the
    /// length test is reached.
    /// </summary>
    private void CheckPassword(string key, string value)
    {
      if (Regex.IsMatch(value, @"[^\x00-\x7f]") || value.Length <= 3)
        throw new Exception(String.Format(Resources.PasswordInvalid, key, value));
    }
  }
}
