/*
 * A data holder for one service's attributes: names, path, start mode, state and process id. It
 * has no behavior, and each property is an auto-property that starts as null, false or zero.
 */
namespace WexInstaller.Plugins.Server
{
  public class Service
  {
    public Service()
    {
    }  

    public bool AcceptPause { get; set; }

    public bool AcceptStop { get; set; }

    public string Caption { get; set; }

    public string Description { get; set; }

    public string DisplayName { get; set; }

    public string Name { get; set; }

    public string PathName { get; set; }

    public int ProcessId { get; set; }

    public string ServiceType { get; set; }

    public bool Started { get; set; }

    public string StartMode { get; set; }

    public string StartName { get; set; }

    public string State { get; set; }

    public string Status { get; set; }
  }
}
