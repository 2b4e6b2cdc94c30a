/*
 * Drives the server configuration wizard end to end through Host. Each test loads a server package
 * into a fresh temporary location, shows the wizard and sets the pages' private controls by name.
 * It then checks which pages are visible, what reached the controller's Settings and how many
 * ConfigSteps there are. After execution it checks the status text and the written my.ini. Shell
 * commands resolve to the stub programs Host puts first on PATH unless a test puts something ahead
 * of them. ProductManager is shared static state, so every test reloads its packages first.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using WexInstaller.Core;
using WexInstaller.Core.Enums;
using WexInstaller.Plugins.Server;
using Xunit;

namespace WexInstaller.Plugins.Tests
{
  public class ServerWizardTests
  {
    /// <summary>
    /// A new folder per call keeps one test's data directory and option file apart from the next
    /// test's.
    /// </summary>
    private static Wizard ShowNewServer(out ServerConfigurationController controller)
    {
      Host.Load($"<package name='MySQL Server 8.0' key='mysql-server' version='8.0.36' server='true' location='{Host.TempFolder()}' />");
      controller = (ServerConfigurationController)Host.Find("mysql-server").Controller;
      return Host.Show("mysql-server");
    }

    /// <summary>
    /// Host.Page requires exactly one page of that type in the wizard, so this also fails when the
    /// page is missing.
    /// </summary>
    private static bool Shown<T>(Wizard wizard) where T : WizardPage => Host.Page<T>(wizard).PageVisible;

    [Fact]
    public void ServerTypePageShowsTheClusterPageOfTheChosenType()
    {
      var wizard = ShowNewServer(out var controller);
      var page = Host.Page<ServerConfigServerType>(wizard);
      Assert.Same(page, wizard.CurrentPage);

      // Picking InnoDB cluster alone disables Next until one of the cluster kinds is chosen.
      Host.Get<RadioButton>(page, "radioInnoDBCluster").Checked = true;
      Assert.False(wizard.NextButton.Enabled);

      // Each kind shows its own setup page and hides the others; the sandbox kind also hides
      // advanced options and plugins.
      Host.Get<RadioButton>(page, "radioSandbox").Checked = true;
      Assert.Equal(InnoDbClusterType.Sandbox, controller.Settings.InnoDbClusterType);
      Assert.True(Shown<ServerConfigSandboxSetup>(wizard));
      Assert.False(Shown<ServerConfigAdvanceOptionsPanel>(wizard) || Shown<ServerConfigPluginsPanel>(wizard));

      Host.Get<RadioButton>(page, "radioMaster").Checked = true;
      Assert.Equal(InnoDbClusterType.Master, controller.Settings.InnoDbClusterType);
      Assert.True(Shown<ServerConfigNewCluster>(wizard) && Shown<ServerConfigAdvanceOptionsPanel>(wizard));
      Assert.False(Shown<ServerConfigSandboxSetup>(wizard));
      // A new cluster needs two configuration steps, where the classic choice below needs one.
      Assert.Equal(2, controller.ConfigSteps.Count);

      Host.Get<RadioButton>(page, "radioSlave").Checked = true;
      Assert.Equal(InnoDbClusterType.Slave, controller.Settings.InnoDbClusterType);
      Assert.True(Shown<ServerConfigAddToCluster>(wizard));
      Assert.False(Shown<ServerConfigNewCluster>(wizard));

      Host.Get<RadioButton>(page, "radioMySQLClassic").Checked = true;
      Assert.Equal(InnoDbClusterType.None, controller.Settings.InnoDbClusterType);
      Assert.False(Shown<ServerConfigAddToCluster>(wizard));
      Assert.Single(controller.ConfigSteps);
      // From the classic choice, Next goes straight to the advanced options.
      Host.Next(wizard);
      Assert.IsType<ServerConfigAdvanceOptionsPanel>(wizard.CurrentPage);
      Host.Close(wizard);
    }

    [Fact]
    public void SandboxOnlyTypePageOfAnInstalledServerSwitchesBetweenClassicAndSandbox()
    {
      // For an installed server the wizard has no full type page; it uses the sandbox-only one,
      // which offers just classic and sandbox.
      Host.Load($"<package name='MySQL Server 8.0' key='mysql-server' version='8.0.36' server='true' installed='true' location='{Host.TempFolder()}' />");
      var controller = (ServerConfigurationController)Host.Find("mysql-server").Controller;
      var wizard = Host.Show("mysql-server");
      var page = Assert.IsType<ServerConfigServerTypeSandboxOnly>(wizard.CurrentPage);
      Assert.Empty(wizard.Pages.OfType<ServerConfigServerType>());

      Host.Get<RadioButton>(page, "radioSandbox").Checked = true;
      Assert.Equal(InnoDbClusterType.Sandbox, controller.Settings.InnoDbClusterType);
      Assert.True(Shown<ServerConfigSandboxSetup>(wizard));
      Assert.False(Shown<ServerConfigAdvanceOptionsPanel>(wizard));

      Host.Get<RadioButton>(page, "radioMySQLClassic").Checked = true;
      Assert.Equal(InnoDbClusterType.None, controller.Settings.InnoDbClusterType);
      Assert.False(Shown<ServerConfigSandboxSetup>(wizard));
      Assert.True(Shown<ServerConfigAdvanceOptionsPanel>(wizard));
      Host.Close(wizard);
    }

    /// <summary>
    /// The cluster radio is checked before the chosen kind, as a user would click them, and then
    /// Next moves to that kind's page.
    /// </summary>
    private static Wizard ChooseClusterType(string radio, out ServerConfigurationController controller)
    {
      var wizard = ShowNewServer(out controller);
      var page = wizard.CurrentPage;
      Host.Get<RadioButton>(page, "radioInnoDBCluster").Checked = true;
      Host.Get<RadioButton>(page, radio).Checked = true;
      Host.Next(wizard);
      return wizard;
    }

    private static void TypePasswords(WizardPage page, string password, string repeat)
    {
      var passwordBox = Host.Get<TextBox>(page, "RootPasswordTextBox");
      passwordBox.Text = password;
      Host.Get<TextBox>(page, "RepeatPasswordTextBox").Text = repeat;
      // Assigning Text from code fires no Validating event, so the shared PasswordsValidating
      // handler is called by name after both boxes are set.
      Host.Raise(page, "PasswordsValidating", passwordBox, new CancelEventArgs());
    }

    [Fact]
    public void SandboxSetupSetsTheSizeAndPasswordAndDeploysEachInstance()
    {
      var wizard = ChooseClusterType("radioSandbox", out var controller);
      var page = Assert.IsType<ServerConfigSandboxSetup>(wizard.CurrentPage);
      // Three instances is the default; choosing Five raises the count to five and the step list
      // to seven.
      Assert.Equal(3, controller.Settings.InnoDbClusterSandboxInstancesCount);

      Host.Get<ComboBox>(page, "ClusterSizeComboBox").SelectedIndex = (int)InnoDbClusterSizeItems.Five;
      Assert.Equal(5, controller.Settings.InnoDbClusterSandboxInstancesCount);
      Assert.Equal(7, controller.ConfigSteps.Count);

      var sign = Host.Get<PictureBox>(page, "RootPwdErrorSign");
      var strength = Host.Get<Control>(page, "PasswordStrengthLabel");
      // abc is below the minimum length, so the min-length label and the sign show and no strength
      // text is given.
      TypePasswords(page, "abc", "abc");
      Assert.True(sign.Visible);
      Assert.True(Host.Get<Label>(page, "RootPwdMinLenLabel").Visible);
      Assert.Equal("", strength.Text);
      Assert.False(wizard.NextButton.Enabled);

      // Four characters are enough, but copies that differ still keep the sign.
      TypePasswords(page, "abcd", "abce");
      Assert.True(sign.Visible);
      Assert.False(wizard.NextButton.Enabled);

      // Surrounding spaces are accepted and trimmed, so the stored password is Secret#9.
      TypePasswords(page, " Secret#9 ", " Secret#9 ");
      Assert.False(sign.Visible);
      Assert.StartsWith("Password strength", strength.Text);
      Host.Next(wizard);
      Assert.Equal("Secret#9", controller.Settings.InnoDbClusterPassword);

      Assert.IsType<ServerConfigApplyPanel>(wizard.CurrentPage);
      wizard.ExecuteButton.PerformClick();
      // Five instances are deployed on consecutive ports from 3310 to 3314 and the cluster is
      // created. The add for 3314 appears, and nothing mentions 3315.
      foreach (var port in new[] { 3310, 3311, 3312, 3313, 3314 })
        Assert.Contains($"dba.deploySandboxInstance({port}, {{password: 'Secret#9'}})", wizard.StatusText);
      Assert.Contains("createCluster('sandboxCluster')", wizard.StatusText);
      Assert.Contains("addInstance('root@localhost:3314'", wizard.StatusText);
      Assert.DoesNotContain("3315", wizard.StatusText);
      Assert.Contains("Configuration completed successfully.", wizard.StatusText);
      Host.Close(wizard);
    }

    [Fact]
    public void NewClusterAndAddToClusterPagesTakeValidEntriesOnly()
    {
      var wizard = ChooseClusterType("radioMaster", out var controller);
      var page = Assert.IsType<ServerConfigNewCluster>(wizard.CurrentPage);
      Host.Get<TextBox>(page, "ClusterNameTextBox").Text = "prodCluster";
      Host.Get<TextBox>(page, "UsernameTextBox").Text = "admin1";
      Host.Get<ComboBox>(page, "PublicAddressComboBox").Text = "127.0.0.1";
      Host.Get<TextBox>(page, "textBoxRootPassword").Text = "pass1";
      Host.Get<TextBox>(page, "RepeatPasswordTextBox").Text = "pass2";
      // A mismatched repeat shows its sign and disables Next. The settings checked below are
      // already filled from the controls before Next is pressed.
      Assert.True(Host.Get<PictureBox>(page, "RepeatPwdErrorSign").Visible);
      Assert.False(wizard.NextButton.Enabled);
      Host.Get<TextBox>(page, "RepeatPasswordTextBox").Text = "pass1";
      Assert.True(wizard.NextButton.Enabled);
      Assert.Equal(("prodCluster", "admin1", "pass1", "127.0.0.1"),
        (controller.Settings.InnoDbClusterName, controller.Settings.InnoDbClusterUsername, controller.Settings.InnoDbClusterPassword, controller.Settings.InnoDbClusterUri));
      Host.Close(wizard);

      // A fresh wizard for the joining kind; its instance port starts at 3306.
      wizard = ChooseClusterType("radioSlave", out controller);
      var addPage = Assert.IsType<ServerConfigAddToCluster>(wizard.CurrentPage);
      Assert.Equal(3306, controller.Settings.InnoDbClusterInstancePort);
      Host.Get<TextBox>(addPage, "SeedInstanceAddressTextBox").Text = "seed.example";
      Host.Get<ComboBox>(addPage, "PublicAddressComboBox").Text = "127.0.0.1";
      Host.Get<TextBox>(addPage, "RootPasswordTextBox").Text = "abc";
      Assert.True(Host.Get<PictureBox>(addPage, "rootPwdErrorSign").Visible);
      Assert.False(wizard.NextButton.Enabled);
      Host.Get<TextBox>(addPage, "RootPasswordTextBox").Text = "pass1";
      // Port 79 is out of range; further down, an empty seed address also disables Next.
      Host.Get<TextBox>(addPage, "PortTextBox").Text = "79";
      Assert.True(Host.Get<PictureBox>(addPage, "portErrorSign").Visible);
      Assert.False(wizard.NextButton.Enabled);
      Host.Get<TextBox>(addPage, "PortTextBox").Text = "3320";
      Assert.True(wizard.NextButton.Enabled);
      Host.Get<TextBox>(addPage, "SeedInstanceAddressTextBox").Text = "";
      Assert.False(wizard.NextButton.Enabled);
      Host.Get<TextBox>(addPage, "SeedInstanceAddressTextBox").Text = "seed.example";
      Assert.True(wizard.NextButton.Enabled);

      // Three Nexts reach the apply page. The port typed earlier goes into the seed URI, while the
      // local public address is added with the instance port 3306.
      Host.Next(wizard);
      Host.Next(wizard);
      Host.Next(wizard);
      wizard.ExecuteButton.PerformClick();
      Assert.Contains("--uri dba@seed.example:3320 --password=pass1", wizard.StatusText);
      Assert.Contains("dba.getCluster().addInstance('dba@127.0.0.1:3306', {password: 'pass1'})", wizard.StatusText);
      Host.Close(wizard);
    }

    [Fact]
    public void AdvancedOptionsReachTheSettingsWithFallbacksForBadNumbers()
    {
      var wizard = ShowNewServer(out var controller);
      Host.Next(wizard);
      var page = Assert.IsType<ServerConfigAdvanceOptionsPanel>(wizard.CurrentPage);
      var generalLog = Host.Get<CheckBox>(page, "generalLogCheckBox");
      // The general log file box is enabled only while its checkbox is checked.
      Assert.False(Host.Get<TextBox>(page, "generalLogTextBox").Enabled);
      generalLog.Checked = true;
      Assert.True(Host.Get<TextBox>(page, "generalLogTextBox").Enabled);
      Host.Get<TextBox>(page, "generalLogTextBox").Text = "queries.log";
      Host.Get<CheckBox>(page, "binLogCheckBox").Checked = false;
      Host.Get<TextBox>(page, "errorLogTextBox").Text = "server.err";
      // A non-numeric slow query time and a negative server ID fall back to 10 and 1 on Next.
      Host.Get<TextBox>(page, "slowTimeTextBox").Text = "abc";
      Host.Get<TextBox>(page, "ServerIdTextBox").Text = "-3";
      Host.Next(wizard);
      Assert.True(controller.Settings.EnableGeneralLog);
      Assert.False(controller.Settings.EnableBinLog);
      Assert.Equal(("queries.log", "server.err", 10, 1),
        (controller.Settings.GeneralQueryLogFileName, controller.Settings.ErrorLogFileName, controller.Settings.LongQueryTime, controller.Settings.ServerId));

      // Back returns to the same page object; 0 is then kept as a valid slow query time and 7 as
      // the server ID.
      wizard.Back();
      Host.Get<TextBox>(page, "slowTimeTextBox").Text = "0";
      Host.Get<TextBox>(page, "ServerIdTextBox").Text = "7";
      Host.Next(wizard);
      Assert.Equal((0, 7), (controller.Settings.LongQueryTime, controller.Settings.ServerId));
      Host.Close(wizard);
    }

    [Fact]
    public void XProtocolPortMustBeInRangeAndFreeExceptTheOldPortDuringAnUpgrade()
    {
      // Binding port 0 on loopback takes a free port and holds it, so it counts as in use until
      // finally stops the listener.
      var busy = new TcpListener(IPAddress.Loopback, 0);
      busy.Start();
      var busyPort = ((IPEndPoint)busy.LocalEndpoint).Port;
      try
      {
        var wizard = ShowNewServer(out var controller);
        // Two Nexts from the type page reach the plugins page.
        Host.Next(wizard);
        Host.Next(wizard);
        var page = Assert.IsType<ServerConfigPluginsPanel>(wizard.CurrentPage);
        var port = Host.Get<TextBox>(page, "xProtocolTextPort");
        var sign = Host.Get<PictureBox>(page, "xProtocolPortErrorSign");
        // 79, 65536 and the held port each show the sign; while the port is bad, Next is off.
        port.Text = "79";
        Assert.True(sign.Visible);
        port.Text = "65536";
        Assert.True(sign.Visible);
        port.Text = busyPort.ToString();
        Assert.True(sign.Visible);
        Assert.False(wizard.NextButton.Enabled);
        // Turning the X protocol off enables Next despite the bad port.
        Host.Get<CheckBox>(page, "enableXProtocolCheckBox").Checked = false;
        Assert.True(wizard.NextButton.Enabled);
        Host.Get<CheckBox>(page, "enableXProtocolCheckBox").Checked = true;
        port.Text = "33161";
        Assert.False(sign.Visible);
        Assert.Equal(33161, controller.Settings.MysqlXPort);
        // Disabling it turns off the mysqlx plugin and also clears the firewall checkbox and its
        // setting.
        Host.Get<CheckBox>(page, "enableXProtocolCheckBox").Checked = false;
        Assert.False(controller.Settings.Plugins.IsEnabled("mysqlx"));
        Assert.False(Host.Get<CheckBox>(page, "xProtocolOpenFirewallCheckBox").Checked);
        Assert.False(controller.Settings.OpenFirewallForXProtocol);
        Host.Close(wizard);

        // During an upgrade the recorded X port is the held one, yet the page shows no sign and
        // keeps that value.
        Host.Load($"<package name='MySQL Server 8.0' key='mysql-server' version='8.0.36' server='true' upgrade='true' location='{Host.TempFolder()}'><value name='mysqlx_port'>{busyPort}</value></package>");
        controller = (ServerConfigurationController)Host.Find("mysql-server").Controller;
        wizard = Host.Show("mysql-server");
        Host.Next(wizard);
        Host.Next(wizard);
        page = Assert.IsType<ServerConfigPluginsPanel>(wizard.CurrentPage);
        Assert.False(Host.Get<PictureBox>(page, "xProtocolPortErrorSign").Visible);
        Assert.Equal(busyPort, controller.Settings.MysqlXPort);
        Host.Close(wizard);
      }
      finally
      {
        busy.Stop();
      }
    }

    [Fact]
    public void ApplyWritesTheOptionFileAndCreatesTheNewCluster()
    {
      // The new-cluster flow never sets the username or port, so the dba and 3306 in the shell URI
      // are those pages' defaults.
      var wizard = ChooseClusterType("radioMaster", out var controller);
      var page = wizard.CurrentPage;
      Host.Get<TextBox>(page, "ClusterNameTextBox").Text = "prodCluster";
      Host.Get<ComboBox>(page, "PublicAddressComboBox").Text = "127.0.0.1";
      Host.Get<TextBox>(page, "textBoxRootPassword").Text = "pass1";
      Host.Get<TextBox>(page, "RepeatPasswordTextBox").Text = "pass1";
      Host.Next(wizard);
      Host.Get<TextBox>(wizard.CurrentPage, "ServerIdTextBox").Text = "5";
      Host.Next(wizard);
      Host.Get<TextBox>(wizard.CurrentPage, "xProtocolTextPort").Text = "33170";
      Host.Next(wizard);
      // On the apply page Next is hidden and Execute is the way on; it is disabled once it has
      // run.
      Assert.False(wizard.NextButton.Visible);
      wizard.ExecuteButton.PerformClick();
      Assert.False(wizard.ExecuteButton.Enabled);

      // my.ini in the data directory starts with the mysqld section. It holds the chosen server ID
      // and X port along with values left at their defaults. The general log line is absent
      // because that log was not enabled.
      var optionFile = File.ReadAllLines(Path.Combine(controller.Settings.DataDirectory, "my.ini"));
      Assert.Equal("[mysqld]", optionFile[0]);
      foreach (var line in new[] { "port=3306", "server-id=5", "slow-query-log=1", "long_query_time=10", "log-bin=mysql-bin", "log-error=mysql.err", "loose-mysqlx=ON", "loose-mysqlx_port=33170" })
        Assert.Contains(line, optionFile);
      Assert.DoesNotContain("general-log=1", optionFile);
      Assert.Contains("mysqlsh --js --uri dba@127.0.0.1:3306 --password=pass1 -e dba.createCluster('prodCluster')", wizard.StatusText);
      Assert.Contains("Configuration completed successfully.", wizard.StatusText);
      Host.Close(wizard);
    }

    [Fact]
    public void AFailingShellCommandFailsItsStep()
    {
      // A shell script named mysqlsh that writes to stderr and exits with 3 is made executable and
      // put ahead of the stubs on PATH, so the steps run this script.
      var failingBin = Host.TempFolder();
      File.WriteAllText(Path.Combine(failingBin, "mysqlsh"), "#!/bin/sh\necho cannot reach the cluster >&2\nexit 3\n");
      System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(failingBin, "mysqlsh")).WaitForExit();
      var path = Environment.GetEnvironmentVariable("PATH");
      Environment.SetEnvironmentVariable("PATH", failingBin + Path.PathSeparator + path);
      try
      {
        var wizard = ChooseClusterType("radioSandbox", out var controller);
        // The password is set straight on Settings, skipping the setup page's checks, and Execute
        // is called without going to the apply page.
        controller.Settings.InnoDbClusterPassword = "pass1";
        // Execute reports false, the script's stderr and the step's failure reach the status text,
        // and no later deploy on 3311 runs.
        Assert.False(wizard.Execute());
        Assert.Contains("cannot reach the cluster", wizard.StatusText);
        Assert.Contains("Step failed: Deploying the sandbox instance on port 3310: mysqlsh failed with exit code 3.", wizard.StatusText);
        Assert.DoesNotContain("3311", wizard.StatusText);
        Host.Close(wizard);
      }
      finally
      {
        // PATH is restored in finally so the failing script cannot shadow the stub in later tests.
        Environment.SetEnvironmentVariable("PATH", path);
      }
    }
  }
}
