using System.Collections.Generic;

namespace Configieui
{
    /// <summary>
    /// The export file's contents (export_configuration.xml in the snapshot, read back by the
    /// import): the exporting product's version and language, and the checked configuration tree.
    /// </summary>
    public class EIConfiguration
    {
        public string Version { get; set; }

        public int Language { get; set; }

        public List<ConfigNode> Nodes { get; set; } = new List<ConfigNode>();
    }

    /// <summary>
    /// One node of the configuration tree: its text, the key it is imported by (Tag, or Category
    /// where the node has no tag), its image and its children. Visible marks a node that has a
    /// checked item under it.
    /// </summary>
    public class ConfigNode
    {
        public string Name { get; set; }

        public string Tag { get; set; }

        public string Category { get; set; }

        public int ImageIndex { get; set; }

        public bool Visible { get; set; }

        public List<ConfigNode> Children { get; set; } = new List<ConfigNode>();
    }
}
