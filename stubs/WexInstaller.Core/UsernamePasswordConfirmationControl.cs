// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;
using System.Drawing;
using System.Windows.Forms;
using WexInstaller.Core.Enums;

namespace WexInstaller.Core
{
  /// <summary>
  /// A user name with a password typed twice.
  /// </summary>
  public class UsernamePasswordConfirmationControl : UserControl
  {
    private readonly TextBox _usernameTextBox = new TextBox { Location = new Point(110, 3), Size = new Size(150, 22) };
    private readonly TextBox _passwordTextBox = new TextBox { Location = new Point(110, 33), Size = new Size(150, 22), UseSystemPasswordChar = true };
    private readonly TextBox _confirmationTextBox = new TextBox { Location = new Point(110, 63), Size = new Size(150, 22), UseSystemPasswordChar = true };
    private readonly ToolTip _toolTip = new ToolTip();

    public UsernamePasswordConfirmationControl()
    {
      Controls.Add(new Label { Text = "Username:", Location = new Point(3, 6), AutoSize = true });
      Controls.Add(new Label { Text = "Password:", Location = new Point(3, 36), AutoSize = true });
      Controls.Add(new Label { Text = "Repeat Password:", Location = new Point(3, 66), AutoSize = true });
      Controls.AddRange(new Control[] { _usernameTextBox, _passwordTextBox, _confirmationTextBox });
      foreach (var textBox in new[] { _usernameTextBox, _passwordTextBox, _confirmationTextBox })
        textBox.TextChanged += (s, e) => OnChanged?.Invoke(this, e);
    }

    public event OnChangeHandler OnChanged;

    public string Username
    {
      get { return _usernameTextBox.Text; }
      set { _usernameTextBox.Text = value; }
    }

    public string Password
    {
      get { return _passwordTextBox.Text; }
      set { _passwordTextBox.Text = _confirmationTextBox.Text = value; }
    }

    public string UsernameToolTipText
    {
      get { return _toolTip.GetToolTip(_usernameTextBox); }
      set { _toolTip.SetToolTip(_usernameTextBox, value); }
    }

    /// <summary>
    /// A user name is given and the password is long enough and typed the same twice.
    /// </summary>
    public bool IsValid => Username.Trim().Length > 0 &&
                           Utilities.CheckPasswords(_passwordTextBox.Text, _confirmationTextBox.Text) == PasswordCheckResult.Match;
  }
}
