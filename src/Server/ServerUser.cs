/*
 * Holds one server user account parsed from a key/value block. SetValues fills the fields, looking
 * up the role by ID in the controller's defined roles. IsValid then checks that the account has
 * enough data to be created. Both report the reason for a failure through an out message.
 */
using System.Windows.Forms;
using WexInstaller.Core.Enums;
using WexInstaller.Core.Controllers;

using System;

namespace WexInstaller.Plugins.Server
{
  /// <summary>
  /// This class is used to notate a user for the server.  
  /// </summary>
  [Serializable]
  public class ServerUser
  {
    public string Username;
    public string Host;
    public string Password;
    public string WindowsSecurityTokenList;
    public Role UserRole;
    public ServerAuthorizationType AuthType;
    public ServerConfigurationController Controller;

    /// <summary>
    /// UserRole and Controller stay null, so IsValid fails until a role is set.
    /// </summary>
    public ServerUser()
    {
      this.Username = string.Empty;
      this.Password = string.Empty;
      this.Host = string.Empty;
      this.WindowsSecurityTokenList = string.Empty;
      this.AuthType = ServerAuthorizationType.None;
    }
    /// <summary>
    /// Set the values of the user.
    /// </summary>
    /// <param name="values"></param>
    public bool SetValues(ServerConfigurationController controller, ValueList values, out string msg)
    {
      msg = null;
      foreach (string key in values.Keys)
      {
        switch (key.ToLower())
        {
          case "username":
            this.Username = values[key].ToString();
            break;
          case "host":
            this.Host = values[key].ToString();
            break;
          case "role":
            string lowerValue = values[key].ToString().ToLower();
            // The role ID match ignores case; Find gives null when no role matches.
            this.UserRole = controller.RolesDefined.Roles.Find((Role role) => { return role.ID.ToLower() == lowerValue; });
            if (this.UserRole == null)
            {
              msg = "Unable to find role: " + values[key].ToString();
              return false;
            }
            break;
          case "auth_type":
            // Parsing ignores case, so "windows" matches Windows.
            if (!System.Enum.TryParse(values[key].ToString(), true, out this.AuthType))
            {
              msg = "Invalid server authentication type: " + values[key].ToString();
              return false;
            }
            break;
          case "password":
            this.Password = values[key].ToString();
            break;
          case "tokens":
            this.WindowsSecurityTokenList = values[key].ToString();
            break;
          // Accepted but ignored.
          case "type":
            break;

          default:
            msg = "Unknown value given for user block: " + key;
            return false;
        }
      }
      return true;
    }

    /// <summary>
    /// This is a fast function to ensure we at least have a username.
    /// More checking may be down in the "add user" panel.
    /// </summary>
    /// <returns></returns>
    public bool IsValid(out string msg)
    {
      // Checks run in order: a Windows token list, then a non-blank username (whitespace-only
      // fails), then a role. Only the first failure is reported.
      msg = "";
      if (this.AuthType == ServerAuthorizationType.Windows && string.IsNullOrEmpty(this.WindowsSecurityTokenList))
      {
        msg = "Windows authorization requires a token list.";
        return false;
      }
      if (string.IsNullOrWhiteSpace(this.Username))
      {
        msg = "Username must be given for new users.";
        return false;
      }
      if (this.UserRole == null)
      {
        msg = "A role must be specified for each new user added.";
        return false;
      }
      return true;
    }
  }
}
