// Stand-in for the host CAD program (version 8): what a plug-in sees of it (workspace, commands,
// settings panels, project events) and the start. Not the CAD program itself.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WireCAD.Delegates;
using WireCAD.Interfaces;
using WireCAD.Plugins;
using WireCAD.SettingsForm;

namespace WireCAD
{
    /// <summary>The signed-in user of the host; nothing of it is read here.</summary>
    public class Identity
    {
    }

    public class ProjectLocation
    {
        public string ProjectPath { get; set; }
    }

    public class DataAccess
    {
        public event EventHandler NeedsRefresh;

        public void EmitNeedsRefresh()
        {
            if (NeedsRefresh != null)
                NeedsRefresh(this, EventArgs.Empty);
        }
    }

    /// <summary>A command typed in the command line and the method that it runs.</summary>
    public class CommandInfo
    {
        public string Name { get; private set; }
        public Action<Workspace> Method { get; private set; }

        public CommandInfo(string name, Action<Workspace> method)
        {
            Name = name;
            Method = method;
        }
    }

    public class Commands
    {
        private readonly Workspace workSpace;
        public readonly Dictionary<string, CommandInfo> Registered = new Dictionary<string, CommandInfo>(StringComparer.OrdinalIgnoreCase);

        public Commands(Workspace ws)
        {
            workSpace = ws;
        }

        public static bool IsActiveProject(Workspace ws, bool showMessage)
        {
            if (ws.CurrentProjectConnection != null)
                return true;
            if (showMessage)
                MessageBox.Show("No project is open.", "WireCAD");
            return false;
        }

        public void RegisterCommand(CommandInfo ci)
        {
            Registered[ci.Name] = ci;
        }

        public void UnRegisterCommand(CommandInfo ci)
        {
            if (ci != null)
                Registered.Remove(ci.Name);
        }

        /// <summary>Runs a command typed in the command line.</summary>
        public void Run(string name)
        {
            CommandInfo ci;
            workSpace.MainForm.CommandLine.AppendHistory("> " + name);
            if (Registered.TryGetValue(name.Trim(), out ci))
                ci.Method(workSpace);
            else
                workSpace.MainForm.CommandLine.AppendHistory("Unknown command: " + name);
        }

        public void SetStatusBarText(string text)
        {
            workSpace.MainForm.StatusText.Text = text;
        }

        public void SetProgress(int max, int value)
        {
            workSpace.MainForm.Progress.Maximum = max;
            SetProgress(value);
        }

        public void SetProgress(int value)
        {
            workSpace.MainForm.Progress.Value = value;
        }
    }

    public class Workspace : IWorkspace
    {
        public Workspace()
        {
            LoadedPlugins = new Dictionary<PluginInfo, IPluginCore>();
            Commands = new Commands(this);
            DataAccess = new DataAccess();
            CurrentProjectLocation = new ProjectLocation();
            ProgramIcon = SystemIcons.Application;
            MainForm = new frmMain(this);
        }

        public Dictionary<PluginInfo, IPluginCore> LoadedPlugins { get; private set; }
        public Commands Commands { get; private set; }
        public DataAccess DataAccess { get; private set; }
        public ProjectLocation CurrentProjectLocation { get; private set; }
        /// <summary>The project's data file, which the data layer opens; null while no project is open.</summary>
        public string CurrentProjectConnection { get; private set; }
        public Icon ProgramIcon { get; private set; }
        public frmMain MainForm { get; private set; }

        public event WCCurrentProjectChangedDelegate CurrentProjectConnectionChanged;

        /// <summary>The folder of the host's program files, which holds the Plugins folder.</summary>
        public string GetApplicationDataDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        }

        /// <summary>Loads the plug-ins found in the assemblies of a folder.</summary>
        public void LoadPlugins(string folder)
        {
            foreach (string file in Directory.GetFiles(folder, "*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(file).GetTypes();
                }
                catch (Exception)
                {
                    continue; // not an assembly with plug-ins
                }
                foreach (Type type in types)
                {
                    if (!typeof(IPluginCore).IsAssignableFrom(type) || type.IsAbstract)
                        continue;
                    IPluginCore plugin = (IPluginCore)Activator.CreateInstance(type);
                    if (!plugin.HasPermissionToRun(this, new Identity()))
                        continue;
                    plugin.Load(this);
                    LoadedPlugins.Add(new PluginInfo(type.FullName), plugin);
                }
            }
        }

        public void UnloadPlugins()
        {
            foreach (IPluginCore plugin in LoadedPlugins.Values)
                plugin.Unload(this);
            LoadedPlugins.Clear();
        }

        /// <summary>Opens the project in a folder: its cables are in the data file Project.xml.</summary>
        public void OpenProject(string projectPath)
        {
            CurrentProjectLocation.ProjectPath = projectPath;
            CurrentProjectConnection = Path.Combine(projectPath, "Project.xml");
            if (CurrentProjectConnectionChanged != null)
                CurrentProjectConnectionChanged(this, new WCCurrentProjectChangedEventArgs());
            DataAccess.EmitNeedsRefresh();
        }
    }

    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Workspace ws = new Workspace();
            ws.LoadPlugins(ws.GetApplicationDataDirectory());
            if (args.Length > 0)
                ws.OpenProject(Path.GetFullPath(args[0]));
            Application.Run(ws.MainForm);
            ws.UnloadPlugins();
        }
    }
}

namespace WireCAD.Delegates
{
    public class WCCurrentProjectChangedEventArgs : EventArgs
    {
    }

    public delegate void WCCurrentProjectChangedDelegate(object sender, WCCurrentProjectChangedEventArgs e);
}

namespace WireCAD.Interfaces
{
    public interface IWorkspace
    {
        Dictionary<PluginInfo, IPluginCore> LoadedPlugins { get; }
        Commands Commands { get; }
        event WCCurrentProjectChangedDelegate CurrentProjectConnectionChanged;
    }
}

namespace WireCAD.Plugins
{
    public interface IPluginCore
    {
        bool HasPermissionToRun(IWorkspace ws, Identity id);
        void Load(IWorkspace ws);
        void Unload(IWorkspace ws);
    }

    public class PluginInfo
    {
        public string NameSpaceDotClass1 { get; private set; }

        public PluginInfo(string nameSpaceDotClass)
        {
            NameSpaceDotClass1 = nameSpaceDotClass;
        }
    }
}

namespace WireCAD.SettingsForm
{
    /// <summary>A panel of the Project > Settings window: the control type is created when it opens.</summary>
    public class SettingsPanelItem
    {
        public Type ControlType { get; private set; }
        public string Caption { get; private set; }
        public string Category { get; private set; }
        public Image Image { get; private set; }

        public SettingsPanelItem(Type controlType, string caption, string category, Image image)
        {
            ControlType = controlType;
            Caption = caption;
            Category = category;
            Image = image;
        }
    }

    public static class SettingsPanelItemsContainer
    {
        public static readonly List<SettingsPanelItem> SettingsPanelItems = new List<SettingsPanelItem>();
    }
}
