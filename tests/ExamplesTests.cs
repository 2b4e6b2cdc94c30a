/*
 * Runs the examples plug-in end to end against MySQL servers described in package XML. Each test
 * loads packages through Host, shows the "examples" wizard, and drives its server access page by
 * control name. It then checks the status text and the rows that the scripts leave behind. Server
 * and Examples build the package elements that ProductManager reads, and Samples builds a script
 * folder whose result proves both the script order and the handling of DELIMITER lines.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using WexInstaller.Core;
using WexInstaller.Plugins.Examples;
using WexInstaller.Plugins.Server;
using Xunit;

namespace WexInstaller.Plugins.Tests
{
  public class ExamplesTests
  {
    /// <summary>
    /// Extra value elements go in through more, inside the package element. data_dir falls back to
    /// a folder from Host.TempFolder(), so only the stopped-server test points it at a real data
    /// directory.
    /// </summary>
    private static string Server(string version, int port, string rootPassword, string more = "", string dataDir = null) =>
      $"<package name='MySQL Server' key='mysql-server' version='{version}' server='true' installed='true' location='/usr'>" +
      $"<value name='port'>{port}</value><value name='root_password'>{rootPassword}</value><value name='data_dir'>{dataDir ?? Host.TempFolder()}</value>{more}</package>";

    /// <summary>
    /// The Sample Databases value names the folder of samples, either from Samples or, in the last
    /// test, an empty temporary folder.
    /// </summary>
    private static string Examples(string samples) =>
      $"<package name='MySQL Samples and Examples' key='examples' version='8.0.36' installed='true'><value name='Sample Databases'>{samples}</value></package>";

    /// <summary>
    /// A sample whose data script sorts before its schema script by name, and whose schema script
    /// defines a trigger between DELIMITER lines.
    /// </summary>
    private static string Samples()
    {
      var samples = Host.TempFolder();
      var sample = Directory.CreateDirectory(Path.Combine(samples, "wexsample")).FullName;
      // The trigger upper-cases every inserted name, so upper-case rows prove that the trigger was
      // created across the DELIMITER lines.
      File.WriteAllText(Path.Combine(sample, "wexsample-schema.sql"),
        "DROP DATABASE IF EXISTS wexsample; CREATE DATABASE wexsample; CREATE TABLE wexsample.city (id INT PRIMARY KEY, name VARCHAR(40));\n" +
        "DELIMITER ;;\nCREATE TRIGGER wexsample.city_name BEFORE INSERT ON wexsample.city FOR EACH ROW BEGIN\n  SET NEW.name = UPPER(NEW.name);\nEND ;;\nDELIMITER ;\n");
      // By name this script sorts before the schema script, so its insert succeeds only if the
      // schema script runs first regardless of listing order.
      File.WriteAllText(Path.Combine(sample, "wexsample-data.sql"), "INSERT INTO wexsample.city VALUES (1, 'Lisbon'), (2, 'Oslo');");
      return samples;
    }

    private static ListView Instances(WizardPage page) => Host.Get<ListView>(page, "CompatibleServersListView");

    private static void Check(WizardPage page)
    {
      // Host.Pump follows the click so the result label and the check boxes are updated before the
      // test reads them.
      Host.Get<Button>(page, "CheckButton").PerformClick();
      Host.Pump();
    }

    [Fact]
    public void SampleDatabasesAreInstalledIntoTheCheckedServer()
    {
      // The 5.7.44 server on port 3399 is loaded as well, yet only the 8.0.35 instance is listed.
      Host.Load(Server("8.0.35", Host.MySqlPort, Host.MySqlPassword), Server("5.7.44", 3399, "other"), Examples(Samples()));
      var wizard = Host.Show("examples");
      var page = Assert.IsType<ServerAccessPanel>(wizard.CurrentPage);
      var item = Assert.Single(Instances(page).Items.Cast<ListViewItem>());
      // Sub item 0 is skipped; the rest are name, port, architecture, instance type and status.
      Assert.Equal(new[] { "MySQL Server 8.0.35", Host.MySqlPort.ToString(), "x64", "Standalone Server", "Running" }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));

      Assert.True(item.Checked);
      Host.Get<TextBox>(page, "ExistingUserTextBox").Text = "root";
      Host.Get<TextBox>(page, "ExistingRootPasswordTextBox").Text = "wrong";
      Check(page);
      Assert.Equal("All connections failed.", Host.Get<Label>(page, "CheckResultLabel").Text);
      // A failed check unchecks the instance, and with nothing checked Next stays disabled.
      Assert.False(item.Checked);
      Assert.False(wizard.NextButton.Enabled);

      // Re-checked by hand, because the failed check unchecked it.
      item.Checked = true;
      Host.Get<TextBox>(page, "ExistingRootPasswordTextBox").Text = Host.MySqlPassword;
      Check(page);
      Assert.Equal("All connections succeeded.", Host.Get<Label>(page, "CheckResultLabel").Text);
      Host.Next(wizard);

      // Next lands on the page that runs the controller's steps.
      Assert.IsType<ApplyPage>(wizard.CurrentPage);
      wizard.ExecuteButton.PerformClick();
      Assert.Contains("Configuration completed successfully.", wizard.StatusText);
      using (var connection = new MySqlConnection($"Server=127.0.0.1;Port={Host.MySqlPort};User ID=root;Password={Host.MySqlPassword}"))
      {
        connection.Open();
        // GROUP_CONCAT ordered by id gives LISBON,OSLO only when the schema ran first and the
        // trigger fired on both rows.
        Assert.Equal("LISBON,OSLO", new MySqlCommand("SELECT GROUP_CONCAT(name ORDER BY id) FROM wexsample.city", connection).ExecuteScalar());
      }
      // Going back shows the same single instance, not a duplicated list.
      wizard.BackButton.PerformClick();
      Assert.Single(Instances(page).Items);
      Host.Close(wizard);
    }

    [Fact]
    public void ReadOnlyInstancesAreListedOnRequestAndOnlyConnectingOnesStayChecked()
    {
      // The extra value makes 8.0.20 a sandbox cluster instance; 8.1.0 on port 3398 is never
      // listed, even with all instances shown.
      Host.Load(Server("8.0.35", Host.MySqlPort, Host.MySqlPassword), Server("8.0.20", 3399, "other", "<value name='innodb_cluster_type'>Sandbox</value>"),
        Server("8.1.0", 3398, "other"), Examples(Samples()));
      var wizard = Host.Show("examples");
      var page = wizard.CurrentPage;
      var running = Assert.Single(Instances(page).Items.Cast<ListViewItem>());
      Assert.True(running.Checked);
      // Showing all instances adds the stopped sandbox instance, left unchecked.
      Host.Get<CheckBox>(page, "ShowAllInstancesCheckBox").Checked = true;
      var items = Instances(page).Items.Cast<ListViewItem>().ToList();
      Assert.Equal(new[] { "MySQL Server 8.0.35", "MySQL Server 8.0.20" }, items.Select(i => i.SubItems[1].Text));
      Assert.Equal(("InnoDB Cluster Instance", "Stopped", false), (items[1].SubItems[4].Text, items[1].SubItems[5].Text, items[1].Checked));

      var password = Host.Get<TextBox>(page, "ExistingRootPasswordTextBox");
      var credentialsProvided = Host.Get<Label>(page, "CredentialsProvidedLabel");
      // Checking the instance empties the password box and disables Check; unchecking it brings
      // back the running instance's password and shows CredentialsProvidedLabel.
      items[1].Checked = true;
      Assert.Equal("", password.Text);
      Assert.False(Host.Get<Button>(page, "CheckButton").Enabled);
      items[1].Checked = false;
      Assert.Equal(Host.MySqlPassword, password.Text);
      Assert.True(credentialsProvided.Visible);

      items[1].Checked = true;
      Assert.False(credentialsProvided.Visible);
      // With both instances checked, the running one connects and the sandbox one fails and is
      // unchecked, so the one left checked keeps Next enabled.
      Check(page);
      Assert.Equal("Some connections succeeded; the failed instances were unchecked.", Host.Get<Label>(page, "CheckResultLabel").Text);
      Assert.Equal(new[] { true, false }, items.Select(i => i.Checked));
      Assert.True(wizard.NextButton.Enabled);
      Host.Close(wizard);
    }

    [Fact]
    public void AStoppedServerIsStartedForTheScriptsAndStoppedAfterwards()
    {
      var dataDir = Host.TempFolder();
      var user = System.Environment.UserName;
      // Creates a fresh data directory whose root account logs in with a password, empty here,
      // rather than through the socket.
      Process.Start(new ProcessStartInfo("mariadb-install-db", $"--no-defaults --user={user} --datadir={dataDir} --auth-root-authentication-method=normal") { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
      // The my.ini in the data directory keeps the socket, the error log and the bind address
      // local to this test server.
      File.WriteAllText(Path.Combine(dataDir, "my.ini"), $"[mysqld]\ndatadir={dataDir}\nsocket={dataDir}/mysqld.sock\nbind-address=127.0.0.1\nuser={user}\nlog-error={dataDir}/error.log\n");
      // Scanning upward from 3400 skips any port already in use.
      var port = Core.Utilities.FindNextAvailablePort(3400);
      Host.Load(Server("8.0.35", port, "", dataDir: dataDir), Examples(Samples()));
      var instance = ((ServerConfigurationController)ProductManager.InstalledPackages[0].Controller).GetInstalledServerInstances().Single();
      // The instance must start stopped, or the later check that it was stopped again would prove
      // nothing.
      Assert.False(instance.IsRunning);
      instance.Username = "root";
      instance.Password = "";
      var wizard = Host.Show("examples");
      var controller = (ExamplesConfigurationController)Host.Find("examples").Controller;
      // The instance is handed to the controller directly, skipping the server access page, and
      // Wizard.Execute runs the steps; the status text becomes the failure message.
      controller.ServerInstances.Add(instance);

      Assert.True(wizard.Execute(), wizard.StatusText);
      // The server started for the scripts is stopped again once they finish.
      Assert.False(instance.IsRunning);
      Host.Close(wizard);
    }

    [Fact]
    public void AFolderWithoutSamplesIsReported()
    {
      // A folder with no sample folders gives null rather than an empty result.
      Assert.Null(SampleDatabaseInfo.GetSampleDatabasesInfo(Host.TempFolder()));
      Host.Load(Server("8.0.35", Host.MySqlPort, Host.MySqlPassword), Examples(Host.TempFolder()));
      var wizard = Host.Show("examples");
      Host.Get<TextBox>(wizard.CurrentPage, "ExistingUserTextBox").Text = "root";
      Host.Get<TextBox>(wizard.CurrentPage, "ExistingRootPasswordTextBox").Text = Host.MySqlPassword;
      Check(wizard.CurrentPage);
      Host.Next(wizard);
      wizard.ExecuteButton.PerformClick();
      // With no samples, the run reports that fact and still completes successfully.
      Assert.Contains("No sample databases were found to install.", wizard.StatusText);
      Assert.Contains("Configuration completed successfully.", wizard.StatusText);
      Host.Close(wizard);
    }
  }
}
