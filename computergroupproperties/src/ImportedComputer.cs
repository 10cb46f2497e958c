/*
 * Holds an imported computer's name and image index; Clone returns a shallow MemberwiseClone copy.
 */
using System;

namespace computergroupproperties
{
    public class ImportedComputer : ICloneable
    {
        // Main data
        public string Name { get; set; }
        public int ImageIndex { get; set; }

        public object Clone()
        {
            return (ImportedComputer) MemberwiseClone();
        }
    }
}
