// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using WexInstaller.Core.Enums;

namespace WexInstaller.Core
{
  public static class Utilities
  {
    public const int MinimumPasswordLength = 4;

    /// <summary>
    /// True when no display is available to show a window on.
    /// </summary>
    public static bool RunningOnConsole()
    {
      return Environment.OSVersion.Platform == PlatformID.Unix
        ? string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))
        : !Environment.UserInteractive;
    }

    public static void OpenBrowser(string url)
    {
      Logger.LogInformation("No browser here; the page is " + url);
    }

    public static bool PortIsAvailable(int port)
    {
      var listener = new TcpListener(IPAddress.Any, port);
      try
      {
        listener.Start();
        return true;
      }
      catch (SocketException)
      {
        return false;
      }
      finally
      {
        listener.Stop();
      }
    }

    public static int FindNextAvailablePort(int port)
    {
      while (port < IPEndPoint.MaxPort && !PortIsAvailable(port))
        port++;
      return port;
    }

    public static PasswordCheckResult CheckPasswords(string password, string repeat)
    {
      if (string.IsNullOrEmpty(password) || password.Length < MinimumPasswordLength)
        return PasswordCheckResult.TooShort;
      return password == repeat ? PasswordCheckResult.Match : PasswordCheckResult.NotMatching;
    }

    /// <summary>
    /// Drops surrounding white space and control characters from a typed entry.
    /// </summary>
    public static string SanitizeEntry(string text)
    {
      return new string((text ?? string.Empty).Trim().Where(c => !char.IsControl(c)).ToArray());
    }
  }
}
