// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace WexInstaller.Core.Controls
{
  /// <summary>
  /// Lists this machine's IPv4 addresses, after an empty entry, in place of any items given to it.
  /// </summary>
  public class LocalIpAddressesComboBox : ComboBox
  {
    protected override void OnCreateControl()
    {
      base.OnCreateControl();
      Items.Clear();
      Items.Add(string.Empty);
      Items.AddRange(NetworkInterface.GetAllNetworkInterfaces()
        .SelectMany(i => i.GetIPProperties().UnicastAddresses)
        .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
        .Select(a => (object)a.Address.ToString())
        .ToArray());
    }
  }
}
