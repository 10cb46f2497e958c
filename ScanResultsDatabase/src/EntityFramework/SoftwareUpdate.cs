/*
 * SoftwareUpdate is an Entity Framework entity recording a Software row's definition and engine
 * versions and its latest-update flags.
 */
namespace ScanResultsDatabase.EntityFramework
{
    using System;
    
    public partial class SoftwareUpdate
    {
        public string DefinitionSignature { get; set; }
        public Nullable<System.DateTime> DefinitionTime { get; set; }
        public string DefinitionVersion { get; set; }
        public string EngineVersion { get; set; }
        /// <summary>
        /// IsEngineLatest and IsUpdateLatest are nullable ints, not bools, so null must be handled
        /// separately from numeric values.
        /// </summary>
        public Nullable<int> IsEngineLatest { get; set; }
        public Nullable<int> IsUpdateLatest { get; set; }
        public Nullable<int> ProductType { get; set; }
        public Nullable<int> SoftwareID { get; set; }
        public int SoftwareUpdateID { get; set; }
    
        /// <summary>
        /// This is the reference end of Software.SoftwareUpdate, paired with the nullable
        /// SoftwareID above.
        /// </summary>
        public virtual Software Software { get; set; }
    }
}
