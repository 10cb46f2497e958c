/*
 * Defines the in-memory model behind a tree view of remediation jobs: a job holds download status
 * details and computers, and each computer holds its own status details and operations. Each
 * entity exposes a NodeKey and a TNode property that builds a fresh WinForms TreeNode on every
 * read, with the key as the node Name and the entity itself as Tag, so a node can be found by key
 * and mapped back to its data. Icons and texts are not stored but derived on each read through
 * MyConverter from the current enum values. An operation's status text and icon also read its
 * parent computer's status, which must be assigned first.
 */
using RemediationJobs.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using NorveRio;

namespace RemediationJobs.Utils
{
    /// <summary>
    /// Class holding downloads (aggregated) data
    /// </summary>
    public class JobData
    {
        /// <summary>
        /// Starts at -1, so an instance that was never given a deployments id reports -1.
        /// </summary>
        private int _deploymentsId = -1;
        private bool _isConfirmed;
        private int _scanSessionId;

        private bool _isInitialized;
        private bool _isStatusDetailsExpanded;

        /// <summary>
        /// Both child lists start empty, so callers can add to them without a null check; the
        /// internal setters further down replace the whole list.
        /// </summary>
        private List<JobStatusDetailsData> _jobStatusDetails = new List<JobStatusDetailsData>();
        private List<ComputerData> _computers = new List<ComputerData>();

        #region Property DeploymentsId
        /// <summary>
        /// The ID of this entry.
        /// </summary>
        public int DeploymentsId
        {
            get
            {
                return _deploymentsId;
            }

            set
            {
                _deploymentsId = value;
            }
        }
        #endregion

        #region Property Status
        public JobStatus Status { get; set; }
        #endregion

        #region Property StatusString
        public string StatusString { get; set; }
        #endregion

        #region Property Type
        public JobType Type { get; set; }
        #endregion

        #region Property TypeString
        /// <summary>
        /// Computed on every read from Type; yields an empty string for a type MyConverter has no
        /// text for.
        /// </summary>
        public string TypeString
        {
            get { return MyConverter.ToJobTypeText(Type); }
        }
        #endregion

        #region Property ScheduledTime
        public DateTime ScheduledTime { get; set; }
        #endregion

        #region Property StartTime
        public DateTime StartTime { get; set; }
        #endregion

        #region Property EndTime
        public DateTime EndTime { get; set; }
        #endregion

        #region Property LastAudit
        public DateTime LastAudit { get; set; }
        #endregion

        #region Property IsStatusDetailsExpanded
        public bool IsStatusDetailsExpanded
        {
            get
            {
                return _isStatusDetailsExpanded;
            }
            set
            {
                _isStatusDetailsExpanded = value;
            }
        }
        #endregion

        #region ...
        /// <summary>
        /// Get/Set for the IsConfirmed variable
        /// </summary>
        public bool IsConfirmed
        {
            get { return _isConfirmed; }
            set { _isConfirmed = value; }
        }

        public int ScanSessionId
        {
            get
            {
                return _scanSessionId;
            }
            set
            {
                _scanSessionId = value;
            }
        }
        
        public bool IsInitialized
        {
            get { return _isInitialized; }
            set { _isInitialized = value; }
        }
        #endregion

        internal List<JobStatusDetailsData> JobStatusDetails
        {
            get { return _jobStatusDetails; }
            set { _jobStatusDetails = value; }
        }

        internal List<ComputerData> Computers
        {
            get { return _computers; }
            set { _computers = value; }
        }

        #region Property ImageIndex
        /// <summary>
        /// Icon index derived from Status on each read; an unmapped status gives the integer value
        /// of IconIndices.NoIcon.
        /// </summary>
        public int ImageIndex
        {
            get { return (int)MyConverter.ToJobStatusIcon(Status); }
        }
        #endregion


        #region Property ItemIndex
        public int ItemIndex { get; set; }
        #endregion
    }

    public class JobStatusDetailsData
    {
        #region Property Message
        public string Message { get; set; }
        #endregion

        #region Property StatusType
        public DownloadsStatus StatusType { get; set; }
        #endregion

        /// <summary>
        /// Key built from the message text, e.g. "Download failed" gives "keyDownload failed"; two
        /// entries with the same message therefore get the same key.
        /// </summary>
        public string NodeKey
        {
            get { return string.Format("key{0}", Message); }
        }

        public IconIndices IconIndex
        {
            get { return MyConverter.ToDownloadsStatusIcon(StatusType); }
        }
        /// <summary>
        /// Creates a new node on each read, using the same index for the normal and the selected
        /// image; Tag points back to this entry.
        /// </summary>
        public TreeNode TNode
        {
            get
            {
                return new TreeNode(Message, (int)IconIndex, (int)IconIndex)
                {
                    Name = NodeKey,
                    Tag = this,
                };
            }
        }
    }

    public class ComputerData
    {
        /// <summary>
        /// Starts at -1; NodeKey is then "key-1" until a deployment id is set.
        /// </summary>
        private int _deploymentId = -1;
        private bool _isInitialized;

        private bool _isExpanded;
        private bool _isCompStatusDetailsExpanded;

        private List<ComputerStatusDetailsData> _statDetails = new List<ComputerStatusDetailsData>();
        private List<OperationData> _operations = new List<OperationData>();

        #region Property DeploymentID

        public int DeploymentID
        {
            get
            {
                return _deploymentId;
            }

            set
            {
                _deploymentId = value;
            }
        }
        #endregion

        #region Property IsExpanded
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                _isExpanded = value;
            }
        }
        #endregion

        #region Property IsCompStatusDetailsExpanded
        public bool IsCompStatusDetailsExpanded
        {
            get
            {
                return _isCompStatusDetailsExpanded;
            }
            set
            {
                _isCompStatusDetailsExpanded = value;
            }
        }
        #endregion

        #region Property Status
        public ComputerStatus CompStatus { get; set; }
        #endregion

        #region Property CurrentStatusMessage
        public string CurrentStatusMessage { get; set; }
        #endregion

        #region Property ErrorMessage
        public string ErrorMessage { get; set; }
        #endregion

        #region Property IP
        public string IP { get; set; }
        #endregion

        #region Property ComputerName
        public string ComputerName { get; set; }
        #endregion

        public string NodeKey
        {
            get { return string.Format("key{0}", DeploymentID); }
        }

        /// <summary>
        /// Shows the name, or the IP when the name is null or empty, followed by a status text in
        /// parentheses. A non-empty ErrorMessage keeps the converter's text; otherwise a non-empty
        /// CurrentStatusMessage replaces it. Example: ComputerName "PC1", no error, current message
        /// "Copying files" gives "PC1 (Copying files)".
        /// </summary>
        public string Caption
        {
            get
            {
                string computerIP = string.IsNullOrEmpty(ComputerName) ? IP : ComputerName;
                // The error message is passed along so the Error, CompletedWithErrors and TimeOut
                // texts can include it.
                string statusText = MyConverter.ToComputerStatusText(CompStatus, ErrorMessage);

                if (string.IsNullOrEmpty(ErrorMessage) && !string.IsNullOrEmpty(CurrentStatusMessage))
                {
                    statusText = CurrentStatusMessage;
                }

                return string.Format("{0} ({1})", computerIP, statusText);
            }
        }


        #region Property IsInitialized

        public bool IsInitialized
        {
            get { return _isInitialized; }
            set { _isInitialized = value; }
        }
        #endregion

        #region Property StatusDetails
        public List<ComputerStatusDetailsData> StatusDetails
        {
            get { return _statDetails; }
            set { _statDetails = value; }
        }
        #endregion

        #region Property Operations
        public List<OperationData> Operations 
        {
            get { return _operations; }
            set { _operations = value; }
        }
        #endregion

        public TreeNode TNode
        {
            get
            {
                // Uses a fixed image index of 4 for both images, unlike the other node types,
                // whose index comes from their status.
                return new TreeNode(Caption, 4, 4)
                {
                    Name = NodeKey,
                    Tag = this,
                };
            }
        }
    }

    public class ComputerStatusDetailsData
    {
        #region Property Message
        public string Message { get; set; }
        #endregion

        #region Property StatusType
        public CompDetailStatus StatusType { get; set; }
        #endregion

        public string NodeKey
        {
            get { return string.Format("key{0}", Message); }
        }

        public IconIndices IconIndex
        {
            get { return MyConverter.ToCompDetailStatusIcon(StatusType); }
        }

        /// <summary>
        /// Same node scheme as the job detail entries, but the icon comes from the computer detail
        /// status.
        /// </summary>
        public TreeNode TNode
        {
            get
            {
                return new TreeNode(Message, (int)IconIndex, (int)IconIndex)
                {
                    Name = NodeKey,
                    Tag = this,
                };
            }
        }
    }

    public class OperationData
    {
        /// <summary>
        /// Starts at -1, giving NodeKey "key-1" until a detail id is set.
        /// </summary>
        private int _deploymentDetailId = -1;

        private bool _isExpanded;

        #region Property DeploymentDetailID

        public int DeploymentDetailID
        {
            get
            {
                return _deploymentDetailId;
            }

            set
            {
                _deploymentDetailId = value;
            }
        }
        #endregion

        #region Property Title
        public string Title { get; set; }
        #endregion

        #region Property OpType
        public OperationType OpType { get; set; }
        #endregion

        #region Property IsExpanded
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                _isExpanded = value;
            }
        }
        #endregion

        public string NodeKey
        {
            get { return string.Format("key{0}", DeploymentDetailID); }
        }

        public IconIndices IconIndex
        {
            get { return MyConverter.ToOperationIcon(OpType); }
        }

        /// <summary>
        /// Must be set before StatusText, StatusIcon, TStateNode or TNode is read; those
        /// dereference it, and a null parent raises NullReferenceException.
        /// </summary>
        public ComputerData ParentComputer { get; set; }

        #region Property StatusType
        public OperationStatus StatusType { get; set; }
        #endregion

        /// <summary>
        /// Depends on both statuses: a Pending or Downloading operation reads as failed unless the
        /// parent computer is still Pending or Rescheduled.
        /// </summary>
        public string StatusText
        {
            get
            {
                return MyConverter.ToOperationStatusText(StatusType, ParentComputer.CompStatus);
            }
        }

        public IconIndices StatusIcon
        {
            get
            {
                return MyConverter.ToOperationStatusIcon(StatusType, ParentComputer.CompStatus);
            }
        }


        /// <summary>
        /// Status-only node with no Name or Tag, so it can't be found by key or mapped back to an
        /// operation.
        /// </summary>
        public TreeNode TStateNode
        {
            get
            {
                return new TreeNode(StatusText, (int)StatusIcon, (int)StatusIcon);
            }
        }

        public TreeNode TNode
        {
            get
            {
                // Caption joins title and status text, e.g. title "Setup" with a Complete status
                // gives "Setup: " followed by the completed resource text.
                return new TreeNode(string.Format("{0}: {1}", Title, StatusText), (int)StatusIcon, (int)StatusIcon)
                {
                    Name = NodeKey,
                    Tag = this,
                };
            }
        }
    }
}
