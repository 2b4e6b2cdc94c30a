/*
 * Drives the monitoring agent's configuration wizard through Host. After loading the agent package
 * it shows the wizard, fills the pages' private controls by name, and checks the controller's
 * Settings, page visibility and the Next button. The database page tests a live connection to the
 * server at Host.MySqlPort with Host.MySqlPassword, so that test needs a running server. The last
 * test uses only the controller's keyed ProductSettings, with no page.
 */
using System;
using System.Windows.Forms;
using WexInstaller.Core;
using WexInstaller.Plugins.MEM_Agent;
using Xunit;

namespace WexInstaller.Plugins.Tests
{
  public class MonitoringAgentTests
  {
    /// <summary>
    /// The controller comes from the same found package that Host.Show builds the wizard from; the
    /// wizard starts on the monitoring options page.
    /// </summary>
    private static Wizard ShowAgent(out MEMAgentConfigurationController controller)
    {
      Host.Load("<package name='MySQL Enterprise Monitor Agent' key='meagent' version='8.0.36' />");
      controller = (MEMAgentConfigurationController)Host.Find("meagent").Controller;
      return Host.Show("meagent");
    }

    /// <summary>
    /// Pumps after the four assignments so the page's change handlers run and the error signs and
    /// Next state are current before the caller asserts.
    /// </summary>
    private static void Fill(WizardPage page, string host, string port, string user, string password)
    {
      Host.Get<TextBox>(page, "hostnameTextBox").Text = host;
      Host.Get<TextBox>(page, "portTextBox").Text = port;
      Host.Get<TextBox>(page, "adminUserTextBox").Text = user;
      Host.Get<TextBox>(page, "adminPasswordTextBox").Text = password;
      Host.Pump();
    }

    [Fact]
    public void AgentMonitoringADatabaseTestsTheConnectionAndStoresTheAccounts()
    {
      var wizard = ShowAgent(out var controller);
      var options = Assert.IsType<MemConfigMonitoringOptionsPanel>(wizard.CurrentPage);
      // Host-only hides every optional page, so the options page becomes the last one and Next
      // reads Finish; choosing host and database shows them all again.
      Host.Get<RadioButton>(options, "hostOnlyRadioButton").Checked = true;
      Assert.All(controller.OptionalPages.Values, page => Assert.False(page.PageVisible));
      Assert.Equal("Finish", wizard.NextButton.Text);
      Host.Get<RadioButton>(options, "hostAndDatabaseRadioButton").Checked = true;
      Assert.All(controller.OptionalPages.Values, page => Assert.True(page.PageVisible));
      Host.Next(wizard);

      var database = Assert.IsType<MemConfigMonitoredDBOptionsPanel>(wizard.CurrentPage);
      var status = Host.Get<Label>(database, "connectionStatusOutputLabel");
      Fill(database, "127.0.0.1", Host.MySqlPort.ToString(), "root", "wrong");
      // The connection check finishes while events are pumped, so PumpUntil waits up to ten
      // seconds for the status label. The wrong password must give Failed before the right one
      // gives Success.
      Assert.True(Host.PumpUntil(() => status.Text == "Failed"), status.Text);
      Host.Get<TextBox>(database, "adminPasswordTextBox").Text = Host.MySqlPassword;
      Assert.True(Host.PumpUntil(() => status.Text == "Success"), status.Text);
      Host.Get<TextBox>(database, "monitorGroupTextBox").Text = "web";
      Host.Next(wizard);
      Assert.Equal(("127.0.0.1", Host.MySqlPort.ToString(), "root", Host.MySqlPassword, "web"),
        (controller.Settings.DBHost, controller.Settings.DBPort, controller.Settings.AdminUsername, controller.Settings.AdminPassword, controller.Settings.MonitorGroup));

      var agent = Assert.IsType<MemConfigAgentOptionsPanel>(wizard.CurrentPage);
      var general = Host.Get<UsernamePasswordConfirmationControl>(agent, "generalUsernamePasswordConfirmationControl");
      var limited = Host.Get<UsernamePasswordConfirmationControl>(agent, "limitedUsernamePasswordConfirmationControl");
      general.Username = "agent";
      general.Password = "general1";
      // Next stays off while only the general account is filled, and still stays off while the
      // limited password is the three-character abc.
      Assert.False(wizard.NextButton.Enabled);
      limited.Username = "agentlimited";
      limited.Password = "abc";
      Assert.False(wizard.NextButton.Enabled);
      limited.Password = "limited1";
      // Unchecking this box shows up as AutoCreateOtherUsers being false in the stored settings.
      Host.Get<CheckBox>(agent, "autoCreateLessPrivilegedUsersCheckBox").Checked = false;
      Host.Next(wizard);
      Assert.Equal(("agent", "general1", "agentlimited", "limited1", false),
        (controller.Settings.GeneralUsername, controller.Settings.GeneralPassword, controller.Settings.LimitedUsername, controller.Settings.LimitedPassword, controller.Settings.AutoCreateOtherUsers));
      Host.Close(wizard);
    }

    [Fact]
    public void MonitoredDatabaseEntriesAreCheckedBeforeNext()
    {
      var wizard = ShowAgent(out _);
      // The default option leads on to the database page, where the empty admin password already
      // shows its error sign.
      Host.Next(wizard);
      var page = wizard.CurrentPage;
      Assert.True(Host.Get<PictureBox>(page, "adminPasswordErrorSign").Visible);
      Assert.False(wizard.NextButton.Enabled);
      Fill(page, "db.example", "3306", "root", "pass1");
      Assert.True(wizard.NextButton.Enabled);
      // Each tuple breaks one field and restores its good text afterwards, so each sign and
      // disabled Next comes from that single field. The three bad values are a host with a space
      // and a bang, a port holding a letter o, and an empty user.
      foreach (var (box, text, sign) in new[] { ("hostnameTextBox", "bad host!", "hostnameErrorSign"), ("portTextBox", "33o6", "portErrorSign"), ("adminUserTextBox", "", "adminUserErrorSign") })
      {
        var textBox = Host.Get<TextBox>(page, box);
        var good = textBox.Text;
        textBox.Text = text;
        Assert.True(Host.Get<PictureBox>(page, sign).Visible, box);
        Assert.False(wizard.NextButton.Enabled, box);
        textBox.Text = good;
      }
      Assert.True(wizard.NextButton.Enabled);
      Host.Close(wizard);
    }

    [Fact]
    public void KeyedAgentPasswordMustBeLongerThanThreeAsciiCharacters()
    {
      // The form is disposed at once, since only the controller's keyed settings are used. Both
      // the three-character value and the one with a non-ASCII letter throw; the rejected values
      // leave AgentPassword null, while good1 is stored.
      ShowAgent(out var controller).FindForm().Dispose();
      foreach (var bad in new[] { "abc", "pässword" })
      {
        var error = Assert.Throws<Exception>(() => controller.ProductSettings.SetValue("agent_pass", bad));
        Assert.Equal($"The value '{bad}' given for agent_pass is not a valid password: it needs at least 4 characters, all of them ASCII.", error.Message);
      }
      Assert.Null(controller.Settings.AgentPassword);
      controller.ProductSettings.SetValue("agent_pass", "good1");
      Assert.Equal("good1", controller.Settings.AgentPassword);
    }
  }
}
