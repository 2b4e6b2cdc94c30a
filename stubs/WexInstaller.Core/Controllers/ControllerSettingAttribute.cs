// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;

namespace WexInstaller.Core.Controllers
{
  [AttributeUsage(AttributeTargets.Property)]
  public class ControllerSettingAttribute : Attribute
  {
    public ControllerSettingAttribute(string description, string key, string validationMethod = null)
    {
      Description = description;
      Key = key;
      ValidationMethod = validationMethod;
    }

    public string Description { get; }

    public string Key { get; }

    /// <summary>
    /// Name of a method of the settings class taking (key, value) that throws on a bad value.
    /// </summary>
    public string ValidationMethod { get; }
  }
}
