using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;





using NorveRio;

using CalvaTro;

namespace computergroupproperties
{
	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public partial class dlgTargetRuleProperties : Form
	{
		#region Member Variables
		internal IFramework Framework
		{
			get; set;
        }

		/// <summary>
		/// Read by the caller after an OK close. RuleValue starts empty and several OK paths append
		/// to it.
		/// </summary>
		public string RuleType = "";
		public string RuleValue = "";

		private string g_strImportComputersFile = "";
		private string g_strImportOUFile = "";
		private string g_strExportOUFile = "";
		private string g_strExportComputersFile = "";

		// Working Thread
		private LongProcess m_longProcess;
		private Thread m_WorkerThread;
		private ManualResetEvent m_EventStopThread;
		private ManualResetEvent m_EventThreadStopped;
		/// <summary>
		/// Internal so the LongProcess given this form can reach the delegates.
		/// </summary>
		internal DelegateAddDomain m_DelegateAddDomain;				// Delegate to add element to generic tree view table from the worker thread
		internal DelegateAddComputer m_DelegateAddComputer;
		internal DelegateAddOU m_DelegateAddOU;
		internal DelegateConcatenateRuleValue m_DelegateConcatenateRuleValue;
		internal DelegateThreadFinished m_DelegateThreadFinished;	// Delegate to notify that thread has finished
		internal DelegateAddingRuleToList m_DelegateThreadAddingRuleToList;  // Delegate for the thread to add the rule to the listview in the groups tree view.

		private dlgThreadProgress m_ThreadProgress;
		private bool m_bThreadCompleted = false; // set when the worker reports that it has finished
		/// <summary>
		/// Set on an OK close, using the numbering in dlgTargetRuleProperties_FormClosing.
		/// </summary>
		public int RuleTypeIndex;

		/// <summary>
		/// Also set after selecting computers from domains. When true, an OK close saves the list
		/// to a cache file.
		/// </summary>
		private bool m_bImportedComputersFromFile = false; // the rule has been imported from a file

		private bool m_bImportedOUFromFile = false; // the rule has been imported from a file

		internal delegate void DelegateAddComputer(string strComputerName);
		internal delegate void DelegateAddDomain(string strDomainName, string strType);
		internal delegate void DelegateAddOU(string strOUName);
		internal delegate void DelegateAddingRuleToList(int nRuleTypeIndex, string strRuleType, string strRuleVlue);
		internal delegate void DelegateConcatenateRuleValue(string strValue);
		internal delegate void DelegateThreadFinished();
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="strRuleType"></param>
		/// <param name="strRuleValue"></param>
		/// <param name="nType"></param>
		public dlgTargetRuleProperties(String strRuleType,
			String strRuleValue, LogicalRuleType nType)
		{
			InitializeComponent();
			LANDETROLog.InitializeLogging("computergroupproperties", "configtools");

			cbRuleType.SelectedIndex = 0;
			cbExceptRuleType.SelectedIndex = 0;

			Tag = nType;
			// Tag holds the LogicalRuleType. An exception rule shows cbExceptRuleType and hides
			// cbRuleType, which still carries the chosen type.
			if ((LogicalRuleType)Tag == LogicalRuleType.Exception)
			{
				cbExceptRuleType.Visible = true;
				cbRuleType.Visible = false;
			}
			else
			{
				cbExceptRuleType.Visible = false;
				cbRuleType.Visible = true;
			}

			// Check for editing a logical rule
			if ((!String.IsNullOrEmpty(strRuleType)))
			{
				// IndexOf gives -1 for a type text not in the list, which clears the selection so
				// no case below runs.
				cbRuleType.SelectedIndex = cbRuleType.Items.IndexOf(strRuleType);
				if (Convert.ToInt32(Tag) == 1)
				{
					cbExceptRuleType.SelectedIndex = cbExceptRuleType.Items.IndexOf(strRuleType);
				}

				lblDescription.Text = computergroupproperties.Properties.Resources.IDS_dlgTargetRulePropertiesEdit;
				// Setting SelectedIndex above has already raised cbRuleType_SelectedIndexChanged.
				// For domains, that handler fills lvDomains from the cache or by enumeration, so
				// the search in case 2 only finds entries because of this order.
				switch (cbRuleType.SelectedIndex)
				{
					// Computer name
					case 0:
						foreach (string strName in strRuleValue.Split(';'))
						{
							if (strName.Length > 0 && lstbCompuerNames.Items.IndexOf(strName) < 0)
								lstbCompuerNames.Items.Add(strName);
						}
						btnExportComputers.Enabled = lstbCompuerNames.Items.Count > 0;
						break;
					// Computers File
					case 1:
						edComputersFile.Text = strRuleValue;
						break;
					// Domain
					case 2:
						for (int i = 0; i < lvDomains.Items.Count; i++)
						{
							// Compared without case; only the first matching domain is checked.
							if (lvDomains.Items[i].Text.ToLower() == strRuleValue.ToLower())
							{
								lvDomains.Items[i].Checked = true;
								break;
							}
						}
						break;
					// IP Address
					case 3:
						{
							IPAddress[] iplist = GlobalMethods.GetLocalIP();
							for (int i = 0; i < iplist.Count(); i++)
							{
								if (iplist[i].ToString() == strRuleValue)
								{
									// This computer's ip address
									rbScanThisComputerIPAddress.Checked = true;
									// The return leaves the constructor at once. Nothing follows
									// the switch, so it acts as a break.
									return;
								}
							}
							// This is another computer's ip address
							rbScanAnotherComputerIPAddress.Checked = true;
							edAnotherComputerIPAddress.Text = strRuleValue;
							break;
						}
						// IP Range
					case 4:
						{
							if (strRuleValue.Contains("-"))
							{
								String strFrom = strRuleValue.Substring(0, strRuleValue.IndexOf("-"));
								String strTo = strRuleValue.Substring(strRuleValue.IndexOf("-") + 1, strRuleValue.Length - strRuleValue.IndexOf("-") - 1);
								edFrom.Text = strFrom;
								edTo.Text = strTo;
								rbIPRange.Checked = true;
							}
							else
							{
								if (strRuleValue.Contains("/"))
								{
									rbCIDRSubnet.Checked = true;
									edCIDR.Text = strRuleValue;
								}
								else
								{
									// Best guest - a single ip address
									edFrom.Text = strRuleValue;
									rbIPRange.Checked = true;
								}
							}
							break;
						}
						// Organization Units
					case 5:
						break;
				}
			}
		}

		protected override void WndProc(ref Message m)
		{
			// Message 4904 is answered with a result of 1 and never reaches the base window
			// procedure, except at design time.
			if (m.Msg == 4904)
			{
				{
					if (DesignMode == false)
					{
						m.Result = (IntPtr) 1;
						return;
					}
				}
			}
			base.WndProc(ref m);
		}
		#region Working Thread

		private void AddDomain(String strDomainName, String strType)
		{
			ListViewItem item = new ListViewItem();
			item.Text = strDomainName;
			item.ImageIndex = 0;
			item.StateImageIndex = 0;
			item.Tag = strType;
			lvDomains.Items.Add(item);
		}

		private void ThreadStarted()
		{
		}

		/// <summary>
		/// Closes the progress dialog when the worker thread is done
		/// </summary>
		private void ThreadFinished()
        {
			// Closing the progress dialog ends the ShowDialog call that started the job;
			// m_ThreadProgress must have been created first.
			m_bThreadCompleted = true;
			m_ThreadProgress.Close();
		}

        private void WorkerThreadFunctionDomains()
       {
	        // The main thread function
	        m_longProcess = new LongProcess(m_EventStopThread, m_EventThreadStopped, this, 0);
            // The last constructor argument picks the job. In this dialog: 0 enumerates domains, 1
            // and 2 export and import computers, 5 builds the rule value, 7 and 8 import and
            // export organization units.
            m_longProcess.Run();
        }

		private void WorkerThreadFunctionImportComputers()
		{
			// The main thread function
			m_longProcess = new LongProcess(m_EventStopThread, m_EventThreadStopped, this, 2);
			m_longProcess.strFileNameImport  = g_strImportComputersFile;
			m_longProcess.Run();
		}

		private void WorkerThreadFunctionExportComputers()
		{
			// The main thread function
			m_longProcess = new LongProcess(m_EventStopThread, m_EventThreadStopped, this, 1);
			m_longProcess.strFileNameExport  = g_strExportComputersFile;
			// The worker gets the list box's own Items collection, so it reads the list as shown
			// while the modal progress dialog keeps it from being edited.
			m_longProcess.m_lstExport = this.lstbCompuerNames.Items;
			m_longProcess.Run();
		}

		private void WorkerThreadFunctionConcatenateRuleValue()
		{
			// The main thread function
			m_longProcess = new LongProcess(m_EventStopThread, m_EventThreadStopped, this, 5);
			m_longProcess.m_lstExport = this.lstbCompuerNames.Items;
			m_longProcess.Run();
		}

		private void WorkerThreadFunctionAddRulesToList()
		{
			// Reuses the LongProcess of the last job, so one must have been created before this
			// runs.
			m_longProcess.Run();
		}

		private void WorkerThreadFunctionImportOU()
		{
			// The main thread function
			m_longProcess = new LongProcess(m_EventStopThread, m_EventThreadStopped, this, 7);
			m_longProcess.strFileNameImport  = g_strImportOUFile;
			m_longProcess.Run();
		}

		private void WorkerThreadFunctionExportOU()
		{
			// The main thread function
			m_longProcess = new LongProcess(m_EventStopThread, m_EventThreadStopped, this, 8);
			m_longProcess.strFileNameExport  = g_strExportOUFile;
			m_longProcess.m_lstExport = this.lstbOrganizationUnits.Items;
			m_longProcess.Run();
		}

		private void StopThread()
		{
			if ( m_WorkerThread != null )
			{
				if ( m_WorkerThread.IsAlive )
				{
					m_EventStopThread.Set();

					// Wait until the thread signals that it has stopped
					while (m_WorkerThread.IsAlive)
					{
						// Waits in 100 ms slices and pumps messages between them, so the window
						// keeps handling messages while the worker finishes. The loop ends when
						// the worker signals or is no longer alive.
						if (WaitHandle.WaitAll(new ManualResetEvent[] { m_EventThreadStopped }, 100, true))
						{
							break;
						}
						Application.DoEvents();
					}
				}
			}
			// Runs even when no thread was started, so m_ThreadProgress must already exist.
			ThreadFinished();
		}

		public void SaveDomainsToXML()
		{
           string strFileName = Utils.ProductDirectories.GetDataDir() + @"Cache\enumeratedomains.xml";

            EnumerateDomainsWrapper list = new EnumerateDomainsWrapper();

            if (File.Exists(strFileName))
            {
                XmlSerializer ser = new XmlSerializer(typeof(EnumerateDomainsWrapper));
                FileStream fsr = new FileStream(strFileName, FileMode.Open);
                list = ser.Deserialize(fsr) as EnumerateDomainsWrapper;
                fsr.Close();
            }

            // Merges the list into the cache. A name already cached, compared without case, gets
            // its isDomain updated, and a new name is appended. Cached names missing from the list
            // stay in the file.
            for (int i = 0; i < lvDomains.Items.Count; i++)
            {
                try
                {
                    DomainClass domain = new DomainClass();
                    domain.DomainName = lvDomains.Items[i].Text;
                    // The Tag must hold integer text or an int. An entry whose Tag cannot be
                    // converted is dropped by the empty catch and is not cached.
                    domain.isDomain = Convert.ToInt32(lvDomains.Items[i].Tag.ToString());

                    bool bFound = false;
                    for (int j = 0; j < list.Domains.Count; j++)
                    {
                        if (list.Domains[j].DomainName.ToLower() == domain.DomainName.ToLower())
                        {
                            bFound = true;
                            list.Domains[j].isDomain = domain.isDomain;
                            break;
                        }
                    }

                    if (!bFound)
                    {

                        list.Domains.Add(domain);
                    }
                }
                catch
                {
                }
            }

            XmlSerializer serializer = new XmlSerializer(typeof(EnumerateDomainsWrapper));
            FileStream fs = new FileStream(strFileName, FileMode.OpenOrCreate);
            serializer.Serialize(fs, list);
            fs.Close();
        }


		/// <summary>
		/// Enumerates domains on a worker thread while a modal progress dialog blocks the caller,
		/// then merges the result into the domain cache.
		/// </summary>
		private void GetDomainControllerInfoFromForest()
		{
			// Clear the lists
			lvDomains.Items.Clear();

			// Setup delegates
			m_DelegateAddDomain = new DelegateAddDomain(AddDomain);
			// Delegates and events must exist before the thread starts, because the worker is
			// handed this form and the two events.
			m_DelegateThreadFinished = new DelegateThreadFinished(ThreadFinished);

			// Create the stop thread event as non signaled
			m_EventStopThread = new ManualResetEvent(false);

			// Create the thread stopped event as non signaled. The worker thread will make it signaled when the thread has stopped.
			m_EventThreadStopped = new ManualResetEvent(false);

			// Reset events
			m_EventStopThread.Reset();
			m_EventThreadStopped.Reset();

			// Start the worker thread
	        m_WorkerThread = new Thread(WorkerThreadFunctionDomains);
	        m_WorkerThread.Name = "WorkerThread";
            // The thread starts before ShowDialog, which blocks until the progress dialog closes.
            // As a foreground thread it keeps the process alive until it ends.
            m_WorkerThread.Start(); // (not background)

			m_ThreadProgress = new dlgThreadProgress();
			m_ThreadProgress.ShowDialog(); // Modal

            // Runs only after the progress dialog has closed, so the list is cached after
            // enumeration has filled it.
            SaveDomainsToXML();
		}

		private void AddComputerToList(string strComputerName)
		{
			if (lstbCompuerNames.Items.IndexOf(strComputerName) < 0)
			{
				lstbCompuerNames.Items.Add(strComputerName);
			}
	    }


		private void AddOUToList(string strOUName)
		{
			if (lstbOrganizationUnits.Items.IndexOf(strOUName) < 0)
			{
				// Every "ou:" is removed from the stored text, e.g. "ou:Sales" is listed as
				// "Sales".
				lstbOrganizationUnits.Items.Add(strOUName.Replace("ou:", ""));
			}
	    }

		// Add the value in a rule to RuleValue.
		private void AddValueToRule(string strValue)
		{
			// Appends with ";" between values. An empty or null RuleValue plus "A" gives "A", then
			// adding "B" gives "A;B".
			string strRule = RuleValue;
			if (string.IsNullOrEmpty(strRule))
			{
				strRule = strValue;
			}
			else
			{
				strRule += ";" + strValue;
			}
			RuleValue = strRule;
	    }

		/// <summary>
		/// Imports the list of computers from a file.
		/// </summary>
		private void GetComputersFromFile(String strFileName)
		{
			// The list is cleared before the import, so imported names replace the current ones.
			g_strImportComputersFile = strFileName;
			// Clear the lists
			lstbCompuerNames.Items.Clear();

			// Setup delegates
			m_DelegateAddComputer = new DelegateAddComputer(AddComputerToList);
			m_DelegateThreadFinished = new DelegateThreadFinished(ThreadFinished);

			// Create the stop thread event as non signaled
			m_EventStopThread = new ManualResetEvent(false);

			// Create the thread stopped event as non signaled. The worker thread will make it signaled when the thread has stopped.
			m_EventThreadStopped = new ManualResetEvent(false);

			// Reset events
			m_EventStopThread.Reset();
			m_EventThreadStopped.Reset();

			// Start the worker thread
	        m_WorkerThread = new Thread(WorkerThreadFunctionImportComputers);
	        m_WorkerThread.Name = "WorkerThread";
            m_WorkerThread.Start(); // (not background)

			m_ThreadProgress = new dlgThreadProgress();
			m_ThreadProgress.Description = computergroupproperties.Properties.Resources.IDS_ImportingComputersFromFile;
			DialogResult dr = m_ThreadProgress.ShowDialog(); // Modal
			if (dr == DialogResult.Cancel)
			{
				try
				{
					m_EventStopThread.Set();
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Imports the list of organization units from a file.
		/// </summary>
		private void GetOUFromFile(String strFileName)
		{
			// The list is cleared before the import, so imported units replace the current ones.
			g_strImportOUFile = strFileName;
			// Clear the lists
			lstbOrganizationUnits.Items.Clear();

			// Setup delegates
			m_DelegateAddOU = new DelegateAddOU(AddOUToList);
			m_DelegateThreadFinished = new DelegateThreadFinished(ThreadFinished);

			// Create the stop thread event as non signaled
			m_EventStopThread = new ManualResetEvent(false);

			// Create the thread stopped event as non signaled. The worker thread will make it signaled when the thread has stopped.
			m_EventThreadStopped = new ManualResetEvent(false);

			// Reset events
			m_EventStopThread.Reset();
			m_EventThreadStopped.Reset();

	        // Start the worker thread
	        m_WorkerThread = new Thread(WorkerThreadFunctionImportOU);
	        m_WorkerThread.Name = "WorkerThread";
            m_WorkerThread.Start(); // (not background)

			m_ThreadProgress = new dlgThreadProgress();
			m_ThreadProgress.Description = computergroupproperties.Properties.Resources.IDS_ImportingOUFromFile;
			DialogResult dr = m_ThreadProgress.ShowDialog(); // Modal
			if (dr == DialogResult.Cancel)
			{
				try
				{
					m_EventStopThread.Set();
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Normally when we click the OK button, this method is called, in order to compile a string containing all of the
		/// advanced rules
		/// </summary>
		private void ConcatenateRuleValue()
		{
			// Setup delegates
			m_DelegateConcatenateRuleValue = new DelegateConcatenateRuleValue(AddValueToRule);
			// Called while the dialog closes with OK. The worker hands each value back through
			// AddValueToRule, which appends to RuleValue.
			m_DelegateThreadFinished = new DelegateThreadFinished(ThreadFinished);

			// Create the stop thread event as non signaled
			m_EventStopThread = new ManualResetEvent(false);

			// Create the thread stopped event as non signaled. The worker thread will make it signaled when the thread has stopped.
			m_EventThreadStopped = new ManualResetEvent(false);

			// Reset events
			m_EventStopThread.Reset();
			m_EventThreadStopped.Reset();

			// Start the worker thread
			m_bThreadCompleted = false;
			m_WorkerThread = new Thread(WorkerThreadFunctionConcatenateRuleValue);
			m_WorkerThread.Name = "WorkerThread";
			m_WorkerThread.Start(); // (not background)

			m_ThreadProgress = new dlgThreadProgress();
			m_ThreadProgress.Description = computergroupproperties.Properties.Resources.IDS_GeneratingRuleValue;
			DialogResult dr = m_ThreadProgress.ShowDialog(); // Modal
			if (dr == DialogResult.Cancel && !m_bThreadCompleted)
			{
				try
				{
					StopThread();
					m_bThreadCompleted = false;
				}
				catch (Exception)
				{
				}
			}
		}

		////// Export Computers to a file, one computer name per row.
		private void SaveComputersToFile(String strFileName)
		{
			g_strExportComputersFile = strFileName;

			// Only the finish delegate is set up, because an export adds nothing to the lists.
			m_DelegateThreadFinished = new DelegateThreadFinished(ThreadFinished);

			// Create the stop thread event as non signaled
			m_EventStopThread = new ManualResetEvent(false);

			// Create the thread stopped event as non signaled. The worker thread will make it signaled when the thread has stopped.
			m_EventThreadStopped = new ManualResetEvent(false);

			// Reset events
			m_EventStopThread.Reset();
			m_EventThreadStopped.Reset();

			// Start the worker thread
	        m_WorkerThread = new Thread(WorkerThreadFunctionExportComputers);
	        m_WorkerThread.Name = "WorkerThread";
            m_WorkerThread.Start(); // (not background)

			m_ThreadProgress = new dlgThreadProgress();
			m_ThreadProgress.Description = computergroupproperties.Properties.Resources.IDS_ExportingComputersToFile;
			m_ThreadProgress.ShowDialog(); // Modal
	    }

		////// Export Organization Units to a file, one Organization Unit per row.
		private void SaveOUToFile(String strFileName)
		{
			g_strExportOUFile = strFileName;

			m_DelegateThreadFinished = new DelegateThreadFinished(ThreadFinished);

			// Create the stop thread event as non signaled
			m_EventStopThread = new ManualResetEvent(false);

			// Create the thread stopped event as non signaled. The worker thread will make it signaled when the thread has stopped.
			m_EventThreadStopped = new ManualResetEvent(false);

			// Reset events
			m_EventStopThread.Reset();
			m_EventThreadStopped.Reset();

			// Start the worker thread
	        m_WorkerThread = new Thread(WorkerThreadFunctionExportOU);
	        m_WorkerThread.Name = "WorkerThread";
            m_WorkerThread.Start(); // (not background)

			m_ThreadProgress = new dlgThreadProgress();
			m_ThreadProgress.Description = computergroupproperties.Properties.Resources.IDS_ExportingOUToFile;
			DialogResult dr = m_ThreadProgress.ShowDialog(); // Modal
			if (dr == DialogResult.Cancel)
			{
				try
				{
					m_EventStopThread.Set();
				}
				catch (Exception)
				{
				}
			}
	    }

		// Load Sorted Domains from an XML file into the Domains List.
		private void LoadDomainsFromXML()
		{
			// The list is cleared only when the cache file exists; otherwise the current entries
			// stay.
			string strFileName = Utils.ProductDirectories.GetDataDir() + @"Cache\enumeratedomains.xml";
			if (File.Exists(strFileName))
			{
				EnumerateDomainsWrapper list = new EnumerateDomainsWrapper();
				XmlSerializer ser = new XmlSerializer(typeof(EnumerateDomainsWrapper));
				FileStream fsr = new FileStream(strFileName, FileMode.Open);
				list = ser.Deserialize(fsr) as EnumerateDomainsWrapper;
				lvDomains.Items.Clear();
				for (int i = 0; i < list.Domains.Count; i++)
				{
					try
					{
						ListViewItem item = new ListViewItem();
						item.Text = list.Domains[i].DomainName;
						item.ImageIndex = 0; // Display the domain icon
						item.StateImageIndex = 0;
						// The int stored here is read back by SaveDomainsToXML through ToString,
						// the same as the string Tag set in AddDomain.
						item.Tag = list.Domains[i].isDomain;
						lvDomains.Items.Add(item);
					}
					catch
					{
					}
				}
				fsr.Close();
			}
		}
		#endregion Working Thread
		#region UI Events

		/// <summary>
		/// When the dialog is closing, set the RuleValue variable to a string representing
		/// what value should be used in the rule that was set.
		/// </summary>
		private void dlgTargetRuleProperties_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only an OK close is checked. Setting e.Cancel keeps the dialog open so the input can
			// be corrected.
			if (this.DialogResult == DialogResult.OK)
			{
				// The type text comes from cbRuleType even for exception rules, because
				// cbExceptRuleType mirrors its choice into cbRuleType.
				RuleType = cbRuleType.Text;
				switch (cbRuleType.SelectedIndex)
				{
					case 0:
						// Single Computer
						if (lstbCompuerNames.Items.Count == 0)
						{
							MessageBox.Show(computergroupproperties.Properties.Resources.IDS_InsertAtLeastOneComputer, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							e.Cancel = true;
							return;
						}
						// RuleTypeIndex has its own numbering, not the combo order: computers 0,
						// IP address 1, IP range 2, domains 3, organization units 4, file 6.
						RuleTypeIndex = 0;

						// Selecting computers from domains sets this flag too. Either way, a
						// non-exception rule is saved as a computers file, not as a list value.
						if (m_bImportedComputersFromFile && (LogicalRuleType)Tag != LogicalRuleType.Exception)
						{
							// The file is not exported, if it's an exception rule.
							string strNewFile = Utils.ProductDirectories.GetDataDir() + string.Format(@"Cache\computersfile_{0}_{1}_{2}_{3}_{4}_{5}.txt", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
							SaveComputersToFile(strNewFile);
							// From here the rule is a computers-file rule: RuleTypeIndex 6, the
							// type text of combo item 1, and the file path as value.
							RuleTypeIndex = 6;
							RuleValue = strNewFile;
							RuleType = cbRuleType.Items[1].ToString();
						}
						else
						{
							// The part after "OR" or "AND" or "NOT".
							ConcatenateRuleValue();
							if (!m_bThreadCompleted)
							{
								RuleValue = "";
								e.Cancel = true;
								return;
							}
						}
						break;
					case 2:
						// Domains
						RuleTypeIndex = 3;
						if (lvDomains.CheckedItems.Count == 0)
						{
							MessageBox.Show(computergroupproperties.Properties.Resources.IDS_InsertAtLeastOneDomain, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							e.Cancel = true;
							return;
						}
						for (int i = 0; i < lvDomains.Items.Count; i++)
						{
							if (lvDomains.Items[i].Checked)
							{
								// RuleValue is appended to, not reset, so anything already in it
								// stays in front. Domains are joined with ";" in list order, e.g.
								// "alpha;beta".
								if (string.IsNullOrEmpty(RuleValue))
                                {
									RuleValue = lvDomains.Items[i].Text;
								}
								else
								{
									RuleValue = RuleValue + ";" + lvDomains.Items[i].Text;
								}
							}
						}
						break;
					case 3:
						// IP Address
						RuleTypeIndex = 1;
						if (rbScanThisComputerIPAddress.Checked)
						{
							IPAddress[] iplist = GlobalMethods.GetLocalIP();
							// Uses the first address GlobalMethods.GetLocalIP returns, so that
							// list must not be empty.
							RuleValue = iplist[0].ToString();
							break;
						}
						else 
					    {
							if (string.IsNullOrEmpty(edAnotherComputerIPAddress.Text.Trim()) == false)
	                		{
								if (GlobalMethods.IsValidIP(edAnotherComputerIPAddress.Text.Trim()))
								{
									RuleValue = edAnotherComputerIPAddress.Text.Trim();
									break;
								}
							}
							MessageBox.Show(computergroupproperties.Properties.Resources.IDS_InsertValidIP, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							e.Cancel = true;
							edAnotherComputerIPAddress.Focus();
							break;
						}
					case 1:
						// Computers File
						if (string.IsNullOrEmpty(edComputersFile.Text))
						{
							MessageBox.Show(computergroupproperties.Properties.Resources.IDS_SelectValidFileName, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							e.Cancel = true;
							return;
						}
						RuleTypeIndex = 6;
						RuleValue = edComputersFile.Text;
						break;
					case 4:
						// IP Range
						RuleTypeIndex = 2;
						if (rbIPRange.Checked)
						{
							// IP Range
							if (string.IsNullOrEmpty(edFrom.Text.Trim()) == false && GlobalMethods.IsValidIP(edFrom.Text.Trim()))
							{
								// RuleValue is set before edTo is checked. A failure below leaves
								// only the From address in it until the next OK overwrites it.
								RuleValue = edFrom.Text.Trim();
							}
							else
							{
								MessageBox.Show(computergroupproperties.Properties.Resources.IDS_InsertValidIP, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
								e.Cancel = true;
								edFrom.Focus();
								return;
							}
							if (string.IsNullOrEmpty(edTo.Text.Trim()) == false)
							{
								if (GlobalMethods.IsValidIP(edTo.Text.Trim()))
								{
									RuleValue = RuleValue + "-" + edTo.Text.Trim();
									break;
								}
							}
							MessageBox.Show(computergroupproperties.Properties.Resources.IDS_InsertValidIP, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							e.Cancel = true;
							edTo.Focus();
							break;
						}
						else
						{
							// CIDR Subnet
							if (string.IsNullOrEmpty(edCIDR.Text.Trim()) == false)
							{
								// A plain IP address is accepted here as well as a CIDR subnet.
								if (GlobalMethods.IsValidIP(edCIDR.Text.Trim()) || GlobalMethods.ValidCIDRSubnet(edCIDR.Text.Trim()))
								{
									RuleValue = edCIDR.Text.Trim();
									break;
								}
							}
							MessageBox.Show(computergroupproperties.Properties.Resources.IDS_InsertValidCIDR, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							e.Cancel = true;
							edCIDR.Focus();
							break;
						}
					case 5:
						// Organization Units
						if (lstbOrganizationUnits.Items.Count == 0)
						{
							MessageBox.Show(computergroupproperties.Properties.Resources.IDS_InsertAtLeastOneOU, LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							e.Cancel = true;
							return;
						}
						RuleTypeIndex = 4;
						// Set after an import or after selecting units from domains. In that case
						// the list is written to a timestamped cache file and the value is that
						// file's path.
						if (m_bImportedOUFromFile)
						{
							string strNewFile = Utils.ProductDirectories.GetDataDir() + string.Format(@"Cache\organizationunitsfile_{0}_{1}_{2}_{3}_{4}_{5}.txt", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
							SaveOUToFile(strNewFile);
							RuleTypeIndex = 6;
							RuleValue = strNewFile;
							// Combo item 5 is the organization units type itself, so here only
							// RuleTypeIndex and RuleValue change.
							RuleType = cbRuleType.Items[5].ToString();
						}
						else
						{
							// The part after "OR" or "AND" or "NOT".
							ConcatenateRuleValue();
							if (!m_bThreadCompleted)
							{
								RuleValue = "";
								e.Cancel = true;
								return;
							}
						}
						break;
				}
			}
		}

		/// <summary>
		/// when the rule type is changed, choose which tab to display
		/// </summary>
		private void cbRuleType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Combo order and tab order differ: combo 0 computers, 1 file, 2 domains, 3 IP
			// address, 4 IP range, 5 units map to tabs 0, 2, 4, 1, 3, 5.
			switch (cbRuleType.SelectedIndex)
			{
				case 0:
					// Single Computer
					tcTargetOptions.SelectedIndex = 0;
					edComputerName.Focus();
					break;
				case 2:
					// Domains
					lvDomains.Items.Clear();
					tcTargetOptions.SelectedIndex = 4;
					string strFileName = Utils.ProductDirectories.GetDataDir() + @"Cache\enumeratedomains.xml";
					// The cache is used when present. Without it the domains are enumerated, which
					// blocks behind the progress dialog.
					if (File.Exists(strFileName))
					{
						LoadDomainsFromXML();
					}
					else
					{
						GetDomainControllerInfoFromForest();
					}
					break;
                case 3:
					// IP Address
					tcTargetOptions.SelectedIndex = 1;
					break;
                case 1:
					// Computers File
					tcTargetOptions.SelectedIndex = 2;
					break;
				case 4:
					// IP Range
					tcTargetOptions.SelectedIndex = 3;
					break;
				case 5:
					// Organization Units
					tcTargetOptions.SelectedIndex = 5;
					break;
			}
		}

		/// <summary>
		/// Call a dialog that lets us choose a file, using the Windows Open File dialog
		/// </summary>
		private void btnComputersFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog fdlg = new OpenFileDialog();
			fdlg.Filter = "Text Files (*.txt)|*.TXT|All files (*.*)|*.*";
			if (fdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				edComputersFile.Text = fdlg.FileName;
			}
		}

		/// <summary>
		/// Enable either the range fields or the CIDR subnet field, depending on the selected option.
		/// </summary>
		private void rbIPRange_CheckedChanged(object sender, EventArgs e)
		{
			lblFrom.Enabled = rbIPRange.Checked;
			lblTo.Enabled = rbIPRange.Checked;
			edFrom.Enabled = rbIPRange.Checked;
			edTo.Enabled = rbIPRange.Checked;
			edCIDR.Enabled = !rbIPRange.Checked;
		}

		/// <summary>
		/// Refresh the domain list from the context menu.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			GetDomainControllerInfoFromForest();
		}

		/// <summary>
		/// Select the same rule type in the main rule type list as in the exception rule type list.
		/// </summary>
		private void cbExceptRuleType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Matched by text; a text not found in cbRuleType clears its selection.
			cbRuleType.SelectedIndex = cbRuleType.Items.IndexOf(cbExceptRuleType.Text);
		}

		/// <summary>
		/// The IP address field is only enabled when another computer's IP address is used.
		/// </summary>
		private void rbScanAnotherComputerIPAddress_CheckedChanged(object sender, EventArgs e)
		{
			edAnotherComputerIPAddress.Enabled = rbScanAnotherComputerIPAddress.Checked;
			lblIPAddress.Enabled = rbScanAnotherComputerIPAddress.Checked;
		}
		#endregion


		#region Single Computer

		/// <summary>
		/// Associate the Enter key of the keyboard with the Add button, when the computer name textbox is not empty.
		/// If it's empty, associate the Enter key with the OK button.
		/// </summary>
		private void edComputerName_KeyUp(object sender, KeyEventArgs e)
		{
			if (string.IsNullOrEmpty(edComputerName.Text.Trim()) == false)
			{
				// While the name box holds text, Enter adds the name instead of closing the
				// dialog.
				AcceptButton = btnAddComputer;
				btnAddComputer.Enabled = true;
			}
			else
			{
				AcceptButton = btnOk;
				btnAddComputer.Enabled = false;
			}
		}
		
		// Compares two computer names
		private int CompareComputerName(String comp1, String comp2)
		{
			return String.Compare(comp1, comp2);
		}

	/// <summary>
		/// After the user enters text in the Name box, and presses the add button
		/// (or the ENTER key) checks the validity of the entered name and adds it to the
		/// list.
		/// </summary>
		private void btnAddComputer_Click(object sender, EventArgs e)
		{
			if (GlobalMethods.IsValidInput(edComputerName.Text.Trim()))
            {
				// FindStringExact ignores case, so names differing only in case count as
				// duplicates.
				if (lstbCompuerNames.FindStringExact(edComputerName.Text.Trim()) < 0)
				{
						lstbCompuerNames.Items.Add(edComputerName.Text.Trim());
						btnAddComputer.Enabled = false;
						edComputerName.Text = "";
						btnExportComputers.Enabled = true;
				}
				else
				{
					MessageBox.Show(string.Format(computergroupproperties.Properties.Resources.IDS_AlreadyExistsComputer, edComputerName.Text.Trim()), LoadBrandingLSAPI.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				MessageBox.Show(computergroupproperties.Properties.Resources.IDS_InvalidComputerName, LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				edComputerName.Focus();
			}
			// After every add attempt, Enter goes back to closing the dialog.
			AcceptButton = btnOk;
		}

		private void edComputerName_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		/// <summary>
		/// Remove the selected computers from the list.
		/// </summary>
		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (lstbCompuerNames.SelectedItems.Count > 0)
			{
				// Runs from the last selected item down, since each removal shrinks SelectedItems.
				for (int i = lstbCompuerNames.SelectedItems.Count - 1; i >= 0 ; i--)
				{
					lstbCompuerNames.Items.Remove(lstbCompuerNames.SelectedItems[i]);
				}
			}
			btnRemoveComputers.Enabled = false;
			btnExportComputers.Enabled = lstbCompuerNames.Items.Count > 0;
		}

		/// <summary>
		/// If the list holds computers, enable the button to remove them.
		/// </summary>
		private void lstbCompuerNames_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Enabled whenever the list has items, even with nothing selected; btnRemove_Click
			// then removes nothing.
			btnRemoveComputers.Enabled = lstbCompuerNames.Items.Count > 0;
		}

		/// <summary>
		/// Export the Computer names from the list to a file.
		/// </summary>
		private void btnExportComputers_Click(object sender, EventArgs e)
		{
			SaveFileDialog fdlg = new SaveFileDialog();
			fdlg.Filter = "Text Files (*.txt)|*.TXT|All files (*.*)|*.*";
			if (fdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				SaveComputersToFile(fdlg.FileName);
			}
		}

		/// <summary>
		/// Import computer names from a file, replacing the names in the list.
		/// </summary>
		private void btnImportComputers_Click(object sender, EventArgs e)
		{
			OpenFileDialog fdlg = new OpenFileDialog();
			fdlg.Filter = "Text Files (*.txt)|*.TXT|All files (*.*)|*.*";
			if (fdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				GetComputersFromFile(fdlg.FileName);
				m_bImportedComputersFromFile = true;
			}
			btnExportComputers.Enabled = lstbCompuerNames.Items.Count > 0;
			btnRemoveComputers.Enabled = lstbCompuerNames.Items.Count > 0;
		}

		/// <summary>
		/// Get the computer names from the domain(s).
		/// </summary>
		private void GetComputersFromDomains()
		{
			List<TreeNode> nodes = null;

			var dlgScanOptions = new dlgDomainComputers();
			if (dlgScanOptions.ShowDialog() == DialogResult.OK)
			{
				nodes = dlgScanOptions.GetSelectedComputers();
                for (int i = 0; i < nodes.Count; i++)
                {
					// Items.IndexOf compares exactly, so only identical names are skipped. New
					// names are added to the current list, not replacing it.
					if (lstbCompuerNames.Items.IndexOf(nodes[i].Text) < 0)
					{
						lstbCompuerNames.Items.Add(nodes[i].Text);
					}
				}

				// Enable/disable buttons
				btnExportComputers.Enabled = lstbCompuerNames.Items.Count > 0;
			}
		}
		#endregion
		#region Organization Units
		private void AddCheckedOUs(ComputerGroupNode Parent, ComputerGroupNode TopParent)
		{
			// A checked node adds its value and walks all its children. An indeterminate node only
			// walks its children, and an unchecked node ends the branch.
			if (Parent.CheckState == CheckState.Checked)
			{
				ListViewItem item = new ListViewItem();
				item.Text = string.Format("{0} ({1})", Parent.GroupName, Parent.GroupValue);
				item.Tag = TopParent;
				lstbOrganizationUnits.Items.Add(Parent.GroupValue);
				for (int i = 0; i < Parent.SubNodes.Count; i++)
				{
					AddCheckedOUs(Parent.SubNodes[i], TopParent);
				}
			}
			else if (Parent.CheckState == CheckState.Indeterminate)
			{
				for (int i = 0; i < Parent.SubNodes.Count; i++)
				{
					AddCheckedOUs(Parent.SubNodes[i], TopParent);
				}
			}
		}

		/// <summary>
		/// Get the organization units from the domain(s).
		/// </summary>
		private void GetOUFromDomains()
		{
			List<ComputerGroupNode> nodes = null;
			var dlgScanOptions = new dlgSelectTargetNetwork();
			dlgScanOptions.Framework = Framework;
			dlgScanOptions.ReturnSelectedGroups = true;
			dlgScanOptions.DialogDescription = computergroupproperties.Properties.Resources.IDS_GetOUForRulesDescription;
			if (dlgScanOptions.ShowDialog() == DialogResult.OK)
			{
				nodes = dlgScanOptions.SelectedGroups;
	            for (int i = 0; i < nodes.Count; i++)
		        {
					// Top-level nodes are never added themselves. Each of their children starts
					// its own walk as TopParent.
					if (nodes[i].SubNodes != null && nodes[i].SubNodes.Count > 0)
					{
						for (int j = 0; j < nodes[i].SubNodes.Count; j++)
						{
							AddCheckedOUs(nodes[i].SubNodes[j], nodes[i].SubNodes[j]);
						}
					}
				}
			}
		}

		private void btnSelectComputers_Click(object sender, EventArgs e)
		{
			GetComputersFromDomains();
			// Set even when the selection dialog is cancelled; it makes an OK close save the list
			// as a computers file.
			m_bImportedComputersFromFile = true;
		}

		private void btnImportOU_Click(object sender, EventArgs e)
		{
			OpenFileDialog fdlg = new OpenFileDialog();
			fdlg.Filter = "Text Files (*.txt)|*.TXT|All files (*.*)|*.*";
			if (fdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				GetOUFromFile(fdlg.FileName);
				m_bImportedOUFromFile = true;
			}
			btnExportOU.Enabled = lstbOrganizationUnits.Items.Count > 0;
			btnRemoveOU.Enabled = lstbOrganizationUnits.Items.Count > 0;
		}

		private void btnExportOU_Click(object sender, EventArgs e)
		{
			SaveFileDialog fdlg = new SaveFileDialog();
			fdlg.Filter = "Text Files (*.txt)|*.TXT|All files (*.*)|*.*";
			if (fdlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				SaveOUToFile(fdlg.FileName);
			}
		}

		private void btnRemoveOU_Click(object sender, EventArgs e)
		{
			if (lstbOrganizationUnits.SelectedItems.Count > 0)
			{
				for (int i = lstbOrganizationUnits.SelectedItems.Count - 1; i >= 0 ; i--)
				{
					lstbOrganizationUnits.Items.Remove(lstbOrganizationUnits.SelectedItems[i]);
				}
			}
			btnRemoveOU.Enabled = lstbOrganizationUnits.Items.Count > 0;
			btnExportOU.Enabled = lstbOrganizationUnits.Items.Count > 0;
		}

		private void btnSelectOU_Click(object sender, EventArgs e)
		{
			GetOUFromDomains();
			// Set even when the selection dialog is cancelled; it makes an OK close save the list
			// to a cache file.
			m_bImportedOUFromFile = true;
			btnExportOU.Enabled = lstbOrganizationUnits.Items.Count > 0;
			btnRemoveOU.Enabled = lstbOrganizationUnits.Items.Count > 0;
		}

		private void tcRuleProperties_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void button1_Click(object sender, EventArgs e)
		{
			var dlgScanOptions = new dlgSelectTargetNetwork();
			dlgScanOptions.ShowDialog();
		}
		#endregion

		#region Keystrokes

		private void edComputerName_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void dlgTargetRuleProperties_Shown(object sender, EventArgs e)
		{
			switch (cbRuleType.SelectedIndex)
			{
				case 0: // Single Computer
					edComputerName.Focus();
					break;
			}
		}

		private void dlgTargetRuleProperties_Load(object sender, EventArgs e)
		{

		}
		#endregion
	}
}
