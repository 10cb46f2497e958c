using System;
using NorveRio;

using AnalyzeCatPatches.Properties;

namespace AnalyzeCatPatches.Utils
{
    /// <summary>
    /// Bindable patch row. Setters raise PropertyChanged so a bound grid refreshes, while
    /// DisplayName, ImageIndex, GridImageIndex and IsUninstallableString are computed on each read.
    /// </summary>
    class PatchInfo : IPatch, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #region Members
        private int m_nItemIndex;
        private int m_NumberOfAffectedComputers;   /*! The number of computers affected by the specified patch. */
        private string m_Description;       /*! The description of the specified patch. */
        private string m_Title;             /*! The title of the specified patch. */
        private string m_BulletinID;        /*! The bulletin ID of the specified patch. */
        private string m_QNumber;           /*! The Q number of the specified patch. */
        private DateTime m_PostedDate;      /*! The posted date of the specified patch. */
        private string m_InfoURL;           /*! The information URL of the patch for further detail. */
        private string m_AppliesTo;         /*! The application/OS version this patch applies to. */
        private string m_LocalizedTitle;    /*! The title in human-language. */
        private string m_PatchManagementDB; /*! The patch management database this was obtained from. */
        private PatchSeverity m_Severity;   /*! The patch severity. */
        private MainImgIndx setImageIndex = MainImgIndx.NA;
        #endregion

        #region Accessors and Mutators
        /// <summary>
        /// Used to track if this patch's details have been gathered already
        /// </summary>
        public bool DetailsGathered { get; set; }
        
        /// <summary>
        /// Together with Severity, this decides which icon ImageIndex and GridImageIndex report.
        /// </summary>
        public PatchCategoryType ParentCategory { get; set; }

        public PatchInfoType Type
        {
            get
            {
                return PatchInfoType.Patch;
            }
        }

        /// <summary>
        /// The bulletin prefix is left out only when BulletinID equals
        /// InternalStrings.NotAvailable. Example: BulletinID "B1" and Title "T" give "B1: T".
        /// </summary>
        public string DisplayName
        {
            get
            {
                string bulletinID = "";
                if (BulletinID != InternalStrings.NotAvailable)
                {
                    bulletinID = BulletinID + ": ";
                }
                return bulletinID + Title;
            }
        }

        /// <summary>
        /// Computed from ParentCategory and Severity on every read.
        /// </summary>
        public MainImgIndx ImageIndex
        {
            get
            {
                // Undefined and InstalledServicePacks always show the installed icon, whatever the
                // severity. Critical and Important share one icon, and NA or unknown severities
                // give MainImgIndx.NA.
                if (ParentCategory == PatchCategoryType.Undefined || 
                    ParentCategory == PatchCategoryType.InstalledServicePacks)
                {
                    return MainImgIndx.InstalledUpdates;
                }
                switch (Severity)
                {
                    case PatchSeverity.Critical:
                    case PatchSeverity.Important:
                        return MainImgIndx.CriticalPatches;
                    case PatchSeverity.Moderate:
                        return MainImgIndx.ModeratePatches;
                    case PatchSeverity.Low:
                        return MainImgIndx.LowPatches;
                    default:
                        return MainImgIndx.NA;
                }
            }
            set
            {
                setImageIndex = value;
                NotifyPropertyChanged("ImageIndex");
            }
        }

        public Int32 GridImageIndex
        {
            get
            {
                // For these two categories the grid gets the fixed index 5. Every other category
                // passes the MainImgIndx value cast to int, so the grid's image list must follow
                // that enum's numbering.
                if (ParentCategory == PatchCategoryType.Undefined || 
                    ParentCategory == PatchCategoryType.InstalledServicePacks)
                {
                    return 5;
                }
                else
                {
                    return (int) ImageIndex;
                }
            }
            set
            {
                setImageIndex = (MainImgIndx)value;
                NotifyPropertyChanged("GridImageIndex");
            }
        }

        public int ItemIndex
        {
            get
            {
                return this.m_nItemIndex;
            }
            set
            {
                this.m_nItemIndex = value;
                NotifyPropertyChanged("ItemIndex");
            }
        }

        /**
         * Get / set methods for NumberOfAffectedComputers
         */
        public int NumberOfAffectedComputers
        {
            get
            {
                return this.m_NumberOfAffectedComputers;
            }
            set
            {
                this.m_NumberOfAffectedComputers = value;
                NotifyPropertyChanged("NumberOfAffectedComputers");
            }
        }

        /**
         * Get / set methods for Description
         */
        public string Description
        {
            get
            {
                return this.m_Description;
            }
            set
            {
                this.m_Description = value;
                NotifyPropertyChanged("Description");
            }
        }

        /**
         * Get / set methods for Title
         */
        public string Title
        {
            get
            {
                return this.m_Title;
            }
            set
            {
                this.m_Title = value;
                NotifyPropertyChanged("Title");
            }
        }

        /**
         * Get / set methods for BulletinID
         */
        public string BulletinID
        {
            get
            {
                return this.m_BulletinID;
            }
            set
            {
                this.m_BulletinID = value;
                NotifyPropertyChanged("BulletinID");
            }
        }

        /**
         * Get / set methods for QNumber
         */
        public string QNumber
        {
            get
            {
                return this.m_QNumber;
            }
            set
            {
                this.m_QNumber = value;
                NotifyPropertyChanged("QNumber");
            }
        }

        /**
         * Get / set methods for PostedDate
         */
        public DateTime PostedDate
        {
            get
            {
                return this.m_PostedDate;
            }
            set
            {
                this.m_PostedDate = value;
                NotifyPropertyChanged("Date");
            }
        }

        /**
         * Get / set methods for InfoURL
         */
        public string InfoURL
        {
            get
            {
                return this.m_InfoURL;
            }
            set
            {
                this.m_InfoURL = value;
                NotifyPropertyChanged("InfoURL");
            }
        }

        /**
         * Get / set methods for AppliesTo
         */
        public string AppliesTo
        {
            get
            {
                return this.m_AppliesTo;
            }
            set 
            {
                this.m_AppliesTo = value;
                NotifyPropertyChanged("AppliesTo");
            }
        }

        /**
         * Get / set methods for LocalizedTitle
         */
        public string LocalizedTitle
        {
            get
            {
                return this.m_LocalizedTitle;
            }
            set
            {
                this.m_LocalizedTitle = value;
                NotifyPropertyChanged("LocalizedTitle");
            }
        }

        /**
         * Get / set methods for PatchManagementDB
         */
        public string PatchManagementDB
        {
            get
            {
                return this.m_PatchManagementDB;
            }
            set 
            {
                this.m_PatchManagementDB = value;
                NotifyPropertyChanged("PatchManagementDB");
            }
        }

        /**
         * Get / set methods for Severity
         */
        public PatchSeverity Severity
        {
            get
            {
                return this.m_Severity;
            }
            set
            {
                this.m_Severity = value;
                NotifyPropertyChanged("Severity");
            }
        }

        /**
         * Get / set methods for SeverityText
         */
        public string SeverityText { get; set; }

        /// <summary>
        /// Gets/Sets whether or not the patch is uninstallable or not.
        /// </summary>
        public int IsUninstallable { get; set; }

        /// <summary>
        /// Returns the string description of whether or not the patch is uninstallable or not.
        /// </summary>
        public string IsUninstallableString
        {
            get
            {
                // Only 0 and 1 have text. Any other value returns null, which leaves the cell
                // blank.
                switch (this.IsUninstallable)
                {
                    case 0:
                        return Resources.IDS_No;
                    case 1:
                        return Resources.IDS_Yes;
                    default:
                        return null;
                }
            }
        }
        #endregion


        /// <summary>
        /// Raising is skipped when nothing has subscribed.
        /// </summary>
        private void NotifyPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
