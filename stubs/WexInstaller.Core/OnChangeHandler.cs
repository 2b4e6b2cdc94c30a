// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;

namespace WexInstaller.Core
{
  public delegate void OnChangeHandler(object sender, EventArgs e);
}
