// Stand-in for the native scanning engine's configuration COM library (type library CrmiModuleLib,
// older interop name CRMIMODULELib): the storage every configuration object of this stand-in keeps
// its values in. The engine is not rebuilt; a configuration object keeps what is set and gives back
// what was stored, in an XML file under the data folder (or the file given to UseAlternateStorage).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

#if CRMIMODULELIB
namespace CRMIMODULELib
#else
namespace CrmiModuleLib
#endif
{
    /// <summary>
    /// Values by key path, in the order they were first set. A buffered object (one whose callers
    /// commit with a Save... call) writes its file only on commit; any other object writes through.
    /// </summary>
    /// <remarks>
    /// Callers written against two generations of the type library pass some arguments by ref and
    /// others by out. Where both forms are in use, both methods exist; the second one takes a trailing
    /// optional flag (byRef / byOut), which is what lets the two overloads differ.
    /// </remarks>
    public abstract class ConfigStore
    {
        const char Sep = '\u001f';
        /// <summary>Folder of the default storage files: Data\engine beside this assembly.</summary>
        public static string DataFolder = Path.Combine(Path.GetDirectoryName(typeof(ConfigStore).Assembly.Location), "Data", "engine");

        readonly bool buffered;
        string path;
        readonly Dictionary<string, string> map = new Dictionary<string, string>();
        readonly List<string> order = new List<string>();
        readonly Dictionary<string, int> cursors = new Dictionary<string, int>();

        protected ConfigStore(string name, bool buffered)
        {
            this.buffered = buffered;
            path = Path.Combine(DataFolder, name + ".xml");
            Load();
        }

        public void UseAlternateStorage(string fullFilename)
        {
            path = fullFilename;
            Load();
        }

        void Load()
        {
            cursors.Clear();
            Read();
        }

        /// <summary>Connects again: the values are read anew from the storage file.</summary>
        protected void Reconnect() => Load();

        /// <summary>Takes the values from the storage file, as another object may have written it.</summary>
        void Read()
        {
            map.Clear();
            order.Clear();
            try
            {
                XElement root = File.Exists(path) ? XDocument.Load(path).Root : null;
                if (root == null || root.Name != "engineconfig") return;
                foreach (XElement item in root.Elements("item"))
                    Put((string)item.Element("v"), item.Elements("k").Select(k => k.Value).ToArray());
            }
            catch (Exception)
            {
                // A file of another format is not this store's: it starts empty.
            }
        }

        /// <summary>Writes every value to the storage file.</summary>
        protected void Commit()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            new XDocument(new XElement("engineconfig", order.Select(k => new XElement("item",
                k.Split(Sep).Select(s => new XElement("k", s)), new XElement("v", map[k]))))).Save(path);
        }

        void Put(string value, string[] key)
        {
            string k = string.Join(Sep.ToString(), key);
            if (!map.ContainsKey(k)) order.Add(k);
            map[k] = value ?? "";
        }

        protected bool Has(params string[] key) => map.ContainsKey(string.Join(Sep.ToString(), key));

        protected string Get(params string[] key) =>
            map.TryGetValue(string.Join(Sep.ToString(), key), out string v) ? v : "";

        protected int GetInt(params string[] key) => int.TryParse(Get(key), out int v) ? v : 0;

        protected bool GetBool(params string[] key) => Get(key) == "1";

        protected DateTime GetDate(params string[] key) =>
            DateTime.TryParse(Get(key), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime d) ? d : DateTime.FromOADate(0);

        /// <summary>Keeps a value: numbers invariant, bools as 1/0, dates round-trip.</summary>
        protected void Set(object value, params string[] key)
        {
            string s = value is bool b ? (b ? "1" : "0")
                : value is DateTime d ? d.ToString("o", CultureInfo.InvariantCulture)
                : Convert.ToString(value, CultureInfo.InvariantCulture);
            if (!buffered) Read();
            Put(s, key);
            if (!buffered) Commit();
        }

        /// <summary>Drops the key and everything stored below it.</summary>
        protected void Remove(params string[] key)
        {
            if (!buffered) Read();
            string k = string.Join(Sep.ToString(), key);
            foreach (string x in order.Where(x => x == k || x.StartsWith(k + Sep)).ToList())
            {
                order.Remove(x);
                map.Remove(x);
            }
            if (!buffered) Commit();
        }

        /// <summary>Renames a child of the key, keeping everything stored below it.</summary>
        protected void Rename(string from, string to, params string[] key)
        {
            if (!buffered) Read();
            string p = key.Length == 0 ? "" : string.Join(Sep.ToString(), key) + Sep;
            for (int i = 0; i < order.Count; i++)
            {
                string k = order[i];
                if (k != p + from && !k.StartsWith(p + from + Sep)) continue;
                string n = p + to + k.Substring((p + from).Length);
                map[n] = map[k];
                map.Remove(k);
                order[i] = n;
            }
            if (!buffered) Commit();
        }

        /// <summary>The distinct names stored directly below the key, in the order they were added.</summary>
        protected List<string> Children(params string[] key)
        {
            string p = key.Length == 0 ? "" : string.Join(Sep.ToString(), key) + Sep;
            return order.Where(x => x.StartsWith(p) && x.Length > p.Length)
                .Select(x => x.Substring(p.Length).Split(Sep)[0]).Distinct().ToList();
        }

        /// <summary>Restarts the named walk over the children of the key; null when there are none.</summary>
        protected string First(string walk, params string[] key)
        {
            cursors[walk] = -1;
            return Next(walk, key);
        }

        /// <summary>The next child of the key in the named walk; null past the last one.</summary>
        protected string Next(string walk, params string[] key)
        {
            List<string> items = Children(key);
            int i = (cursors.TryGetValue(walk, out int c) ? c : -1) + 1;
            cursors[walk] = i;
            return i < items.Count ? items[i] : null;
        }

        /// <summary>The next free number among numeric children of the key (1 for the first).</summary>
        protected int NewId(params string[] key) =>
            Children(key).Select(s => int.TryParse(s, out int n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
    }
}
