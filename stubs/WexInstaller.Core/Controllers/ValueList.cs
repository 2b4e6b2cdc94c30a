// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System.Collections.Generic;

namespace WexInstaller.Core.Controllers
{
  /// <summary>
  /// The keys and values of one block of a configuration file.
  /// </summary>
  public class ValueList : Dictionary<string, object>
  {
  }
}
