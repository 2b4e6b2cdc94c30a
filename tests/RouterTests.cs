/*
 * Tests the router configuration wizard. Each case loads a router package, shows its wizard
 * through Host and types into the configuration page. It then checks error signs, the Next button,
 * recorded values and, after executing, the bootstrap command in the status text. Commands run
 * against the stub programs Host puts first on PATH.
 */
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using WexInstaller.Core;
using WexInstaller.Plugins.Router;
using Xunit;

namespace WexInstaller.Plugins.Tests
{
  public class RouterTests
  {
    private static Wizard ShowRouter(string package = "<package name='MySQL Router 8.0' key='mysql-router' version='8.0.36' />")
    {
      Host.Load(package);
      return Host.Show("mysql-router");
    }

    /// <summary>
    /// Setting Text from code fires no Validating event, so the page's Validating handler for that
    /// box is invoked by name after the text changes.
    /// </summary>
    private static void Type(WizardPage page, string box, string text)
    {
      var textBox = Host.Get<TextBox>(page, box);
      textBox.Text = text;
      Host.Raise(page, box + "_Validating", textBox, new CancelEventArgs());
    }

    [Fact]
    public void ConfiguredRouterIsBootstrappedWithTheEnteredValues()
    {
      var wizard = ShowRouter();
      var page = Assert.IsType<RouterConfigurationPanel>(wizard.CurrentPage);
      var hostname = Host.Get<TextBox>(page, "textBoxHostname");
      // The connection fields stay disabled until the cluster checkbox is checked.
      Assert.False(hostname.Enabled);

      Host.Get<CheckBox>(page, "checkBoxConfigureCluster").Checked = true;
      Assert.True(hostname.Enabled);
      Type(page, "textBoxHostname", "127.0.0.1");
      Type(page, "textBoxUser", "admin1");
      Type(page, "textBoxPass", "pa ss@1");
      // Typing 6500 into the classic read-write port fills the other three boxes with the next
      // ports, 6501 to 6503.
      Type(page, "textBoxClassicRwPort", "6500");
      Assert.Equal(new[] { "6501", "6502", "6503" },
        new[] { "textBoxClassicRoPort", "textBoxXprotocolRwPort", "textBoxXprotocolRoPort" }.Select(box => Host.Get<TextBox>(page, box).Text));
      Host.Next(wizard);

      Assert.IsType<ApplyPage>(wizard.CurrentPage);
      wizard.ExecuteButton.PerformClick();
      // The user and password are percent-encoded in the URI, so a space becomes %20 and @ becomes
      // %40. The 3310 is the port box's own value, since the test never types one.
      Assert.Contains("mysqlrouter --bootstrap admin1:pa%20ss%401@127.0.0.1:3310 --conf-set-option=routing:bootstrap_rw.bind_port=6500 " +
        "--conf-set-option=routing:bootstrap_ro.bind_port=6501 --conf-set-option=routing:bootstrap_x_rw.bind_port=6502 " +
        "--conf-set-option=routing:bootstrap_x_ro.bind_port=6503", wizard.StatusText);
      Assert.Contains("Configuration completed successfully.", wizard.StatusText);
      Host.Close(wizard);
    }

    [Fact]
    public void AnUnconfiguredNewRouterFinishesWithoutSteps()
    {
      var wizard = ShowRouter();
      var form = wizard.FindForm();
      // A new router left unconfigured has no steps, so Next reads Finish and clicking it hides
      // the form.
      Assert.Equal("Finish", wizard.NextButton.Text);
      Assert.Empty(Host.Find("mysql-router").Controller.ConfigSteps);
      Host.Next(wizard);
      Assert.False(form.Visible);
      Host.Close(wizard);
    }

    [Fact]
    public void PortsOutOfRangeOrInUseAndAnEmptyPasswordKeepNextDisabled()
    {
      // Port 0 lets the system pick a free port. The listener holds it open, so it counts as in
      // use until the finally block stops it.
      var busy = new TcpListener(IPAddress.Any, 0);
      busy.Start();
      try
      {
        var wizard = ShowRouter();
        var page = wizard.CurrentPage;
        Host.Get<CheckBox>(page, "checkBoxConfigureCluster").Checked = true;
        Type(page, "textBoxPass", "pass1");
        Assert.True(wizard.NextButton.Enabled);
        var sign = Host.Get<PictureBox>(page, "portClassicRwErrorSign");
        // 79, 65533 and the held port are each rejected; every one keeps the sign shown and Next
        // off.
        foreach (var port in new[] { "79", "65533", ((IPEndPoint)busy.LocalEndpoint).Port.ToString() })
        {
          Type(page, "textBoxClassicRwPort", port);
          Assert.True(sign.Visible, port);
          Assert.False(wizard.NextButton.Enabled, port);
        }
        Type(page, "textBoxClassicRwPort", "6446");
        Assert.True(wizard.NextButton.Enabled);
        // 80000 for the server port shows its own sign. 3310 is typed back before the password is
        // cleared, so only the empty password disables Next.
        Type(page, "textBoxPort", "80000");
        Assert.True(Host.Get<PictureBox>(page, "portErrorSign").Visible);
        Type(page, "textBoxPort", "3310");
        Type(page, "textBoxPass", "");
        Assert.False(wizard.NextButton.Enabled);
        Host.Close(wizard);
      }
      finally
      {
        busy.Stop();
      }
    }

    [Fact]
    public void AnInstalledConfiguredRouterGetsItsRecordedValuesBackWithoutThePassword()
    {
      var wizard = ShowRouter("<package name='MySQL Router 8.0' key='mysql-router' version='8.0.36' installed='true'>" +
        "<value name='configure_router'>True</value><value name='host'>cluster.local</value><value name='port'>3320</value>" +
        "<value name='username'>admin2</value><value name='password'>old</value><value name='classic_rw_port'>7000</value>" +
        "<value name='classic_ro_port'>7001</value><value name='x_rw_port'>7002</value><value name='x_ro_port'>7003</value></package>");
      // Every recorded value comes back except the password, which stays empty, so Next is off
      // until it is entered again.
      var page = wizard.CurrentPage;
      Assert.True(Host.Get<CheckBox>(page, "checkBoxConfigureCluster").Checked);
      Assert.Equal(new[] { "cluster.local", "3320", "admin2", "", "7000", "7001", "7002", "7003" },
        new[] { "textBoxHostname", "textBoxPort", "textBoxUser", "textBoxPass", "textBoxClassicRwPort", "textBoxClassicRoPort", "textBoxXprotocolRwPort", "textBoxXprotocolRoPort" }
          .Select(box => Host.Get<TextBox>(page, box).Text));
      Assert.False(wizard.NextButton.Enabled);
      Host.Close(wizard);
    }
  }
}
