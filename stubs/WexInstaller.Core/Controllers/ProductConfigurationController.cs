// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;
using System.Collections.Generic;
using WexInstaller.Core.Enums;

namespace WexInstaller.Core.Controllers
{
  public abstract class ProductConfigurationController
  {
    protected ControllerSettings settings;

    public Package Package { get; set; }

    public List<WizardPage> Pages { get; } = new List<WizardPage>();

    /// <summary>
    /// The steps that apply the configuration; null when the product has nothing to apply.
    /// </summary>
    public List<ConfigurationStep> ConfigSteps { get; set; }

    public ConfigState CurrentState { get; set; }

    public ConfigurationType ConfigurationType { get; set; }

    /// <summary>
    /// The settings, for the host's keyed setter.
    /// </summary>
    public ControllerSettings ProductSettings => settings;

    /// <summary>
    /// Raised for every status line a step reports.
    /// </summary>
    public event Action<string> StatusReported;

    public virtual void Init()
    {
    }

    public virtual void SetPages()
    {
    }

    public virtual bool PreInstall()
    {
      return true;
    }

    public void ReportStatus(string status)
    {
      Logger.LogInformation(status);
      StatusReported?.Invoke(status);
    }
  }
}
