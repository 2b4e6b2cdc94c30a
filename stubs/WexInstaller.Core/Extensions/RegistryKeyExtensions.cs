// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;
using Microsoft.Win32;

namespace WexInstaller.Core.Extensions
{
  public static class RegistryKeyExtensions
  {
    public static T GetValue<T>(this RegistryKey key, string name)
    {
      var value = key.GetValue(name);
      return value == null ? default(T) : (T)Convert.ChangeType(value, typeof(T));
    }
  }
}
