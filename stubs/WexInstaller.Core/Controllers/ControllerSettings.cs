// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;

namespace WexInstaller.Core.Controllers
{
  [Serializable]
  public class ControllerSettings
  {
    public ControllerSettings(Package package)
    {
      Package = package;
      foreach (var property in GetType().GetProperties())
      {
        var defaultValue = property.GetCustomAttribute<DefaultValueAttribute>();
        if (defaultValue != null && property.CanWrite)
          property.SetValue(this, defaultValue.Value);
      }

      if (package != null && package.IsInstalled)
      {
        using (var key = Registry.CurrentUser.OpenSubKey(package.RegistryKeyPath))
          LoadInstalled(key);
      }

      OldSettings = (ControllerSettings)MemberwiseClone();
    }

    public Package Package { get; }

    /// <summary>
    /// The settings as they were installed, before any change in the wizard.
    /// </summary>
    public ControllerSettings OldSettings { get; }

    /// <summary>
    /// Reads each [ControllerSetting] property from the registry value named by its key.
    /// </summary>
    protected virtual void LoadInstalled(RegistryKey key)
    {
      if (key == null)
        return;
      foreach (var property in GetType().GetProperties())
      {
        var setting = property.GetCustomAttribute<ControllerSettingAttribute>();
        var value = setting == null ? null : key.GetValue(setting.Key);
        if (value != null)
          property.SetValue(this, ConvertValue(value.ToString(), property.PropertyType));
      }
    }

    /// <summary>
    /// Sets the property whose [ControllerSetting] key is <paramref name="key"/>, after its
    /// validation method, if it names one, has accepted the value.
    /// </summary>
    public void SetValue(string key, string value)
    {
      var property = GetType().GetProperties().FirstOrDefault(p => p.GetCustomAttribute<ControllerSettingAttribute>()?.Key == key);
      if (property == null)
        throw new ArgumentException("Unknown setting: " + key);

      var validationMethod = property.GetCustomAttribute<ControllerSettingAttribute>().ValidationMethod;
      if (validationMethod != null)
      {
        var method = GetType().GetMethod(validationMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        if (method == null)
          throw new MissingMethodException(GetType().Name, validationMethod);
        try
        {
          method.Invoke(this, new object[] { key, value });
        }
        catch (TargetInvocationException e)
        {
          throw e.InnerException;
        }
      }

      property.SetValue(this, ConvertValue(value, property.PropertyType));
    }

    private static object ConvertValue(string value, Type type)
    {
      return type.IsEnum ? Enum.Parse(type, value, true) : Convert.ChangeType(value, type);
    }
  }
}
