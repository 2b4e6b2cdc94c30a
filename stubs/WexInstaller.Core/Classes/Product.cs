// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
namespace WexInstaller.Core.Classes
{
  public class Product
  {
    public string Name { get; set; }

    public bool IsServerProduct { get; set; }
  }
}
