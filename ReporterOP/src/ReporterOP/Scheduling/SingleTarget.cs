/*
 * Describes one scheduling target: a named entity of some EntityType with a computer ID and a
 * generated ID.
 */
using System;
using FrameworkLib.Utils.Enums;

namespace ReporterOP.Scheduling
{
    [Serializable]
    public class SingleTarget
    {
        public string ID { get; set; }
        public EntityType Type { get; set; }
        public string Name { get; set; }
        public int CompID { get; set; }

        public SingleTarget()
        { }

        public SingleTarget(string targName, int compID, EntityType targType)
        {
            // The ID comes from the current time in ticks, so targets made at the same clock
            // reading share an ID; the parameterless constructor leaves ID null.
            ID = string.Format("TRG.{0}", DateTime.Now.Ticks.ToString());
            Name = targName;
            CompID = compID;
            Type = targType;
        }
    }
}
