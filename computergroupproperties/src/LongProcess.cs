/*
 * Runs one background job for a dialog form, chosen by the job number given to the constructor.
 * Results go back to the form through its delegate fields, called with Invoke so they run on the
 * form's thread. Before Run, the caller must set the public fields the chosen job reads: file
 * names, the list to export, or the rule value, type and index. Jobs poll the stop event between
 * items; when it is set, they set the stopped event and quit early. After the job returns, Run
 * invokes the form's finished delegate.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;


namespace computergroupproperties
{
	class LongProcess
	{
		private ManualResetEvent m_EventStop;
		private ManualResetEvent m_EventStopped;
		private dlgTargetRuleProperties m_form;
		private int m_JobType;
		public ListBox.ObjectCollection m_lstExport;
		public string strFileNameImport;
		public string strFileNameExport;
		public string m_strRuleValue;
		public string m_strRuleType;
		public int m_nRuleTypeIndex;

		public LongProcess(ManualResetEvent eventStop, ManualResetEvent eventStopped, dlgTargetRuleProperties form, int nJobType)
		{
			m_EventStop = eventStop;
			m_EventStopped = eventStopped;
			m_form = form;
			m_JobType = nJobType;
		}
		/// <summary>
		/// Lists domains and asks NetGetDCName for a controller of each. The form gets each domain
		/// name with "1" if a controller was found and "0" otherwise.
		/// </summary>
		private void ThreadGettingDomains()
		{
			System.Collections.ArrayList list = NetApi32.GetServerList(NetApi32.SV_101_TYPES.SV_TYPE_DOMAIN_ENUM);
			for (int i = 0; i < list.Count; i++)
			{
				NetApi32.SERVER_INFO_101 info = (NetApi32.SERVER_INFO_101)list[i];
				IntPtr buffer = IntPtr.Zero;
				try
				{
					NetApi32.NetApiStatus status = NetApi32.NetGetDCName(null, info.sv101_name, out buffer);
					if (status == NetApi32.NetApiStatus.Success)
					{
						//Add domain name to form's list
						m_form.Invoke(m_form.m_DelegateAddDomain, info.sv101_name, "1");
					}
					else
					{
						//Add domain name to form's list
						m_form.Invoke(m_form.m_DelegateAddDomain, info.sv101_name, "0");
					}
					// WaitOne with a zero timeout only polls and never blocks. The current domain
					// has already been sent to the form before this check runs.
					if (m_EventStop.WaitOne(0, true))
					{
						m_EventStopped.Set();
						break;
					}
				}
				finally
				{
					NetApi32.NetApiBufferFree(buffer);
				}
			}
		}
		private void ThreadExportingComputersToFile()
		{
			System.Threading.Thread.Sleep(500);
			// Constructing a StreamWriter from a path creates or overwrites the file. Each item's
			// ToString becomes one line.
			TextWriter Tw = new StreamWriter(strFileNameExport);

			for (int i = 0; i < m_lstExport.Count; i++)
			{
				Tw.WriteLine(m_lstExport[i].ToString());
				if (m_EventStop.WaitOne(0, true))
				{
					m_EventStopped.Set();
					break;
				}
			}
			Tw.Close();
		}
		private void ThreadImportingComputersFromFile()
		{
			StreamReader sr = File.OpenText(strFileNameImport);
			string strLine = "";
			while ((strLine = sr.ReadLine()) != null)
			{
				// Lines that fail the shared validity check are skipped, but they still reach the
				// stop check below.
				if (GlobalMethods.IsValidInput(strLine))
				{
					m_form.Invoke(m_form.m_DelegateAddComputer, strLine);
				}
				if (m_EventStop.WaitOne(0, true))
				{
					m_EventStopped.Set();
					break;
				}
			}
			sr.Close();
		}
		private void ThreadConcatenateRuleValue()
		{
			System.Threading.Thread.Sleep(500);
			for (int i = 0; i < m_lstExport.Count; i++)
			{
				m_form.Invoke(m_form.m_DelegateConcatenateRuleValue, m_lstExport[i].ToString());
				if (m_EventStop.WaitOne(0, true))
				{
					m_EventStopped.Set();
					break;
				}
			}
		}
		private void ThreadAddingRulesToList()
		{
			if (m_strRuleValue.Contains(";"))
			{
				while (m_strRuleValue.Contains(";"))
				{
					m_form.Invoke(m_form.m_DelegateThreadAddingRuleToList, m_nRuleTypeIndex, m_strRuleType, m_strRuleValue.Substring(0, m_strRuleValue.IndexOf(";")));
					// Drops the first item and its ';'. For "a;b;c", "a" is sent and "b;c" is
					// kept, then "b" is sent and "c" is kept. The call after the loop sends "c".
					m_strRuleValue = m_strRuleValue.Substring(m_strRuleValue.IndexOf(";") + 1, m_strRuleValue.Length - m_strRuleValue.IndexOf(";") - 1);
					if (m_EventStop.WaitOne(0, true))
					{
						m_EventStopped.Set();
						return;
					}
				}
			}
			// The text after the last ';' (or the whole value if there is none) is sent with the
			// rule type and index as well. When a stop is requested, this step is skipped by the
			// return.
			m_form.Invoke(m_form.m_DelegateThreadAddingRuleToList, m_nRuleTypeIndex, m_strRuleType, m_strRuleValue);
		}
		private void ThreadImportingOUFromFile()
		{
			StreamReader sr = File.OpenText(strFileNameImport);
			string strLine = "";
			while ((strLine = sr.ReadLine()) != null)
			{
				// Unlike the computer import, every line goes to the form, empty ones included,
				// with no validity check.
				m_form.Invoke(m_form.m_DelegateAddOU, strLine);
				if (m_EventStop.WaitOne(0, true))
				{
					m_EventStopped.Set();
					break;
				}
			}
			sr.Close();
		}
		private void ThreadExportingOUToFile()
		{
			System.Threading.Thread.Sleep(500);
			TextWriter Tw = new StreamWriter(strFileNameExport);

			for (int i = 0; i < m_lstExport.Count; i++)
			{
				// Each item is written with an "ou:" prefix, so "Sales" becomes "ou:Sales".
				Tw.WriteLine("ou:" + m_lstExport[i].ToString());
				if (m_EventStop.WaitOne(0, true))
				{
					m_EventStopped.Set();
					break;
				}
			}
			Tw.Close();
		}
		public void Run()
		{
			// Job numbers 3 and 4, or any value not listed, run no job, but Run still invokes the
			// finished delegate.
			switch (m_JobType)
			{
				default:
					break;
				case 0:
					ThreadGettingDomains();
					break;
				case 1:
					ThreadExportingComputersToFile();
					break;
				case 2:
					ThreadImportingComputersFromFile();
					break;
				case 5:
					ThreadConcatenateRuleValue();
					break;
				case 6:
					ThreadAddingRulesToList();
					break;
				case 7:
					ThreadImportingOUFromFile();
					break;
				case 8:
					ThreadExportingOUToFile();
					break;
			}

			m_form.Invoke(m_form.m_DelegateThreadFinished);
		}

	}
}
