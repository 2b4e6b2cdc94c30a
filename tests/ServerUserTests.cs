/*
 * Checks how a server user is built from a block of key/value pairs and then validated. SetValues
 * rejects unknown roles, keys and authentication types with a message, and IsValid reports what a
 * new user still lacks.
 */
using WexInstaller.Core.Controllers;
using WexInstaller.Core.Enums;
using WexInstaller.Plugins.Server;
using Xunit;

namespace WexInstaller.Plugins.Tests
{
  public class ServerUserTests
  {
    private static ServerConfigurationController Controller()
    {
      Host.Load($"<package name='MySQL Server 8.0' key='mysql-server' version='8.0.36' server='true' location='{Host.TempFolder()}' />");
      return (ServerConfigurationController)Host.Find("mysql-server").Controller;
    }

    /// <summary>
    /// Pairs the arguments as key, value, key, value; an odd count would index past the end on the
    /// last key.
    /// </summary>
    private static ValueList Block(params string[] keysAndValues)
    {
      var block = new ValueList();
      for (var i = 0; i < keysAndValues.Length; i += 2)
        block[keysAndValues[i]] = keysAndValues[i + 1];
      return block;
    }

    [Fact]
    public void AUserBlockWithAKnownRoleIsTakenAndValid()
    {
      var controller = Controller();
      var user = new ServerUser();
      // Keys and role names match here without regard to case: Username and username both work,
      // dbadmin resolves to the role with ID DBAdmin, and mysql gives the MySQL type.
      Assert.True(user.SetValues(controller, Block("Username", "app", "host", "%", "role", "dbadmin", "auth_type", "mysql", "password", "pass1", "type", "user"), out var msg), msg);
      Assert.True(user.IsValid(out msg), msg);
      Assert.Equal(("app", "%", "DBAdmin", ServerAuthorizationType.MySQL), (user.Username, user.Host, user.UserRole.ID, user.AuthType));

      var windowsUser = new ServerUser();
      // A Windows user passes validation once a tokens list is given.
      Assert.True(windowsUser.SetValues(controller, Block("username", "ops", "role", "BACKUPADMIN", "auth_type", "Windows", "tokens", "DOMAIN\\Ops"), out msg), msg);
      Assert.True(windowsUser.IsValid(out msg), msg);
    }

    [Fact]
    public void BadUserBlocksStopWithTheirMessage()
    {
      var controller = Controller();
      string msg;
      Assert.False(new ServerUser().SetValues(controller, Block("role", "Janitor"), out msg));
      Assert.Equal("Unable to find role: Janitor", msg);
      Assert.False(new ServerUser().SetValues(controller, Block("shell", "bash"), out msg));
      Assert.Equal("Unknown value given for user block: shell", msg);
      Assert.False(new ServerUser().SetValues(controller, Block("auth_type", "kerberos"), out msg));
      Assert.Equal("Invalid server authentication type: kerberos", msg);

      var user = new ServerUser();
      // The SetValues results are not checked in these cases. The faults asserted are the ones
      // IsValid reports, and its message overwrites msg.
      user.SetValues(controller, Block("username", "ops", "role", "DBAdmin", "auth_type", "windows"), out msg);
      Assert.False(user.IsValid(out msg));
      Assert.Equal("Windows authorization requires a token list.", msg);
      user = new ServerUser();
      user.SetValues(controller, Block("role", "DBAdmin"), out msg);
      Assert.False(user.IsValid(out msg));
      Assert.Equal("Username must be given for new users.", msg);
      user = new ServerUser();
      user.SetValues(controller, Block("username", "app"), out msg);
      Assert.False(user.IsValid(out msg));
      Assert.Equal("A role must be specified for each new user added.", msg);
    }
  }
}
