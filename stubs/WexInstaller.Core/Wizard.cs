// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WexInstaller.Core.Controllers;

namespace WexInstaller.Core
{
  /// <summary>
  /// Shows a controller's pages one at a time with Back, Next and Execute buttons, and runs the
  /// controller's configuration steps.
  /// </summary>
  public class Wizard : UserControl
  {
    private readonly ProductConfigurationController _controller;
    private readonly HashSet<int> _disabledPages = new HashSet<int>();
    private readonly Panel _pagePanel;
    private readonly TextBox _statusTextBox;
    private int _current = -1;

    public Wizard(ProductConfigurationController controller)
    {
      _controller = controller;
      Size = new Size(580, 720);
      _pagePanel = new Panel { Location = new Point(0, 0), Size = new Size(580, 520) };
      _statusTextBox = new TextBox { Location = new Point(8, 524), Size = new Size(564, 150), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
      BackButton = new Button { Text = "< Back", Location = new Point(326, 684), Size = new Size(75, 26) };
      NextButton = new Button { Text = "Next >", Location = new Point(410, 684), Size = new Size(75, 26) };
      ExecuteButton = new Button { Text = "Execute", Location = new Point(410, 684), Size = new Size(75, 26), Visible = false };
      BackButton.Click += (s, e) => Back();
      NextButton.Click += (s, e) => Next();
      ExecuteButton.Click += (s, e) => CurrentPage.Execute();
      Controls.AddRange(new Control[] { _pagePanel, _statusTextBox, BackButton, NextButton, ExecuteButton });

      controller.SetPages();
      Pages = new List<WizardPage>(controller.Pages);
      if (controller.ConfigSteps != null && !Pages.Any(RunsStepsItself))
        Pages.Add(new ApplyPage());
      foreach (var page in Pages)
      {
        page.Wizard = this;
        page.Visible = false;
        page.Dock = DockStyle.Fill;
        _pagePanel.Controls.Add(page);
      }
      controller.StatusReported += AddStatus;
    }

    public Button BackButton { get; }

    public Button NextButton { get; }

    public Button ExecuteButton { get; }

    public List<WizardPage> Pages { get; }

    public WizardPage CurrentPage => _current < 0 ? null : Pages[_current];

    public string StatusText => _statusTextBox.Text;

    /// <summary>
    /// Lets every page prepare itself, then shows the first page that can be shown.
    /// </summary>
    public void Start()
    {
      foreach (var page in Pages)
        page.WizardShowing();
      ShowPage(NextShown(-1, 1));
    }

    public void EnablePage(int index, bool enabled)
    {
      if (enabled)
        _disabledPages.Remove(index);
      else
        _disabledPages.Add(index);
      UpdateButtons();
    }

    public void UpdateButtons()
    {
      if (CurrentPage == null)
        return;
      NextButton.Enabled = CurrentPage.NextOk();
      NextButton.Text = NextShown(_current, 1) >= 0 ? "Next >" : "Finish";
      BackButton.Enabled = NextShown(_current, -1) >= 0;
    }

    /// <summary>
    /// Moves to the next page that can be shown; on the last page, closes the window.
    /// </summary>
    public void Next()
    {
      if (!CurrentPage.NextOk() || !CurrentPage.Next())
        return;
      var next = NextShown(_current, 1);
      if (next >= 0)
        ShowPage(next);
      else
        FindForm()?.Close();
    }

    public void Back()
    {
      var previous = NextShown(_current, -1);
      if (previous >= 0)
        ShowPage(previous);
    }

    /// <summary>
    /// Runs the controller's steps in order; the first step that throws fails and ends the run.
    /// </summary>
    public bool Execute()
    {
      foreach (var step in _controller.ConfigSteps ?? new List<ConfigurationStep>())
      {
        AddStatus("Step: " + step.Description);
        try
        {
          step.Execute();
          AddStatus("Step succeeded: " + step.Description);
        }
        catch (Exception e)
        {
          Logger.LogError(e.Message);
          AddStatus("Step failed: " + step.Description + ": " + e.Message);
          AddStatus("Configuration failed.");
          return false;
        }
      }
      AddStatus("Configuration completed successfully.");
      return true;
    }

    private void AddStatus(string status)
    {
      _statusTextBox.AppendText(status + Environment.NewLine);
      Application.DoEvents();
    }

    private static bool RunsStepsItself(WizardPage page)
    {
      return page.GetType().GetMethod(nameof(WizardPage.Execute)).DeclaringType != typeof(WizardPage);
    }

    private int NextShown(int from, int direction)
    {
      for (var i = from + direction; i >= 0 && i < Pages.Count; i += direction)
      {
        if (Pages[i].PageVisible && !_disabledPages.Contains(i))
          return i;
      }
      return -1;
    }

    private void ShowPage(int index)
    {
      if (CurrentPage != null)
        CurrentPage.Visible = false;
      _current = index;
      if (CurrentPage == null)
        return;
      ExecuteButton.Visible = false;
      ExecuteButton.Enabled = true;
      NextButton.Visible = true;
      CurrentPage.Visible = true;
      CurrentPage.Activate();
      UpdateButtons();
    }
  }
}
