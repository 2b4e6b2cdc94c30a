/*
 * Runs sample-database configuration as four ordered steps against the server instances held in
 * ServerInstances. The first step loads the sample database list from Settings.SampleDbLocation
 * into _databasesToInstall. The second starts every instance, the third installs each listed
 * database into each instance, and the fourth kills the instance processes and empties the list.
 * Because the steps share that list and the loaded databases, they depend on running in this
 * order. UpdateConfigStepsTimeouts rescales the expected step times to the number of instances.
 */
using System;
using System.Collections.Generic;
using WexInstaller.Core;
using WexInstaller.Core.Controllers;
using WexInstaller.Core.Enums;
using WexInstaller.Plugins.Properties;
using WexInstaller.Plugins.Server;

namespace WexInstaller.Plugins.Examples
{
  [ProductConfiguration("examples", 1)]
  public class ExamplesConfigurationController : ProductConfigurationController
  {
    /// <summary>
    /// Expected seconds per instance for the script step, also used as its base time when the steps
    /// are built.
    /// </summary>
    private const int SECONDS_FOR_RUN_DATABASE_SCRIPTS_STEP = 60;
    private const int SECONDS_FOR_START_STOP_INSTANCES_STEP = 5;
    /// <summary>
    /// Filled by the first step; null when nothing was found, which the script step then treats as
    /// an empty list.
    /// </summary>
    private List<SampleDatabaseInfo> _databasesToInstall = null;

    public ExamplesConfigurationController()
    {
      CurrentState = ConfigState.Main;
      ServerInstances = new List<ServerInstance>();

      Logger.LogInformation(Resources.ExamplesConfigurationControllerCreatedText);

      LoadConfigSteps();
    }

    public List<ServerInstance> ServerInstances { get; }
    public ExamplesSettings Settings => (ExamplesSettings)settings;

    public override void Init()
    {
      CurrentState = ConfigState.Main;
      settings = new ExamplesSettings(Package);
      base.Init();
    }

    public override void SetPages()
    {
      Pages.Clear();
      Pages.Add(new ServerAccessPanel(this));
    }

    public void UpdateConfigStepsTimeouts()
    {
      // Steps at indexes 1 to 3 are written below, so fewer than four steps or no instances leaves
      // every time untouched.
      if (ConfigSteps == null || ConfigSteps.Count < 4 || ServerInstances == null || ServerInstances.Count == 0)
        return;

      // With 3 instances, start and stop each get 15 seconds and the script step gets 180.
      int configStepsTimeout = ServerInstances.Count * SECONDS_FOR_START_STOP_INSTANCES_STEP;
      ConfigSteps[1].NormalTime = configStepsTimeout; //Start instances
      ConfigSteps[2].NormalTime = ServerInstances.Count * SECONDS_FOR_RUN_DATABASE_SCRIPTS_STEP; //Run Scripts
      ConfigSteps[3].NormalTime = configStepsTimeout; //Stop instances
    }

    private void CheckForFeaturesToConfigure()
    {
      ReportStatus(Resources.ConfigInfoCheckingFeaturesToConfigure);
      _databasesToInstall = SampleDatabaseInfo.GetSampleDatabasesInfo(Settings.SampleDbLocation);
      if (_databasesToInstall == null)
      {
        ReportStatus(Resources.ConfigInfoNoSampleDbsToConfigure);
      }
    }

    private void LoadConfigSteps()
    {
      ConfigSteps = new List<ConfigurationStep>
      {
        new ConfigurationStep(Resources.ConfigInfoCheckingFeaturesToConfigure, 10, CheckForFeaturesToConfigure),
        new ConfigurationStep(Resources.ConfigInfoStartServers, SECONDS_FOR_START_STOP_INSTANCES_STEP, StartServerInstances),
        new ConfigurationStep(Resources.ConfigInfoRunScripts, SECONDS_FOR_RUN_DATABASE_SCRIPTS_STEP, RunDatabaseScripts),
        new ConfigurationStep(Resources.ConfigInfoStopServers, SECONDS_FOR_START_STOP_INSTANCES_STEP, StopServerInstances)
      };
    }

    private void RunDatabaseScripts()
    {
      foreach (ServerInstance instance in ServerInstances)
      {
        ReportStatus(Environment.NewLine + String.Format(Resources.ConfigInfoCreatingExamplesData, instance.NameWithVersion, instance.Port));
        foreach (SampleDatabaseInfo sampleDatabase in _databasesToInstall ?? new List<SampleDatabaseInfo>())
          sampleDatabase.Install(instance);
      }
    }

    private void StartServerInstances()
    {
      foreach (ServerInstance instance in ServerInstances)
      {
        instance.StartInstanceAsProcess(startInAnyPort:true);
      }
    }

    private void StopServerInstances()
    {
      foreach (ServerInstance instance in ServerInstances)
      {
        instance.KillInstanceProcess();
      }
      // The list is emptied after shutdown, so a later run needs the instances added again.
      ServerInstances.Clear();
    }
  }
}
