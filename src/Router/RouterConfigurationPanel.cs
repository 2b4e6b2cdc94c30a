/*
 * A wizard page that collects MySQL Router settings for an InnoDB cluster: the target server's
 * hostname, port, management user and password, plus four router listening ports. Edits are
 * validated either when a box loses focus or 800 ms after typing stops, and each result is written
 * straight into the controller's Settings. Only the classic read/write port is typed by the user.
 * The other three ports are derived from it and validated as they change. Next then re-reads every
 * box into Settings. NextOk blocks progress while any required box is empty or any port warning
 * sign is visible.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using WexInstaller.Core;
using WexInstaller.Plugins.Properties;

namespace WexInstaller.Plugins.Router
{
  public class RouterConfigurationPanel : ConfigWizardPage
  {
    private const int MAX_VALID_PORT = 65532; // 65535 (max port) – 3 (number ports to X and Classic protocols for RW/RO)

    /// <summary>
    /// Supplies the Settings object that every handler writes into, the OldSettings that Activate
    /// loads from, and the config step list that is rebuilt when the checkbox changes.
    /// </summary>
    private readonly RouterController _controller;
    /// <summary>
    /// Cleared only while textBoxClassicRwPort_Validating rewrites the derived port boxes, so
    /// ResetTextChangedTimer ignores any change made in that window.
    /// </summary>
    private bool _isUserInput;
    private IContainer components;
    private Label labelHostname;
    private TextBox textBoxHostname;
    private TextBox textBoxPort;
    private Label labelPort;
    private TextBox textBoxUser;
    private Label labelUser;
    private TextBox textBoxPass;
    private Label labelPass;
    private PictureBox portErrorSign;
    private ToolTip portTip;
    private CheckBox checkBoxConfigureCluster;
    private TextBox textBoxXprotocolRwPort;
    private Label labelXRWPort;
    private Label labelClassicRWPort;
    private TextBox textBoxClassicRwPort;
    private TextBox textBoxClassicRoPort;
    private Label labelClassicROPort;
    private TextBox textBoxXprotocolRoPort;
    private Label labelXROPort;
    private Label labelClassicPorts;
    private Label labelXPorts;
    private Label labelRouterDescription;
    private PictureBox portClassicRwErrorSign;
    private PictureBox portXprotocolRoErrorSign;
    private PictureBox portXprotocolRwErrorSign;
    private PictureBox portClassicRoErrorSign;
    private Label label1;
    /// <summary>
    /// Debounce timer with an 800 ms interval. Each edit restarts it, and a tick validates
    /// whichever box has focus.
    /// </summary>
    private Timer TextChangedTimer;

    public RouterConfigurationPanel(RouterController controller)
    {
      _isUserInput = true;
      Caption = Resources.RouterConfigurationTitle;
      InitializeComponent();
      _controller = controller;
      // The checkbox starts unchecked, so the input boxes begin disabled.
      EnableControls(checkBoxConfigureCluster.Checked);
    }

    /// <summary>
    /// Turns configuration on for an installed package with pending changes. Changing Checked
    /// raises CheckedChanged, which already enables wizard page 1, so EnablePage is called directly
    /// only when the state is unchanged.
    /// </summary>
    public override void Activate()
    {
      bool needToCheckRouterAndWizard = _controller.Package.IsInstalled && _controller.HasConfigurationChanges();
      if (checkBoxConfigureCluster.Checked != needToCheckRouterAndWizard)
        checkBoxConfigureCluster.Checked = needToCheckRouterAndWizard;
      else
        Wizard.EnablePage(1, checkBoxConfigureCluster.Checked);

      if (needToCheckRouterAndWizard)
      {
        // The password is cleared rather than restored, so the user must re-enter it before NextOk
        // allows progress.
        RouterSettings settings = _controller.OldSettings;
        textBoxHostname.Text = settings.Uri;
        textBoxPort.Text = settings.Port.ToString();
        textBoxUser.Text = settings.Username;
        textBoxPass.Clear();
        textBoxClassicRwPort.Text = settings.ClassicRwPort.ToString();
        textBoxClassicRoPort.Text = settings.ClassicRoPort.ToString();
        textBoxXprotocolRwPort.Text = settings.XprotocolRwPort.ToString();
        textBoxXprotocolRoPort.Text = settings.XprotocolRoPort.ToString();
      }
      UpdateButtons();
      base.Activate();
    }

    /// <summary>
    /// Re-validates every box in case no Validating event ran. The connection port is only
    /// range-checked up to 65535 and is not tested for availability, while the router ports are
    /// also checked as free.
    /// </summary>
    public override bool Next()
    {
      RouterSettings settings = _controller.Settings;
      settings.ConfigureRouter = checkBoxConfigureCluster.Checked;
      settings.Uri = textBoxHostname.Text;
      settings.Port = ValidatePort(textBoxPort.Text.Trim(), portErrorSign, 65535, false);
      settings.Username = textBoxUser.Text;
      settings.Password = textBoxPass.Text;
      settings.ClassicRwPort = ValidatePort(textBoxClassicRwPort.Text.Trim(), portClassicRwErrorSign, MAX_VALID_PORT);
      settings.ClassicRoPort = ValidatePort(textBoxClassicRoPort.Text.Trim(), portClassicRoErrorSign, MAX_VALID_PORT+1);
      settings.XprotocolRwPort = ValidatePort(textBoxXprotocolRwPort.Text.Trim(), portXprotocolRwErrorSign, MAX_VALID_PORT+2);
      settings.XprotocolRoPort = ValidatePort(textBoxXprotocolRoPort.Text.Trim(), portXprotocolRoErrorSign);

      return base.Next();
    }

    public override bool NextOk()
    {
      // A router left unconfigured has nothing to validate. Otherwise Next is allowed only when
      // no field is empty and no port error sign is visible.
      return !checkBoxConfigureCluster.Checked || !(string.IsNullOrEmpty(textBoxPort.Text) || string.IsNullOrEmpty(textBoxHostname.Text) || string.IsNullOrEmpty(textBoxUser.Text) || string.IsNullOrEmpty(textBoxPass.Text) || portErrorSign.Visible || portClassicRwErrorSign.Visible || portClassicRoErrorSign.Visible || portXprotocolRwErrorSign.Visible || portXprotocolRoErrorSign.Visible);
    }

    /// <summary>
    /// Keeps the settings flag, the controller's config steps and wizard page 1 in step with the
    /// checkbox.
    /// </summary>
    private void checkBoxConfigureCluster_CheckedChanged(object sender, EventArgs e)
    {
      EnableControls(((CheckBox)sender).Checked);
      _controller.Settings.ConfigureRouter = checkBoxConfigureCluster.Checked;
      _controller.UpdateConfigSteps();
      Wizard.EnablePage(1, checkBoxConfigureCluster.Checked);
      Wizard.UpdateButtons();
    }

    /// <summary>
    /// The three derived port boxes are never enabled here and stay read-only to the user.
    /// </summary>
    private void EnableControls(bool enable)
    {
      textBoxHostname.Enabled = textBoxPort.Enabled = textBoxUser.Enabled = textBoxPass.Enabled = textBoxClassicRwPort.Enabled = enable;
    }

    /// <summary>
    /// Stop followed by Start restarts the full interval, so the tick fires 800 ms after the last
    /// keystroke.
    /// </summary>
    private void ResetTextChangedTimer()
    {
      if (_isUserInput == false) return;
      TextChangedTimer.Stop();
      TextChangedTimer.Start();
    }

    /// <summary>
    /// Fires when textBoxClassicRwPort_Validating writes a derived value. The upper bound is 65533
    /// so that the two ports after it still fit.
    /// </summary>
    private void textBoxClassicRoPort_TextChanged(object sender, EventArgs e)
    {
      _controller.Settings.ClassicRoPort = ValidatePort(textBoxClassicRoPort.Text.Trim(), portClassicRoErrorSign, MAX_VALID_PORT + 1);
      UpdateButtons();
    }

    /// <summary>
    /// Derives the other three ports from this one. For example, 6446 yields 6447, 6448 and 6449.
    /// The limit of 65532 keeps the last derived port at or below 65535. On an invalid base port
    /// all three are set to 0, which their own TextChanged handlers then flag as out of range.
    /// </summary>
    private void textBoxClassicRwPort_Validating(object sender, CancelEventArgs e)
    {
      TextChangedTimer.Stop();
      int port = ValidatePort(textBoxClassicRwPort.Text.Trim(), portClassicRwErrorSign, MAX_VALID_PORT);
      _controller.Settings.ClassicRwPort = port;
      _isUserInput = false;
      if (!portClassicRwErrorSign.Visible)
      {
        textBoxClassicRoPort.Text = (port + 1).ToString();
        textBoxXprotocolRwPort.Text = (port + 2).ToString();
        textBoxXprotocolRoPort.Text = (port + 3).ToString();
      }
      else
        textBoxClassicRoPort.Text = textBoxXprotocolRwPort.Text = textBoxXprotocolRoPort.Text = 0.ToString();
      _isUserInput = true;
      UpdateButtons();
    }

    private void textBoxHostname_Validating(object sender, CancelEventArgs e)
    {
      // Stops any pending tick so the same edit is not validated twice.
      TextChangedTimer.Stop();
      _controller.Settings.Uri = textBoxHostname.Text;
      UpdateButtons();
    }

    private void textBoxPass_Validating(object sender, CancelEventArgs e)
    {
      TextChangedTimer.Stop();
      _controller.Settings.Password = textBoxPass.Text;
      UpdateButtons();
    }

    private void textBoxPort_Validating(object sender, CancelEventArgs e)
    {
      TextChangedTimer.Stop();
      _controller.Settings.Port = ValidatePort(textBoxPort.Text.Trim(), portErrorSign, 65535, false);
      UpdateButtons();
    }

    private void textBoxUser_Validating(object sender, CancelEventArgs e)
    {
      TextChangedTimer.Stop();
      _controller.Settings.Username = textBoxUser.Text;
      UpdateButtons();
    }

    private void textBoxXprotocolRoPort_TextChanged(object sender, EventArgs e)
    {
      _controller.Settings.XprotocolRoPort = ValidatePort(textBoxXprotocolRoPort.Text.Trim(), portXprotocolRoErrorSign);
      UpdateButtons();
    }

    private void textBoxXprotocolRwPort_TextChanged(object sender, EventArgs e)
    {
      _controller.Settings.XprotocolRwPort = ValidatePort(textBoxXprotocolRwPort.Text.Trim(), portXprotocolRwErrorSign, MAX_VALID_PORT+2);
      UpdateButtons();
    }

    private void TextChangedHandler(object sender, EventArgs e)
    {
      ResetTextChangedTimer();
    }

    /// <summary>
    /// Calls the Validating handler of the focused box, so Settings and the buttons update without
    /// leaving the field. If none of these five boxes has focus, nothing runs.
    /// </summary>
    private void TextChangedTimer_Tick(object sender, EventArgs e)
    {
      if (textBoxHostname.Focused)
        textBoxHostname_Validating(textBoxHostname, new CancelEventArgs());
      else if (textBoxPort.Focused)
        textBoxPort_Validating(textBoxPort, new CancelEventArgs());
      else if (textBoxUser.Focused)
        textBoxUser_Validating(textBoxUser, new CancelEventArgs());
      else if (textBoxPass.Focused)
        textBoxPass_Validating(textBoxPass, new CancelEventArgs());
      else if (textBoxClassicRwPort.Focused)
        textBoxClassicRwPort_Validating(textBoxClassicRwPort, new CancelEventArgs());
      TextChangedTimer.Stop();
    }

    /// <summary>
    /// Returns 0 and shows the warning sign on any failure, and otherwise returns the port with the
    /// sign hidden. A failed parse leaves port at 0. For example, "70" fails the 80 lower bound and
    /// returns 0. "6446" passes the range check and is then tested for availability unless
    /// validateIsNotInUse is false. The tooltip distinguishes an invalid port from one already in
    /// use.
    /// </summary>
    private int ValidatePort(string portString, PictureBox errorSign, int maxPortValue = 65535, bool validateIsNotInUse = true)
    {
      int port;
      if (!int.TryParse(portString, NumberStyles.Integer, CultureInfo.InvariantCulture, out port))
      {
        portTip.SetToolTip(errorSign, Resources.ServerConfigInvalidPort);
      }
      else if (port < 80 || port > maxPortValue)
      {
        portTip.SetToolTip(errorSign, Resources.ServerConfigInvalidPort);
        port = 0;
      }
      else if (validateIsNotInUse && !Core.Utilities.PortIsAvailable(port))
      {
        port = 0;
        portTip.SetToolTip(errorSign, Resources.ServerConfigPortInUse);
      }
      errorSign.Visible = (port == 0);
      return port;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sets the defaults: localhost, port 3310, user root, and router ports 6446 to 6449. The four
    /// connection boxes and the classic read/write box are wired to TextChangedHandler and
    /// Validating. The three derived port boxes validate on every TextChanged.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouterConfigurationPanel));
      this.labelHostname = new System.Windows.Forms.Label();
      this.textBoxHostname = new System.Windows.Forms.TextBox();
      this.textBoxPort = new System.Windows.Forms.TextBox();
      this.labelPort = new System.Windows.Forms.Label();
      this.textBoxUser = new System.Windows.Forms.TextBox();
      this.labelUser = new System.Windows.Forms.Label();
      this.textBoxPass = new System.Windows.Forms.TextBox();
      this.labelPass = new System.Windows.Forms.Label();
      this.portErrorSign = new System.Windows.Forms.PictureBox();
      this.portTip = new System.Windows.Forms.ToolTip(this.components);
      this.checkBoxConfigureCluster = new System.Windows.Forms.CheckBox();
      this.textBoxXprotocolRwPort = new System.Windows.Forms.TextBox();
      this.labelXRWPort = new System.Windows.Forms.Label();
      this.labelClassicRWPort = new System.Windows.Forms.Label();
      this.textBoxClassicRwPort = new System.Windows.Forms.TextBox();
      this.textBoxClassicRoPort = new System.Windows.Forms.TextBox();
      this.labelClassicROPort = new System.Windows.Forms.Label();
      this.textBoxXprotocolRoPort = new System.Windows.Forms.TextBox();
      this.labelXROPort = new System.Windows.Forms.Label();
      this.labelClassicPorts = new System.Windows.Forms.Label();
      this.labelXPorts = new System.Windows.Forms.Label();
      this.labelRouterDescription = new System.Windows.Forms.Label();
      this.portClassicRwErrorSign = new System.Windows.Forms.PictureBox();
      this.portXprotocolRoErrorSign = new System.Windows.Forms.PictureBox();
      this.portXprotocolRwErrorSign = new System.Windows.Forms.PictureBox();
      this.portClassicRoErrorSign = new System.Windows.Forms.PictureBox();
      this.label1 = new System.Windows.Forms.Label();
      this.TextChangedTimer = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.portErrorSign)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.portClassicRwErrorSign)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.portXprotocolRoErrorSign)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.portXprotocolRwErrorSign)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.portClassicRoErrorSign)).BeginInit();
      this.SuspendLayout();
      // 
      // subCaptionLabel
      // 
      this.subCaptionLabel.Location = new System.Drawing.Point(246, 0);
      this.subCaptionLabel.Size = new System.Drawing.Size(320, 11);
      this.subCaptionLabel.TabIndex = 0;
      this.subCaptionLabel.Visible = false;
      // 
      // captionLabel
      // 
      this.captionLabel.Size = new System.Drawing.Size(253, 25);
      this.captionLabel.TabIndex = 1;
      this.captionLabel.Text = "MySQL Router Configuration";
      // 
      // labelHostname
      // 
      this.labelHostname.AutoSize = true;
      this.labelHostname.Location = new System.Drawing.Point(71, 178);
      this.labelHostname.Name = "labelHostname";
      this.labelHostname.Size = new System.Drawing.Size(62, 13);
      this.labelHostname.TabIndex = 4;
      this.labelHostname.Text = "Hostname:";
      // 
      // textBoxHostname
      // 
      this.textBoxHostname.Location = new System.Drawing.Point(139, 175);
      this.textBoxHostname.Name = "textBoxHostname";
      this.textBoxHostname.Size = new System.Drawing.Size(140, 22);
      this.textBoxHostname.TabIndex = 5;
      this.textBoxHostname.Text = "localhost";
      this.textBoxHostname.TextChanged += new EventHandler(this.TextChangedHandler);
      this.textBoxHostname.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxHostname_Validating);
      // 
      // textBoxPort
      // 
      this.textBoxPort.Location = new System.Drawing.Point(139, 203);
      this.textBoxPort.Name = "textBoxPort";
      this.textBoxPort.Size = new System.Drawing.Size(46, 22);
      this.textBoxPort.TabIndex = 7;
      this.textBoxPort.Text = "3310";
      this.textBoxPort.TextChanged += new EventHandler(this.TextChangedHandler);
      this.textBoxPort.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPort_Validating);
      // 
      // labelPort
      // 
      this.labelPort.AutoSize = true;
      this.labelPort.Location = new System.Drawing.Point(99, 206);
      this.labelPort.Name = "labelPort";
      this.labelPort.Size = new System.Drawing.Size(31, 13);
      this.labelPort.TabIndex = 6;
      this.labelPort.Text = "Port:";
      // 
      // textBoxUser
      // 
      this.textBoxUser.Location = new System.Drawing.Point(139, 231);
      this.textBoxUser.Name = "textBoxUser";
      this.textBoxUser.Size = new System.Drawing.Size(140, 22);
      this.textBoxUser.TabIndex = 9;
      this.textBoxUser.Text = "root";
      this.textBoxUser.TextChanged += new EventHandler(this.TextChangedHandler);
      this.textBoxUser.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxUser_Validating);
      // 
      // labelUser
      // 
      this.labelUser.AutoSize = true;
      this.labelUser.Location = new System.Drawing.Point(29, 234);
      this.labelUser.Name = "labelUser";
      this.labelUser.Size = new System.Drawing.Size(104, 13);
      this.labelUser.TabIndex = 8;
      this.labelUser.Text = "Management User:";
      // 
      // textBoxPass
      // 
      this.textBoxPass.Location = new System.Drawing.Point(139, 259);
      this.textBoxPass.Name = "textBoxPass";
      this.textBoxPass.PasswordChar = '•';
      this.textBoxPass.Size = new System.Drawing.Size(140, 22);
      this.textBoxPass.TabIndex = 11;
      this.textBoxPass.TextChanged += new EventHandler(this.TextChangedHandler);
      this.textBoxPass.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPass_Validating);
      // 
      // labelPass
      // 
      this.labelPass.AutoSize = true;
      this.labelPass.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.labelPass.Location = new System.Drawing.Point(71, 262);
      this.labelPass.Name = "labelPass";
      this.labelPass.Size = new System.Drawing.Size(59, 13);
      this.labelPass.TabIndex = 10;
      this.labelPass.Text = "Password:";
      // 
      // portErrorSign
      // 
      this.portErrorSign.Cursor = System.Windows.Forms.Cursors.Default;
      this.portErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
      this.portErrorSign.Location = new System.Drawing.Point(191, 206);
      this.portErrorSign.Name = "portErrorSign";
      this.portErrorSign.Size = new System.Drawing.Size(16, 16);
      this.portErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.portErrorSign.TabIndex = 31;
      this.portErrorSign.TabStop = false;
      this.portErrorSign.Visible = false;
      // 
      // checkBoxConfigureCluster
      // 
      this.checkBoxConfigureCluster.AutoSize = true;
      this.checkBoxConfigureCluster.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.checkBoxConfigureCluster.Location = new System.Drawing.Point(29, 66);
      this.checkBoxConfigureCluster.Name = "checkBoxConfigureCluster";
      this.checkBoxConfigureCluster.Size = new System.Drawing.Size(276, 19);
      this.checkBoxConfigureCluster.TabIndex = 2;
      this.checkBoxConfigureCluster.Text = "Configure MySQL Router for InnoDB cluster. ";
      this.checkBoxConfigureCluster.UseVisualStyleBackColor = true;
      this.checkBoxConfigureCluster.CheckedChanged += new System.EventHandler(this.checkBoxConfigureCluster_CheckedChanged);
      // 
      // textBoxXprotocolRwPort
      // 
      this.textBoxXprotocolRwPort.Enabled = false;
      this.textBoxXprotocolRwPort.Location = new System.Drawing.Point(141, 439);
      this.textBoxXprotocolRwPort.Name = "textBoxXprotocolRwPort";
      this.textBoxXprotocolRwPort.Size = new System.Drawing.Size(46, 22);
      this.textBoxXprotocolRwPort.TabIndex = 20;
      this.textBoxXprotocolRwPort.Text = "6448";
      this.textBoxXprotocolRwPort.TextChanged += new System.EventHandler(this.textBoxXprotocolRwPort_TextChanged);
      // 
      // labelXRWPort
      // 
      this.labelXRWPort.AutoSize = true;
      this.labelXRWPort.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.labelXRWPort.Location = new System.Drawing.Point(67, 442);
      this.labelXRWPort.Name = "labelXRWPort";
      this.labelXRWPort.Size = new System.Drawing.Size(68, 13);
      this.labelXRWPort.TabIndex = 19;
      this.labelXRWPort.Text = "Read/Write:";
      // 
      // labelClassicRWPort
      // 
      this.labelClassicRWPort.AutoSize = true;
      this.labelClassicRWPort.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.labelClassicRWPort.Location = new System.Drawing.Point(68, 365);
      this.labelClassicRWPort.Name = "labelClassicRWPort";
      this.labelClassicRWPort.Size = new System.Drawing.Size(68, 13);
      this.labelClassicRWPort.TabIndex = 14;
      this.labelClassicRWPort.Text = "Read/Write:";
      // 
      // textBoxClassicRwPort
      // 
      this.textBoxClassicRwPort.Location = new System.Drawing.Point(142, 362);
      this.textBoxClassicRwPort.Name = "textBoxClassicRwPort";
      this.textBoxClassicRwPort.Size = new System.Drawing.Size(46, 22);
      this.textBoxClassicRwPort.TabIndex = 15;
      this.textBoxClassicRwPort.Text = "6446";
      this.textBoxClassicRwPort.TextChanged += new EventHandler(this.TextChangedHandler);
      this.textBoxClassicRwPort.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxClassicRwPort_Validating);
      // 
      // textBoxClassicRoPort
      // 
      this.textBoxClassicRoPort.Enabled = false;
      this.textBoxClassicRoPort.Location = new System.Drawing.Point(142, 390);
      this.textBoxClassicRoPort.Name = "textBoxClassicRoPort";
      this.textBoxClassicRoPort.Size = new System.Drawing.Size(46, 22);
      this.textBoxClassicRoPort.TabIndex = 17;
      this.textBoxClassicRoPort.Text = "6447";
      this.textBoxClassicRoPort.TextChanged += new System.EventHandler(this.textBoxClassicRoPort_TextChanged);
      // 
      // labelClassicROPort
      // 
      this.labelClassicROPort.AutoSize = true;
      this.labelClassicROPort.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.labelClassicROPort.Location = new System.Drawing.Point(68, 393);
      this.labelClassicROPort.Name = "labelClassicROPort";
      this.labelClassicROPort.Size = new System.Drawing.Size(63, 13);
      this.labelClassicROPort.TabIndex = 16;
      this.labelClassicROPort.Text = "Read Only:";
      // 
      // textBoxXprotocolRoPort
      // 
      this.textBoxXprotocolRoPort.Enabled = false;
      this.textBoxXprotocolRoPort.Location = new System.Drawing.Point(141, 467);
      this.textBoxXprotocolRoPort.Name = "textBoxXprotocolRoPort";
      this.textBoxXprotocolRoPort.Size = new System.Drawing.Size(46, 22);
      this.textBoxXprotocolRoPort.TabIndex = 22;
      this.textBoxXprotocolRoPort.Text = "6449";
      this.textBoxXprotocolRoPort.TextChanged += new System.EventHandler(this.textBoxXprotocolRoPort_TextChanged);
      // 
      // labelXROPort
      // 
      this.labelXROPort.AutoSize = true;
      this.labelXROPort.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.labelXROPort.Location = new System.Drawing.Point(67, 470);
      this.labelXROPort.Name = "labelXROPort";
      this.labelXROPort.Size = new System.Drawing.Size(63, 13);
      this.labelXROPort.TabIndex = 21;
      this.labelXROPort.Text = "Read Only:";
      // 
      // labelClassicPorts
      // 
      this.labelClassicPorts.AutoSize = true;
      this.labelClassicPorts.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.labelClassicPorts.Location = new System.Drawing.Point(29, 343);
      this.labelClassicPorts.Name = "labelClassicPorts";
      this.labelClassicPorts.Size = new System.Drawing.Size(287, 13);
      this.labelClassicPorts.TabIndex = 13;
      this.labelClassicPorts.Text = "Classic MySQL protocol connections to InnoDB cluster:";
      // 
      // labelXPorts
      // 
      this.labelXPorts.AutoSize = true;
      this.labelXPorts.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.labelXPorts.Location = new System.Drawing.Point(27, 418);
      this.labelXPorts.Name = "labelXPorts";
      this.labelXPorts.Size = new System.Drawing.Size(258, 13);
      this.labelXPorts.TabIndex = 18;
      this.labelXPorts.Text = "MySQL X Protocol connections to InnoDB cluster:";
      // 
      // labelRouterDescription
      // 
      this.labelRouterDescription.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelRouterDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.labelRouterDescription.Location = new System.Drawing.Point(29, 90);
      this.labelRouterDescription.Name = "labelRouterDescription";
      this.labelRouterDescription.Size = new System.Drawing.Size(505, 81);
      this.labelRouterDescription.TabIndex = 3;
      this.labelRouterDescription.Text = resources.GetString("labelRouterDescription.Text");
      // 
      // portClassicRwErrorSign
      // 
      this.portClassicRwErrorSign.Cursor = System.Windows.Forms.Cursors.Default;
      this.portClassicRwErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
      this.portClassicRwErrorSign.Location = new System.Drawing.Point(194, 365);
      this.portClassicRwErrorSign.Name = "portClassicRwErrorSign";
      this.portClassicRwErrorSign.Size = new System.Drawing.Size(16, 16);
      this.portClassicRwErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.portClassicRwErrorSign.TabIndex = 42;
      this.portClassicRwErrorSign.TabStop = false;
      this.portClassicRwErrorSign.Visible = false;
      // 
      // portXprotocolRoErrorSign
      // 
      this.portXprotocolRoErrorSign.Cursor = System.Windows.Forms.Cursors.Default;
      this.portXprotocolRoErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
      this.portXprotocolRoErrorSign.Location = new System.Drawing.Point(193, 470);
      this.portXprotocolRoErrorSign.Name = "portXprotocolRoErrorSign";
      this.portXprotocolRoErrorSign.Size = new System.Drawing.Size(16, 16);
      this.portXprotocolRoErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.portXprotocolRoErrorSign.TabIndex = 45;
      this.portXprotocolRoErrorSign.TabStop = false;
      this.portXprotocolRoErrorSign.Visible = false;
      // 
      // portXprotocolRwErrorSign
      // 
      this.portXprotocolRwErrorSign.Cursor = System.Windows.Forms.Cursors.Default;
      this.portXprotocolRwErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
      this.portXprotocolRwErrorSign.Location = new System.Drawing.Point(193, 442);
      this.portXprotocolRwErrorSign.Name = "portXprotocolRwErrorSign";
      this.portXprotocolRwErrorSign.Size = new System.Drawing.Size(16, 16);
      this.portXprotocolRwErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.portXprotocolRwErrorSign.TabIndex = 44;
      this.portXprotocolRwErrorSign.TabStop = false;
      this.portXprotocolRwErrorSign.Visible = false;
      // 
      // portClassicRoErrorSign
      // 
      this.portClassicRoErrorSign.Cursor = System.Windows.Forms.Cursors.Default;
      this.portClassicRoErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
      this.portClassicRoErrorSign.Location = new System.Drawing.Point(194, 393);
      this.portClassicRoErrorSign.Name = "portClassicRoErrorSign";
      this.portClassicRoErrorSign.Size = new System.Drawing.Size(16, 16);
      this.portClassicRoErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.portClassicRoErrorSign.TabIndex = 43;
      this.portClassicRoErrorSign.TabStop = false;
      this.portClassicRoErrorSign.Visible = false;
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.label1.Location = new System.Drawing.Point(29, 292);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(505, 46);
      this.label1.TabIndex = 12;
      this.label1.Text = resources.GetString("label1.Text");
      // 
      // TextChangedTimer
      // 
      this.TextChangedTimer.Interval = 800;
      this.TextChangedTimer.Tick += new System.EventHandler(this.TextChangedTimer_Tick);
      // 
      // RouterConfigurationPanel
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Caption = "MySQL Router Configuration";
      this.Controls.Add(this.label1);
      this.Controls.Add(this.portXprotocolRoErrorSign);
      this.Controls.Add(this.portXprotocolRwErrorSign);
      this.Controls.Add(this.portClassicRoErrorSign);
      this.Controls.Add(this.portClassicRwErrorSign);
      this.Controls.Add(this.labelRouterDescription);
      this.Controls.Add(this.labelXPorts);
      this.Controls.Add(this.labelClassicPorts);
      this.Controls.Add(this.textBoxXprotocolRoPort);
      this.Controls.Add(this.labelXROPort);
      this.Controls.Add(this.textBoxClassicRoPort);
      this.Controls.Add(this.labelClassicROPort);
      this.Controls.Add(this.textBoxClassicRwPort);
      this.Controls.Add(this.labelClassicRWPort);
      this.Controls.Add(this.textBoxXprotocolRwPort);
      this.Controls.Add(this.labelXRWPort);
      this.Controls.Add(this.checkBoxConfigureCluster);
      this.Controls.Add(this.portErrorSign);
      this.Controls.Add(this.textBoxPass);
      this.Controls.Add(this.labelPass);
      this.Controls.Add(this.textBoxUser);
      this.Controls.Add(this.labelUser);
      this.Controls.Add(this.textBoxPort);
      this.Controls.Add(this.labelPort);
      this.Controls.Add(this.textBoxHostname);
      this.Controls.Add(this.labelHostname);
      this.Name = "RouterConfigurationPanel";
      this.Controls.SetChildIndex(this.labelHostname, 0);
      this.Controls.SetChildIndex(this.textBoxHostname, 0);
      this.Controls.SetChildIndex(this.labelPort, 0);
      this.Controls.SetChildIndex(this.textBoxPort, 0);
      this.Controls.SetChildIndex(this.labelUser, 0);
      this.Controls.SetChildIndex(this.textBoxUser, 0);
      this.Controls.SetChildIndex(this.labelPass, 0);
      this.Controls.SetChildIndex(this.textBoxPass, 0);
      this.Controls.SetChildIndex(this.portErrorSign, 0);
      this.Controls.SetChildIndex(this.checkBoxConfigureCluster, 0);
      this.Controls.SetChildIndex(this.labelXRWPort, 0);
      this.Controls.SetChildIndex(this.textBoxXprotocolRwPort, 0);
      this.Controls.SetChildIndex(this.labelClassicRWPort, 0);
      this.Controls.SetChildIndex(this.textBoxClassicRwPort, 0);
      this.Controls.SetChildIndex(this.labelClassicROPort, 0);
      this.Controls.SetChildIndex(this.textBoxClassicRoPort, 0);
      this.Controls.SetChildIndex(this.labelXROPort, 0);
      this.Controls.SetChildIndex(this.textBoxXprotocolRoPort, 0);
      this.Controls.SetChildIndex(this.labelClassicPorts, 0);
      this.Controls.SetChildIndex(this.labelXPorts, 0);
      this.Controls.SetChildIndex(this.labelRouterDescription, 0);
      this.Controls.SetChildIndex(this.portClassicRwErrorSign, 0);
      this.Controls.SetChildIndex(this.portClassicRoErrorSign, 0);
      this.Controls.SetChildIndex(this.portXprotocolRwErrorSign, 0);
      this.Controls.SetChildIndex(this.portXprotocolRoErrorSign, 0);
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.label1, 0);
      ((System.ComponentModel.ISupportInitialize)(this.portErrorSign)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.portClassicRwErrorSign)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.portXprotocolRoErrorSign)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.portXprotocolRwErrorSign)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.portClassicRoErrorSign)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
