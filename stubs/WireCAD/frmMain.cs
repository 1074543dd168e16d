// Stand-in for the host's main window: the project's cables, a command line with its history,
// a status text and progress bar, and Project > Settings.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WireCAD.ProjectFile.DAL;
using WireCAD.SettingsForm;

namespace WireCAD
{
    public class frmMain : Form
    {
        private readonly Workspace workSpace;
        private readonly DataGridView gridCables = new DataGridView();
        internal readonly ToolStripStatusLabel StatusText = new ToolStripStatusLabel();
        internal readonly ToolStripProgressBar Progress = new ToolStripProgressBar();

        public frmMain(Workspace ws)
        {
            workSpace = ws;
            Text = "WireCAD 8 (stand-in)";
            Icon = ws.ProgramIcon;
            ClientSize = new System.Drawing.Size(900, 500);

            gridCables.Dock = DockStyle.Fill;
            gridCables.ReadOnly = true;
            gridCables.AllowUserToAddRows = false;
            CommandLine = new CommandLine(ws);
            CommandLine.Dock = DockStyle.Bottom;
            StatusStrip status = new StatusStrip();
            status.Items.AddRange(new ToolStripItem[] { Progress, StatusText });
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem project = new ToolStripMenuItem("Project");
            project.DropDownItems.Add("Settings", null, delegate { ShowSettings(); });
            menu.Items.Add(project);
            Controls.AddRange(new Control[] { gridCables, CommandLine, status, menu });
            MainMenuStrip = menu;

            ws.DataAccess.NeedsRefresh += delegate { RefreshCables(); };
        }

        public CommandLine CommandLine { get; private set; }

        private void RefreshCables()
        {
            List<Cables> cables = new List<Cables>();
            if (workSpace.CurrentProjectConnection != null)
            {
                CablesCollection cc = new CablesCollection(workSpace.CurrentProjectConnection);
                cc.LoadAll();
                cables.AddRange(cc);
                Text = "WireCAD 8 (stand-in) - " + workSpace.CurrentProjectLocation.ProjectPath;
            }
            gridCables.DataSource = cables;
        }

        /// <summary>Project > Settings: a window with the control of each settings panel item.</summary>
        public void ShowSettings()
        {
            using (Form settings = new Form())
            {
                settings.Text = "Settings";
                settings.ClientSize = new System.Drawing.Size(800, 550);
                TabControl tabs = new TabControl();
                tabs.Dock = DockStyle.Fill;
                tabs.ImageList = new ImageList();
                foreach (SettingsPanelItem item in SettingsPanelItemsContainer.SettingsPanelItems)
                {
                    tabs.ImageList.Images.Add(item.Image);
                    TabPage page = new TabPage(string.Format("[{0}] {1}", item.Category, item.Caption));
                    page.ImageIndex = tabs.ImageList.Images.Count - 1;
                    Control panel = (Control)Activator.CreateInstance(item.ControlType);
                    panel.Dock = DockStyle.Fill;
                    page.Controls.Add(panel);
                    tabs.TabPages.Add(page);
                }
                settings.Controls.Add(tabs);
                settings.ShowDialog(this);
            }
        }
    }

    public class CommandLine : UserControl
    {
        private readonly ListBox history = new ListBox();
        private readonly TextBox input = new TextBox();

        public CommandLine(Workspace ws)
        {
            Height = 140;
            history.Dock = DockStyle.Fill;
            history.IntegralHeight = false;
            input.Dock = DockStyle.Bottom;
            input.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode != Keys.Enter || input.Text.Trim().Length == 0)
                    return;
                e.SuppressKeyPress = true;
                string command = input.Text;
                input.Clear();
                ws.Commands.Run(command);
            };
            Controls.AddRange(new Control[] { history, input });
        }

        public void AppendHistory(string text)
        {
            history.Items.Add(text);
            history.TopIndex = history.Items.Count - 1;
        }
    }
}
