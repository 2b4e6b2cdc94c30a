using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace WexInstaller.Plugins.Server
{
  /// <summary>
  /// The roles defined for server accounts, read from the roles file shipped with the plug-in.
  /// </summary>
  public class RolesDefined
  {
    public List<Role> Roles { get; } = new List<Role>();

    public static RolesDefined Load()
    {
      var rolesDefined = new RolesDefined();
      using (var stream = typeof(RolesDefined).Assembly.GetManifestResourceStream("WexInstaller.Plugins.Server.ServerRoles.xml"))
      {
        rolesDefined.Roles.AddRange(XDocument.Load(stream).Root.Elements("role").Select(role => new Role
        {
          ID = (string)role.Attribute("id"),
          Name = (string)role.Attribute("name"),
          Description = role.Value.Trim()
        }));
      }
      return rolesDefined;
    }
  }
}
