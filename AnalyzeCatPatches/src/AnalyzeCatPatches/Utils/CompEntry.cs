using System;
using NorveRio;
using System.Windows.Forms;

namespace AnalyzeCatPatches.Utils
{
    /// <summary>
    /// Plain data for one scanned computer. Nothing raises change notifications, so a bound view
    /// does not see later edits on its own.
    /// </summary>
    class CompEntry
    {
        
        #region Accessors and Mutators
        /// <summary>
        /// Gets/Sets the name of the computer.
        /// </summary>
        public string Name { get; set; }

        public string IPAddress { get; set; }

        public string OS { get; set; }

        public DateTime LastScanned { get; set; }

        /// <summary>
        /// Gets the name or IP address of the computer.
        /// </summary>
        public string DisplayName
        {
            get
            {
                // With a name, the result is "Name (IPAddress)", for example "PC1 (" + IPAddress +
                // ")". With a null or empty name, only IPAddress is shown, which may itself be
                // null.
                if (!string.IsNullOrEmpty(Name))
                {
                    return string.Format("{0} ({1})", Name, IPAddress);
                }
                else
                {
                    return IPAddress;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the image index of the OS.
        /// </summary>
        public int ImageIndex { get; set; }

        /// <summary>
        /// The index of this item in tree
        /// </summary>
        public int ItemIndex { get; set; }

        /// <summary>
        /// The computer's ID in database.
        /// </summary>
        public int ComputerID { get; set; }

        #endregion

    }
}
