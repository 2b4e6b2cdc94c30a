// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;

namespace WexInstaller.Core
{
  public static class Logger
  {
    public static void LogInformation(string message)
    {
      Console.Error.WriteLine("[info] " + message);
    }

    public static void LogError(string message)
    {
      Console.Error.WriteLine("[error] " + message);
    }
  }
}
