/*
 * Runs one background job for a rule-properties dialog, chosen by a job number given at
 * construction: listing domains, reading or writing computer and OU name lists to text files, or
 * splitting and joining rule values. Each job passes its items one at a time to the dialog through
 * Invoke on one of the dialog's delegates, so the dialog's controls are touched on the dialog's
 * own thread. After each item the job polls the stop event without waiting; if it is set, the job
 * sets the stopped event and quits early. Run invokes the dialog's finished delegate after
 * whichever job returns.
 */
using System;
using System.Windows.Forms;
using computergroupproperties;
using System.IO;
using System.Threading;

namespace manageagents
{
    class LongProcess
    {
        /// <summary>
        /// The caller sets m_EventStop to ask for a stop; the job sets m_EventStopped only when it
        /// quits early, so a job that finishes normally leaves it unset.
        /// </summary>
        private ManualResetEvent m_EventStop;
        private ManualResetEvent m_EventStopped;
        private dlgTargetRuleProperties m_form;
        /// <summary>
        /// Chooses the job in Run: 0 domains, 1 export computers, 2 import computers, 5 concatenate
        /// rule values, 6 add rules, 7 import OUs, 8 export OUs; any other value runs no job.
        /// </summary>
        private int m_JobType;
        /// <summary>
        /// These public fields are set by the caller before Run, and each job reads only the ones
        /// it needs; m_lstExport is read by jobs 1, 5 and 8.
        /// </summary>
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

        private void ThreadGettingDomains()
        {
            // Each domain is sent to the dialog with "1" if a domain controller name is found for
            // it and "0" otherwise.
            System.Collections.ArrayList servers = NetApi32.GetServerList(NetApi32.SV_101_TYPES.SV_TYPE_DOMAIN_ENUM);
            for (int i = 0; i < servers.Count; i++)
            {
                NetApi32.SERVER_INFO_101 o = (NetApi32.SERVER_INFO_101)servers[i];

                IntPtr pInfo = IntPtr.Zero;
                try
                {
                    NetApi32.NetApiStatus err = NetApi32.NetGetDCName(null, o.sv101_name, out pInfo);

                    if (err == NetApi32.NetApiStatus.NERR_Success)
                    {
                        m_form.Invoke(m_form.m_DelegateAddDomain, new object[] { o.sv101_name, "1" });
                    }
                    else
                    {
                        m_form.Invoke(m_form.m_DelegateAddDomain, new object[] { o.sv101_name, "0" });
                    }
                   
                    // A zero timeout makes this a poll: it returns at once, and it returns true
                    // only if a stop was already signalled.
                    if (m_EventStop.WaitOne(0, true))
                    {
                        m_EventStopped.Set();
                        break;
                    }
                }
                finally
                {
                    // Freeing in finally also releases the buffer when the loop breaks on a stop.
                    NetApi32.NetApiBufferFree(pInfo);
                }
            }
        }

        private void ThreadExportingComputersToFile()
        {
            Thread.Sleep(500);

            // The StreamWriter creates the file or overwrites it, and each list item's ToString is
            // written on its own line.
            TextWriter objTextExport = new StreamWriter(strFileNameExport);
            for (int i = 0; i < m_lstExport.Count; i++)
            {
                objTextExport.WriteLine(m_lstExport[i].ToString());

                if (m_EventStop.WaitOne(0, true))
                {
                    m_EventStopped.Set();
                    return;
                }
            }
            objTextExport.Close();
        }

        private void ThreadImportingComputersFromFile()
        {
            // Every line read becomes one computer, empty lines included.
            StreamReader objTextImport = File.OpenText(strFileNameImport);
            String sComputerName = "";
            while ((sComputerName = objTextImport.ReadLine()) != null)
            {
                m_form.Invoke(m_form.m_DelegateAddComputer, new object[] { sComputerName });

                if (m_EventStop.WaitOne(0, true))
                {
                    m_EventStopped.Set();
                    break;
                }
 
            }
            objTextImport.Close();
        }

        private void ThreadConcatenateRuleValue()
        {
            Thread.Sleep(500);

            for (int i = 0; i < m_lstExport.Count; i++)
            {
                m_form.Invoke(m_form.m_DelegateConcatenateRuleValue, new object[] { m_lstExport[i].ToString() });

                if (m_EventStop.WaitOne(0, true))
                {
                    m_EventStopped.Set();
                    return;
                }
            }
        }

        private void ThreadAddingRulesToList()
        {
            // Splits the value on ';'. For example, "a;b;c" sends "a" and leaves "b;c", then sends
            // "b" and leaves "c", and "c" is sent after the loop. A trailing ';', as in "a;", ends
            // with an empty string being sent.
            if (m_strRuleValue.Contains(";"))
            {
                while (m_strRuleValue.Contains(";"))
                {
                    m_form.Invoke(m_form.m_DelegateThreadAddingRuleToList, new object[] { m_nRuleTypeIndex, m_strRuleType, m_strRuleValue.Substring(0, m_strRuleValue.IndexOf(";")) });

                    // Keeps everything after the first ';'; m_strRuleValue itself is consumed, so
                    // after a stop it holds only the unsent part.
                    m_strRuleValue = m_strRuleValue.Substring(m_strRuleValue.IndexOf(";") + 1, m_strRuleValue.Length - m_strRuleValue.IndexOf(";") - 1);

                    if (m_EventStop.WaitOne(0, true))
                    {
                        m_EventStopped.Set();
                        return;
                    }
                }
            }
            // The remainder is sent with the rule type and index as well. With no ';' at all, the
            // whole value is sent this way.
            m_form.Invoke(m_form.m_DelegateThreadAddingRuleToList, new object[] { m_nRuleTypeIndex, m_strRuleType, m_strRuleValue });
        }

        private void ThreadImportingOUFromFile()
        {
            StreamReader objTextImport = File.OpenText(strFileNameImport);
            String sOUName = "";
            while ((sOUName = objTextImport.ReadLine()) != null)
            {
                // Each line read is passed on as one OU name.
                m_form.Invoke(m_form.m_DelegateAddOU, new object[] { sOUName });

                if (m_EventStop.WaitOne(0, true))
                {
                    m_EventStopped.Set();
                    return;
                }

            }
            objTextImport.Close();
        }

        private void ThreadExportingOUToFile()
        {
            System.Threading.Thread.Sleep(500);

            // Same pattern as the computer export, this time for the OU list.
            TextWriter objTextExport = new StreamWriter(strFileNameExport);
            for (int i = 0; i < m_lstExport.Count; i++)
            {
                objTextExport.WriteLine(m_lstExport[i].ToString());

                if (m_EventStop.WaitOne(0, true))
                {
                    m_EventStopped.Set();
                    return;
                }
            }
            objTextExport.Close();
        }

        public void Run()
        {
            switch (m_JobType)
            {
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
                default:
                    break;
            }
            // Called after any job returns, including after an early stop or an unknown job
            // number.
            m_form.Invoke(m_form.m_DelegateThreadFinished, null);
           
        }
    }
}
