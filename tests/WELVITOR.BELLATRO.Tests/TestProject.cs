using System;
using System.IO;
using System.Linq;
using WireCAD;
using WireCAD.ProjectFile.DAL;
using Xunit;
using static WELVITOR.BELLATRO.Tests.Dialogs;

namespace WELVITOR.BELLATRO.Tests
{
    /// <summary>
    /// A project folder holding a copy of Project.xml (two cables), opened in a host workspace with
    /// the plug-in loaded as the host loads it: HasPermissionToRun, then Load. The test process is
    /// not version 8 of the host, so the check refuses it and the tests begin behind it.
    /// </summary>
    public class TestProject : IDisposable
    {
        public const string Cable1 = "3f2504e0-4f89-11d3-9a0c-0305e82c3301";
        public const string Cable2 = "7c9e6679-7425-40de-944b-e07fc1f90ae7";

        public readonly string Folder = Path.Combine(Path.GetTempPath(), "bellatro-" + Guid.NewGuid());
        public readonly Workspace Ws = new Workspace();
        public readonly MyPlugin Plugin = new MyPlugin();

        public TestProject(Action<string> prepare = null)
        {
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Project.xml"), DataFile);
            if (prepare != null)
                prepare(Folder);
            Run(() => Assert.False(Plugin.HasPermissionToRun(Ws, new Identity())), Click("OK"));
            Plugin.Load(Ws);
            Ws.OpenProject(Folder);
        }

        public string DataFile
        {
            get { return Path.Combine(Folder, "Project.xml"); }
        }

        public string SettingsFile
        {
            get { return Path.Combine(Folder, "WELVITOR.BELLATRO.Settings.xml"); }
        }

        public Cables Cable(string guid)
        {
            CablesCollection cc = new CablesCollection(Ws.CurrentProjectConnection);
            cc.LoadAll();
            return cc.First(c => c.CableGUID == new Guid(guid));
        }

        /// <summary>Runs BELLATROEXPORT with a venue code and returns the file it wrote.</summary>
        public string Export(string code = "VEN1")
        {
            Run(() => Ws.Commands.Run("BELLATROEXPORT"), Click("OK"), Enter(code), Click("No"));
            return Directory.GetFiles(Folder, "*.xlsx").Single();
        }

        public void Dispose()
        {
            Plugin.Unload(Ws);
            Directory.Delete(Folder, true);
        }
    }
}
