using System.Collections.Generic;
using WexInstaller.Core;
using WexInstaller.Core.Controllers;
using WexInstaller.Core.Enums;

namespace WexInstaller.Plugins.MEM_Agent
{
  [ProductConfiguration("meagent", 1)]
  public class MEMAgentConfigurationController : ProductConfigurationController
  {
    public MemSettings Settings => (MemSettings)settings;

    /// <summary>
    /// The pages shown only when the agent monitors a database too.
    /// </summary>
    public Dictionary<MemAgentConfigOptionalPage, WizardPage> OptionalPages { get; } = new Dictionary<MemAgentConfigOptionalPage, WizardPage>();

    public override void Init()
    {
      CurrentState = ConfigState.Main;
      settings = new MemSettings(Package);
      base.Init();
    }

    public override void SetPages()
    {
      Pages.Clear();
      OptionalPages[MemAgentConfigOptionalPage.MonitoredDB] = new MemConfigMonitoredDBOptionsPanel(this);
      OptionalPages[MemAgentConfigOptionalPage.Agent] = new MemConfigAgentOptionsPanel(this);
      Pages.Add(new MemConfigMonitoringOptionsPanel(this));
      Pages.Add(OptionalPages[MemAgentConfigOptionalPage.MonitoredDB]);
      Pages.Add(OptionalPages[MemAgentConfigOptionalPage.Agent]);
    }
  }
}
