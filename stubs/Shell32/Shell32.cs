// A plain stand-in for the Windows shell (the Shell32 automation types), which is not here: it is
// not the shell and holds only the members that frmLanController calls. NameSpace(3), the Control
// Panel, holds one item, "Network Connections", whose folder lists the connections written in the
// text file named by the environment variable SHELL32_NETWORK_CONNECTIONS, one a line, as
// "Local Area Connection=enabled" or "=disabled". No variable or no file: an empty folder.
// A connection's verb is "En&able" or "Disa&ble", or, as on a shell in another language, the
// names in the variables SHELL32_ENABLE_VERB and SHELL32_DISABLE_VERB.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Shell32
{
    public interface IShellDispatch
    {
        Folder NameSpace(object vDir);
    }

    public class Shell : IShellDispatch
    {
        private const int ControlPanel = 3;

        public Folder NameSpace(object vDir)
        {
            if (Convert.ToInt32(vDir) != ControlPanel)
                return null;
            Folder networkConnections = new Folder(NetworkConnections.Read);
            return new Folder(() => new FolderItem[] { new FolderItem("Network Connections", networkConnections) });
        }
    }

    public class Folder
    {
        private readonly Func<IEnumerable<FolderItem>> items;

        internal Folder(Func<IEnumerable<FolderItem>> items)
        {
            this.items = items;
        }

        public FolderItems Items()
        {
            return new FolderItems(items());
        }
    }

    public class FolderItems : List<FolderItem>
    {
        internal FolderItems(IEnumerable<FolderItem> items) : base(items) { }
    }

    public class FolderItem
    {
        internal FolderItem(string name, object folder)
        {
            Name = name;
            GetFolder = folder;
        }

        public string Name { get; }

        public object GetFolder { get; }
    }

    /// <summary>A network connection: its one verb turns it on when it is off, and off when on.</summary>
    public class FolderItem2 : FolderItem
    {
        private readonly bool enabled;

        internal FolderItem2(string name, bool enabled) : base(name, null)
        {
            this.enabled = enabled;
        }

        public FolderItemVerbs Verbs()
        {
            string name = Environment.GetEnvironmentVariable(enabled ? "SHELL32_DISABLE_VERB" : "SHELL32_ENABLE_VERB") ?? (enabled ? "Disa&ble" : "En&able");
            return new FolderItemVerbs { new FolderItemVerb(name, () => NetworkConnections.Write(Name, !enabled)) };
        }
    }

    public class FolderItemVerbs : List<FolderItemVerb>
    {
    }

    public class FolderItemVerb
    {
        private readonly Action action;

        internal FolderItemVerb(string name, Action action)
        {
            Name = name;
            this.action = action;
        }

        public string Name { get; }

        public void DoIt()
        {
            action();
        }
    }

    /// <summary>The connection file, read at each listing and written back by each verb.</summary>
    internal static class NetworkConnections
    {
        private const string Enabled = "enabled";

        private static string FilePath => Environment.GetEnvironmentVariable("SHELL32_NETWORK_CONNECTIONS");

        private static string[] Lines()
        {
            string path = FilePath;
            return string.IsNullOrEmpty(path) || !File.Exists(path) ? new string[0] : File.ReadAllLines(path);
        }

        internal static IEnumerable<FolderItem> Read()
        {
            return Lines().Where(line => line.Contains('='))
                          .Select(line => new FolderItem2(NameOf(line), StateOf(line) == Enabled))
                          .ToList();
        }

        internal static void Write(string name, bool enabled)
        {
            string[] lines = Lines();
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Contains('=') && NameOf(lines[i]) == name)
                    lines[i] = name + "=" + (enabled ? Enabled : "disabled");
            }
            File.WriteAllLines(FilePath, lines);
        }

        private static string NameOf(string line) => line.Substring(0, line.LastIndexOf('=')).Trim();

        private static string StateOf(string line) => line.Substring(line.LastIndexOf('=') + 1).Trim();
    }
}
