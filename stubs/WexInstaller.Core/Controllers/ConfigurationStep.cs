// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;

namespace WexInstaller.Core.Controllers
{
  public class ConfigurationStep
  {
    public ConfigurationStep(string description, int normalTime, Action execute)
    {
      Description = description;
      NormalTime = normalTime;
      Execute = execute;
    }

    public string Description { get; }

    /// <summary>
    /// Seconds the step normally takes.
    /// </summary>
    public int NormalTime { get; set; }

    public Action Execute { get; }
  }
}
