// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System.Linq;
using System.Windows.Forms;

namespace WexInstaller.Core.Controls
{
  public class PasswordStrengthLabel : Label
  {
    public PasswordStrengthLabel()
    {
      AutoSize = true;
    }

    /// <summary>
    /// Shows the strength of an acceptable password, from its length and kinds of characters;
    /// shows nothing for one that is not acceptable.
    /// </summary>
    public void UpdatePasswordStrengthMessage(string password, bool ok)
    {
      if (!ok || string.IsNullOrEmpty(password))
      {
        Text = string.Empty;
        return;
      }

      var kinds = new[] { password.Any(char.IsLower), password.Any(char.IsUpper), password.Any(char.IsDigit), password.Any(c => !char.IsLetterOrDigit(c)) }.Count(k => k);
      var score = kinds + (password.Length >= 8 ? 1 : 0);
      Text = "Password strength: " + (score >= 4 ? "Strong" : score >= 3 ? "Medium" : "Weak");
    }
  }
}
