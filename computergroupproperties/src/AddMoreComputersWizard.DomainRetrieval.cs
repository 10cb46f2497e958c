/*
 * Fills the wizard's tree of domains and workgroups and turns the user's checks into group data.
 * Per-node background workers fetch either the Active Directory structure or a workgroup's
 * computer list for a top-level node, then add organizational unit (OU) and computer nodes beneath
 * it. Work that touches the tree or shows dialogs is marshalled to the UI thread through Invoke
 * delegates. Each node's DomainTag holds state shared by these methods: retrieval state, database
 * ID and credentials, which are kept on the root node. When a worker finishes, the completion
 * handler removes it from retrievingPool and re-enables the buttons once no worker is busy;
 * GetCheckedGroups later walks the checked nodes into ComputerGroupNode trees.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Management;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SystemDrawing = System.Drawing;
using SystemWindowsForms = System.Windows.Forms;
using System.Security.Principal;
using System.Security.AccessControl;

using Microsoft.Win32;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.LookAndFeel;
using System.Text.RegularExpressions;

using Logging;
using CalvaTro;
using CrmiModuleLib;
using UnmanagedLibraries;

namespace computergroupproperties
{
    public partial class AddMoreComputersWizard : Form
    {
        #region Private Methods
        /// <summary>
        /// Check if a Node is already added to the Parent Node
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="name"></param>
        private Boolean NodeWasAdded( TreeListNode parentNode, String name, String value, out TreeListNode foundNode )
        {
            // Only direct children of parentNode are compared, and a match needs both the name and
            // the value (for an OU, its distinguished name) to be equal, so two OUs with the same
            // name in different branches stay distinct.
            Boolean result = false;
            foundNode = null;
            // Only consider child Nodes for the check
            foreach( TreeListNode childNode in parentNode.Nodes.OfType<TreeListNode>().ToList() )
            {
                // Children whose Tag is not a DomainTag, such as a placeholder row, are skipped
                // instead of causing a cast failure.
                if( childNode.Tag is DomainTag )
                {
                    DomainTag tag = ( DomainTag )childNode.Tag;

                    // The loop does not stop at the first match, so if several children match,
                    // foundNode ends up as the last of them.
                    if( tag.DomainName == name && tag.DomainValue == value )
                    {
                        result = true;
                        foundNode = childNode;
                    }
                }
            }

            // When nothing matches, the result is false and foundNode is null; PopulateOUs uses
            // this to decide between reusing an existing node and creating a new one.
            return result;
        }

        /// <summary>
        /// Change a RetrieveState of a Node
        /// </summary>
        /// <param name="DomainParent"></param>
        /// <param name="retrieveState"></param>
        private void SetNodeRetrieveState( TreeListNode DomainParent, GlobalMethods.RetrieveState retrieveState )
        {
            // Worker threads call this method; off the UI thread it re-dispatches itself
            // synchronously through Invoke, so the tag is only written on the control's thread.
            if( this.xtraTreeListDomains.InvokeRequired )
            {
                this.xtraTreeListDomains.Invoke( new SetNodeRetrieveStateDelegate( SetNodeRetrieveState ), new object[] { DomainParent, retrieveState } );
                // Returning after the marshalled call keeps the state from being written a second
                // time from the worker thread.
                return;
            }

            ( DomainParent.Tag as DomainTag ).DomainState = retrieveState;
        }

        /// <summary>
        /// Control.Invoke needs a concrete delegate instance, so this type mirrors
        /// SetNodeRetrieveState's signature for the re-dispatch above.
        /// </summary>
        private delegate void SetNodeRetrieveStateDelegate(TreeListNode DomainParent, GlobalMethods.RetrieveState retrieveState);

        /// <summary>
        /// Delete a Node on the Domain Tree with the index you specify
        /// </summary>
        /// <param name="childIndex"></param>
        private void DeleteNode( TreeListNode parentNode, Int32 childIndex )
        {
            // Any failure, including an index out of range, is logged and swallowed, so the caller
            // gets no signal that nothing was removed.
            try
            {
                if( this.xtraTreeListDomains.InvokeRequired )
                {
                    // Same marshal-then-return pattern as SetNodeRetrieveState, so RemoveAt only
                    // runs on the UI thread.
                    this.xtraTreeListDomains.Invoke( new DeleteNodeDelegate( DeleteNode ), new object[] { parentNode, childIndex } );
                    return;
                }

                // The completion path passes 0 here to drop the placeholder row that
                // RetrieveNodeStructure adds right after clearing the node's children.
                parentNode.Nodes.RemoveAt( childIndex );
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        /// <summary>
        /// Delegate used by Invoke to re-enter DeleteNode on the UI thread.
        /// </summary>
        private delegate void DeleteNodeDelegate( TreeListNode parentNode, Int32 childIndex );

        /// <summary>
        /// Dialog to Load the Credentials required to retrieve AD structure
        /// </summary>
        /// <param name="DomainParent"></param>
        /// <returns></returns>
        private Boolean LoadCredentialsDialog( TreeListNode DomainParent, string userName, string userPassword )
        {
            // Returns false only when the user dismisses the dialog without OK; if an exception is
            // logged, true is still returned and the caller goes on with whatever credentials are
            // already stored.
            try
            {
                if( this.InvokeRequired )
                {
                    // The modal dialog has to run on the UI thread; Invoke returns object, so the
                    // Boolean result is unboxed here.
                    return ( Boolean )this.Invoke( new LoadCredentialsDialogDelegate( LoadCredentialsDialog ), new object[] { DomainParent, userName, userPassword } );
                }

                dlgCredentials dlg = new dlgCredentials();
                // The dialog is prefilled with the node's display text and the current
                // credentials, so the user edits them rather than retyping them.
                dlg.DomainName     = DomainParent.GetDisplayText( this.colGroup );
                dlg.UserName       = userName;
                dlg.UserPassword   = userPassword;

                if( dlg.ShowDialog( this ) == DialogResult.OK )
                {
                    // userName and userPassword are passed by value, so these assignments do not
                    // reach the caller; the new values reach callers only through
                    // SetADCredentials, and callers read them back with GetADCredentials.
                    userName     = dlg.UserName;
                    userPassword = dlg.UserPassword;
                    // The credentials are stored on the root node's tag and CredentialsModified is
                    // set there.
                    SetADCredentials( DomainParent, userName, userPassword );
                }
                else
                {
                    // User canceled, so we cancel this operation too
                    return false;
                }
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }

            // Operation can continue
            return true;
        }

        /// <summary>
        /// Delegate with a Boolean return so the UI-thread call can hand the dialog result back to
        /// the worker.
        /// </summary>
        private delegate Boolean LoadCredentialsDialogDelegate( TreeListNode DomainParent, string userName, string userPassword );

        /// <summary>
        /// Populates the Domain Trees recursively
        /// </summary>
        /// <param name="domainParent"></param>
        /// <param name="domainStructure"></param>
        private void PopulateDomainTree( TreeListNode domainParent, DomainStructureWrapper domainStructure )
        {
            // If there is any child OU, add it as child of the current Parent on the Tree
            if( domainStructure.OUs.Count > 0 )
            {
                // PopulateOUs recurses through nested OUs, so the whole OU hierarchy is added
                // before the root-level computers.
                PopulateOUs( domainParent, domainStructure.OUs );
            }

            // Now that all the OUs are loaded, ensure the Computers are also added under the new Child
            foreach( string computerName in domainStructure.Computers )
            {
                // Computers directly under the domain use their plain name as both text and value,
                // unlike computers inside OUs, which get a distinguished name as their value.
                AddMemberNodeToParent( domainParent, computerName, computerName, GlobalMethods.DomainMember.Computer );
            }
        }

        /// <summary>
        /// Populate a Parent Node with its Child OUs and Computers
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="Ous"></param>
        private void PopulateOUs( TreeListNode parentNode, List<OU> Ous )
        {
            // For each OU, an existing node is reused or a new one is created, then it is marked
            // Retrieved, its nested OUs are added and finally its computers. Because
            // RetrieveDomainStructure can run this twice over overlapping data, the NodeWasAdded
            // check keeps OUs from appearing twice.
            foreach( OU ou in Ous )
            {
                // Find if this OU has been added already
                TreeListNode ouNode;
                if( !NodeWasAdded( parentNode, ou.Name, ou.DistinguishedName, out ouNode ) )
                    ouNode = AddMemberNodeToParent( parentNode, ou.Name, ou.DistinguishedName, GlobalMethods.DomainMember.OrganizationalUnit );

                // An OU's children arrive in the same XML as its parent, so the OU is marked
                // Retrieved at once rather than left for a separate fetch.
                SetNodeRetrieveState( ouNode, GlobalMethods.RetrieveState.Retrieved );

                // Now make sure all OUs are also added
                if( ou.OUs.Count > 0 )
                {
                    // Recursion depth follows the OU nesting depth in the XML.
                    PopulateOUs( ouNode, ou.OUs );
                }

                // Now that all the OUs are loaded, ensure the Computers are also added under the new Child Node
                foreach( string computerName in ou.Computers )
                {
                    // For example, computer "PC01" in "OU=Sales,DC=corp,DC=local" gets the value
                    // "CN=PC01,OU=Sales,DC=corp,DC=local", while its display text stays "PC01".
                    string computerFqdn = string.Format( "CN={0},{1}", computerName, ou.DistinguishedName );
                    AddMemberNodeToParent( ouNode, computerName, computerFqdn, GlobalMethods.DomainMember.Computer );
                }
            }
        }

        private int RetrieveDomainStructure( PlatformServicesLib.ActiveDirectoryService activeDirectoryService, TreeListNode DomainParent )
        {
            // Returns the error code reported by the service: 0 means success. If an exception is
            // thrown, it is logged and the code held at that point is returned.
            int errorCode = 0;

            try
            {
                // This will get OUs and Users
                string domainXml = activeDirectoryService.GetDomainXmlStructure( ref errorCode, true );

                // If the first call fails, the tree is not filled from it, but the second call
                // still runs and overwrites errorCode with its own result, so only the last call's
                // code is returned.
                if( errorCode == 0 )
                {
                    // The XML is read into DomainStructureWrapper; if the cast with as yields
                    // null, PopulateDomainTree throws and the catch below logs it.
                    XmlSerializer serializer = new XmlSerializer( typeof( DomainStructureWrapper ) );
                    DomainStructureWrapper domainStructure = null;

                    using( TextReader reader = new StringReader( domainXml ) )
                    {
                        domainStructure = serializer.Deserialize( reader ) as DomainStructureWrapper;
                    }

                    PopulateDomainTree( DomainParent, domainStructure );
                }

                // Now this will get all child Objects, and ensure computers are shown with OUs as parents properly
                string domainXmlAll = activeDirectoryService.GetDomainXmlStructure( ref errorCode, false );

                // When both XML strings are identical, the second walk is skipped; when they
                // differ, NodeWasAdded reuses OU nodes already created by the first pass.
                if( errorCode == 0 && domainXmlAll != domainXml )
                {
                    XmlSerializer serializer = new XmlSerializer( typeof( DomainStructureWrapper ) );
                    DomainStructureWrapper domainStructure = null;

                    using( TextReader reader = new StringReader( domainXmlAll ) )
                    {
                        domainStructure = serializer.Deserialize( reader ) as DomainStructureWrapper;
                    }

                    PopulateDomainTree( DomainParent, domainStructure );
                }
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }

            return errorCode;
        }

        private bool ThreadRetrieveDomainStructure( BackgroundWorker worker, TreeListNode DomainParent )
        {
            try
            {
                // Setting Retrieving first makes btnRetrieve_Click ignore further requests for
                // this node while the work runs.
                SetNodeRetrieveState( DomainParent, GlobalMethods.RetrieveState.Retrieving );

                // Delegate work
                string userName = string.Empty;
                string password = string.Empty;
                // For a root node this also resolves the database ID and loads any saved
                // credentials into the tag before they are read.
                GetADCredentials( DomainParent, ref userName, ref password );

                // A new service object is created for each retrieval, so connections are not
                // shared between workers.
                PlatformServicesLib.ActiveDirectoryService activeDirectoryService = new PlatformServicesLib.ActiveDirectoryServiceClass();
                //Open First Connection in New Feature
                activeDirectoryService.OpenDomain( DomainParent.GetDisplayText(this.colGroup), string.Empty, string.Empty
                                                   ,"", "", "" );
                // The first OpenDomain call passes no credentials and is used to ask
                // IsRecacheNeeded; the credentials dialog only appears when a recache is needed
                // and no user name is stored yet.
                if (activeDirectoryService.IsRecacheNeeded() && string.IsNullOrEmpty(userName))
                {
                    // On cancel the node is collapsed and reset to None so the user can try again,
                    // and false tells DoWork to take the collapse path.
                    if (!LoadCredentialsDialog(DomainParent, userName, password))
                    {
                        DomainParent.Expanded = false; // Ensure collapsed after cancel
                        SetNodeRetrieveState(DomainParent, GlobalMethods.RetrieveState.None);
                        return false;
                    }
                }

                // Read the credentials again because the dialog may have just stored new ones on
                // the root tag.
                GetADCredentials( DomainParent, ref userName, ref password );
                activeDirectoryService.OpenDomain( DomainParent.GetDisplayText( this.colGroup ), string.Empty, string.Empty
                                                  , string.Empty, userName, password );

                // Reopen with the current credentials before fetching, so the structure is read
                // under the user's account.
                int errorCode = RetrieveDomainStructure( activeDirectoryService , DomainParent );

                // If the Operation was cancelled, leave now
                if( worker.CancellationPending )
                {
                    // DoWork checks CancellationPending again after this returns and then detaches
                    // its completion handler.
                    return false;
                }

                // We obtained an error, try asking for the credentials
                if( errorCode != 0 )
                {
                    // Retry loop: exit becomes true when the user cancels either the warning or
                    // the credentials dialog, and retrying stays true while retrieval keeps
                    // failing. For example, Retry, then bad credentials (error), then Retry, then
                    // good credentials (0) ends the loop with exit false, and execution falls
                    // through to Retrieved.
                    Boolean exit    = false;
                    Boolean retrying = false;

                    do
                    {
                        string errorText = Properties.Resources.IDS_WarningBadCredentials;

                        // The warning text always points to bad credentials, whatever nonzero code
                        // came back.
                        DialogResult result = MessageBox.Show( this, errorText, messageBoxTitle, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning );
                        if( result == DialogResult.Retry )
                        {
                            // Each successful dialog is followed by a reopen with the new
                            // credentials and a full retrieval.
                            if( LoadCredentialsDialog( DomainParent, userName, password ) )
                            {
                                GetADCredentials( DomainParent, ref userName, ref password );
                                activeDirectoryService.OpenDomain( DomainParent.GetDisplayText( this.colGroup ), string.Empty, string.Empty
                                                                  , string.Empty, userName, password );

                                errorCode = RetrieveDomainStructure( activeDirectoryService , DomainParent );
                                // If the Operation was cancelled, leave now
                                if( worker.CancellationPending )
                                {
                                    return false;
                                }
                                if( errorCode != 0 )
                                {
                                    retrying = true;
                                }
                                else
                                {
                                    retrying = false;
                                }
                            }
                            else
                            {
                                exit = true;
                            }
                        }
                        else
                        {
                            exit = true;
                        }
                    } while( exit == false && retrying == true );

                    // exit means the user gave up, so the node is collapsed and reset to None, the
                    // same as the cancel path above.
                    if( exit == true )
                    {
                        DomainParent.Expanded = false; // Ensure collapsed after error retrieving
                        SetNodeRetrieveState( DomainParent, GlobalMethods.RetrieveState.None );
                        return false;
                    }
                }
                // Reached only when the first retrieval returned 0 or a retry succeeded.
                SetNodeRetrieveState( DomainParent, GlobalMethods.RetrieveState.Retrieved );
            }
            catch( Exception ex )
            {
                // An exception resets the state to None so the node can be retrieved again.
                Log.Error( ex );
                SetNodeRetrieveState( DomainParent, GlobalMethods.RetrieveState.None );
                return false;
            }
            // Reaching here means the retrieval finished, so the caller removes the
            // placeholder node and expands.
            return true;
        }

        private bool ThreadRetrieveWorkgroupComputers( BackgroundWorker worker, DoWorkEventArgs e, TreeListNode workgroupNode )
        {
            // result becomes true only if at least one computer name is parsed from the service's
            // reply.
            bool result = false;
            Int32 computersCount = 0;

            try
            {
                string groupName = workgroupNode.GetDisplayText( this.colGroup );

                SetNodeRetrieveState( workgroupNode, GlobalMethods.RetrieveState.Retrieving );

                // Get the computers
                PlatformServicesLib.WindowsDomainService WorkgroupService = new PlatformServicesLib.WindowsDomainServiceClass();
                // Workgroups are opened without credentials, so no credentials dialog is involved
                // on this path.
                WorkgroupService.OpenDomain( groupName, string.Empty, string.Empty
                                            , "", "" , "");
                
                int errorCode;
                // The reply is a newline-separated list of names; errorCode is only used to build
                // the failure message when the reply is empty.
                string computersNames = WorkgroupService.GetComputersInDomain( out errorCode );

                // If the Operation was cancelled, leave now
                if( worker.CancellationPending )
                {
                    return false;
                }

                // If we retrieved correctly
                if( !string.IsNullOrEmpty( computersNames ) )
                {
                    // Splits on CRLF or LF and drops blank entries; for example "PC1\r\nPC2\r\n"
                    // gives two names.
                    string [] computersList = computersNames.Split( new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries );

                    // Count all the retrieved computers
                    computersCount = computersList.Count();
                    result = computersCount > 0; // Workgroup Retrieval succeeds only if computers were found

                    foreach( string computerName in computersList )
                    {
                        // If the Operation was cancelled, leave now
                        if( worker.CancellationPending )
                        {
                            // On cancel in the middle of the list, the nodes already added are
                            // kept and the method returns without updating the retrieve state.
                            return result;
                        }

                        AddMemberNodeToParent( workgroupNode, computerName, computerName, GlobalMethods.DomainMember.Computer );
                    }
                }
                else
                {
                    // Win32Exception turns the numeric code into the system's message text, which
                    // is shown with the group name.
                    string errorText = string.Format( Properties.Resources.IDS_ExpandWorkgroupFailed, groupName
                                                     , new Win32Exception( errorCode ).Message );
                    MessageBox.Show( this, errorText, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error );
                }

                // A workgroup with no computers goes back to None, so it can be retrieved again
                // later.
                if( computersCount > 0 )
                {
                    SetNodeRetrieveState( workgroupNode, GlobalMethods.RetrieveState.Retrieved );
                }
                else
                {
                    SetNodeRetrieveState( workgroupNode, GlobalMethods.RetrieveState.None );
                }
            }
            catch( Exception ex )
            {
                Log.Error( ex );
                result = false;
            }

            return result;
        }
        #region BackgroundWorkers Delegates

        /// <summary>
        /// DoWork for a per-node worker; e.Argument is the top-level node to expand, and its
        /// outcome decides whether the node ends expanded or collapsed.
        /// </summary>
        private void backgroundWorkerDomains1_DoWork( object sender, DoWorkEventArgs e )
        {
            try
            {
                // The buttons are disabled synchronously on the UI thread before any work starts;
                // RunWorkerCompleted enables them again only when no worker is busy.
                this.Invoke( ( MethodInvoker )delegate
                {
                    this.btnRefresh.Enabled         = false;
                    this.toolStripMenuItemRetrieveDomains.Enabled = false;

                    this.btnBack.Enabled        = false;
                    this.btnNext.Enabled        = false;
                } );

                BackgroundWorker worker = sender as BackgroundWorker;

                if( e.Argument is TreeListNode )
                {
                    TreeListNode DomainParent     = e.Argument as TreeListNode;
                    Boolean      completedRetrieval = false;

                    // NOTE: this method can be used to retrieve Domains or Workgroups
                    if( ( DomainParent.Tag as DomainTag ).IsDomain == 1 )
                    {
                        completedRetrieval = ThreadRetrieveDomainStructure( worker, DomainParent );
                        if( worker.CancellationPending )
                        {
                            // With the handler detached,
                            // backgroundWorkerDomains1_RunWorkerCompleted does not run for a
                            // cancelled worker, so pool removal, disposal and button re-enabling
                            // do not happen through it.
                            worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler( backgroundWorkerDomains1_RunWorkerCompleted );
                            return;
                        }
                    }
                    else if( DomainParent.Level == 0 )
                    {
                        completedRetrieval = ThreadRetrieveWorkgroupComputers( worker, e, DomainParent );
                        if( worker.CancellationPending )
                        {
                            worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler( backgroundWorkerDomains1_RunWorkerCompleted );
                            return;
                        }
                    }

                    // If retrieval finished correctly, expand
                    this.Invoke( ( MethodInvoker )delegate
                    {
                    // This block runs on the UI thread, where the tree can be changed.
                    if( completedRetrieval == true )
                    {
                        // Index 0 is the placeholder row, which is still first because retrieved
                        // nodes are added after it.
                        DeleteNode( DomainParent, 0 ); // Remove the Dummy "Retreiving" node
                        
                        // An already expanded node would not raise the expand event again, so the
                        // BeforeExpand handler is called directly; otherwise setting Expanded
                        // raises it.
                        if( DomainParent.Expanded )
                        {
                            BeforeExpandEventArgs ev = new BeforeExpandEventArgs( DomainParent );
                            this.xtraTreeListDomains_BeforeExpand( this, ev );
                        }
                        else
                        {
                            DomainParent.Expanded = true;
                        }
                    }
                    // Otherwise, collapse
                    else
                    {
                        // Verify if it's already collapsed, so we just change retrieve status
                        if( DomainParent.Expanded == false )
                        {
                            // Likewise, an already collapsed node would not raise the collapse
                            // event, so the BeforeCollapse handler is called directly to update
                            // its retrieve status.
                            BeforeCollapseEventArgs ev = new BeforeCollapseEventArgs( DomainParent );
                            this.xtraTreeListDomains_BeforeCollapse( this, ev );
                        }
                        else
                        {
                            DomainParent.Expanded = false; // If expanded, collapse recursively
                        }
                    }
                    } );

                    // The node is passed on as the worker's result.
                    e.Result = DomainParent;
                    
                }
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        private void backgroundWorkerDomains1_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            try
            {
                // We're done retrieving, so dispose the worker
                BackgroundWorker worker = sender as BackgroundWorker;

                if( worker != null )
                {
                    // The entry is found by worker instance, and a default KeyValuePair (null key
                    // and value) means no entry; SingleOrDefault throws if one worker is stored
                    // under two nodes, and the catch below logs that.
                    var retrievingEntry = retrievingPool.SingleOrDefault( pair => pair.Value == worker );
                    // Workgroups won't be on the Retrieving Pools, so ensure an entry is there to be removed
                    if( !retrievingEntry.Equals( default( KeyValuePair< TreeListNode, BackgroundWorker > ) ) )
                        retrievingPool.Remove( retrievingEntry.Key );

                    // The worker is disposed here, once its work has completed.
                    worker.Dispose();
                }

                // All five workers are checked, so the buttons stay disabled until the last
                // running retrieval finishes; Next also needs at least one checked node.
                bool isBusy = ( workerRetrieveDomains.IsBusy || workerDomains1.IsBusy || workerDomains2.IsBusy
                                                   || workerDomains3.IsBusy || workerDomains4.IsBusy );
                this.btnRefresh.Enabled         = !isBusy;
                this.toolStripMenuItemRetrieveDomains.Enabled = !isBusy;

                this.btnBack.Enabled        = !isBusy;
                this.btnNext.Enabled        = !isBusy && ( GetCheckedNodes().Count > 0 );
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        #endregion

        private void AddLocalDomain()
        {
            try
            {
                // Add the Local Domain first
                using( ManagementObjectSearcher searcher = new ManagementObjectSearcher( new SelectQuery( "Win32_ComputerSystem" ) ) )
                {
                    // Normally yields one Win32_ComputerSystem row, whose domain property is the
                    // machine's domain or workgroup name.
                    foreach( ManagementObject sys in searcher.Get() )
                    {
                        // Extract the Domain from the FQDN
                        string localDomain = ( sys[ "domain" ] as string ).ToUpper();
                        if( !localDomain.Equals( string.Empty ) )
                        {
                            int domainFirstLevel = localDomain.IndexOf( "." );
                            if( domainFirstLevel != -1 )
                            {
                                localDomain = localDomain.Substring( 0, domainFirstLevel );
                            }

                            int isDomain;
                            // The local name is classified and added through the same path that
                            // btnAdd_Click uses.
                            CheckAndAddDomainOrWorkgroup( localDomain, out isDomain );
                        }
                    }
                }
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Retrieve all Domains / Workgroups on the network
        /// </summary>
        private void toolStripMenuItemRetrieveDomains_Click( object sender, EventArgs e )
        {
            try
            {
                Log.Debug( ">>" );

                // Retrieve is disabled while the list of domains is rebuilt.
                this.btnRetrieve.Enabled = false;

                // The progress dialog is created once and reused by later operations.
                if( this.threadProgress == null )
                {
                    this.threadProgress = new dlgThreadProgress();
                }

                this.threadProgress.backgroundWorkerProgress = this.workerRetrieveDomains;
                // If the worker is already running, it is not restarted; the dialog is just shown
                // again, attached to the running worker. Otherwise the tree and listDomains are
                // cleared first so the results fill them from scratch.
                if( !this.workerRetrieveDomains.IsBusy )
                {
                    this.xtraTreeListDomains.ClearNodes();
                    this.listDomains.Clear();
                    this.workerRetrieveDomains.RunWorkerAsync( 2 );
                }
                
                this.threadProgress.Description = Properties.Resources.IDS_RetrieveDomains;
                this.threadProgress.CancelVisible = true;
                // ShowDialog blocks this handler until the progress dialog is closed.
                this.threadProgress.ShowDialog();

                Log.Debug( "<<" );
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        /// <summary>
        /// Retrieve AD Credentials of the domain specified
        /// </summary>
        /// <param name="node"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        private void GetADCredentials( TreeListNode node, ref String userName, ref String password )
        {
            try
            {
                // Only root nodes load credentials; a child node reads them from its root's tag,
                // so it gets whatever the root already holds.
                if( node.Level == 0 )
                {
                    // A DatabaseID of 0 or less means not yet resolved; the lookup returns 0 when
                    // no row matches, so it is retried on every call until a group exists.
                    if( ( node.Tag as DomainTag ).DatabaseID <= 0 )
                    {
                        ( node.Tag as DomainTag ).DatabaseID = GetComputerGroupIDByName( ( node.Tag as DomainTag ).DomainValue );
                    }

                    if( ( node.Tag as DomainTag ).DatabaseID > 0 )
                    {
                        // The tag members are passed by ref, which C# only allows for variables,
                        // so UserName and UserPassword are fields that this call fills in place.
                        GlobalMethods.GetGroupCredentials( ( node.Tag as DomainTag ).DatabaseID, ref ( node.Tag as DomainTag ).UserName, ref ( node.Tag as DomainTag ).UserPassword, this.computerSettingsConfig );
                    }

                    userName = ( node.Tag as DomainTag ).UserName;
                    password = ( node.Tag as DomainTag ).UserPassword;
                }
                else
                {
                    userName = ( node.RootNode.Tag as DomainTag ).UserName;
                    password = ( node.RootNode.Tag as DomainTag ).UserPassword;
                }
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }
        private int GetComputerGroupIDByName(string groupName)
        {
            int groupID = 0;
            // The group name is passed as a parameter, not concatenated into the SQL text.
            System.Data.OleDb.OleDbParameter[] parameters =
                    {
                        Framework.DBConnection.CreateOleDBParameter( "@paramGroupName", System.Data.DbType.String, groupName, 0 )
                    };

            System.Data.DataSet groupData = Framework.DBConnection.GetDataSet( "SELECT [ComputerGroupID] From [GroupDetail] Where [Type] = 3 And [Data] = @paramGroupName"
                                                                              , parameters );
            // Returns the first matching row's ID, or 0 when there is none; the cast requires
            // ComputerGroupID to come back as an int.
            if( groupData.Tables[ 0 ].Rows.Count > 0 )
            {
                groupID = (int)groupData.Tables[ 0 ].Rows[ 0 ][ "ComputerGroupID" ];
            }
            return groupID;
        }

        /// <summary>
        /// Set AD Credentials for the specified credentials
        /// </summary>
        /// <param name="node"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        private void SetADCredentials( TreeListNode node, String userName, String password )
        {
            try
            {
                // Marshalled to the UI thread like the other tag writers, so the tags are only
                // changed on the control's thread.
                if( this.xtraTreeListDomains.InvokeRequired )
                {
                    this.xtraTreeListDomains.Invoke( new SetADCredentialsDelegate( SetADCredentials ), new object[] { node, userName, password } );
                    return;
                }

                // Credentials are always stored on the root node, whichever node in the branch is
                // passed, and CredentialsModified records the change.
                if( node.Level == 0 )
                {
                    ( node.Tag as DomainTag ).UserName = userName;
                    ( node.Tag as DomainTag ).UserPassword = password;
                    ( node.Tag as DomainTag ).CredentialsModified = true;
                }
                else
                {
                    ( node.RootNode.Tag as DomainTag ).UserName = userName;
                    ( node.RootNode.Tag as DomainTag ).UserPassword = password;
                    ( node.RootNode.Tag as DomainTag ).CredentialsModified = true;
                }
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        /// <summary>
        /// Retrieve the Structure of the Node you specify
        /// </summary>
        /// <param name="node"></param>
        private void RetrieveNodeStructure( TreeListNode node )
        {
            try
            {
                // OU nodes are skipped, because their contents come with their domain's retrieval.
                if( ( node.Tag as DomainTag ).MemberType != GlobalMethods.DomainMember.OrganizationalUnit )
                {
                    // BeginUnboundLoad/EndUnboundLoad group the clearing into one tree update.
                    this.xtraTreeListDomains.BeginUnboundLoad();
                    // The domain and top-level branches do the same thing; a non-root node that is
                    // not an OU keeps its children but still gets a placeholder and a retrieval.
                    if( ( node.Tag as DomainTag ).IsDomain == 1 )
                    {
                        node.Nodes.Clear(); // Clear the Domain structure to re-retrieve
                    }
                    else if( node.Level == 0 )
                    {
                        node.Nodes.Clear(); // Clear the Domain structure to re-retrieve
                    }
                    this.xtraTreeListDomains.EndUnboundLoad();

                    // The placeholder is added before retrieval starts so that DeleteNode(node, 0)
                    // can remove it on success.
                    AddAnimateNode( node, Properties.Resources.IDS_RetrievingADStructure );
                    RetrievingDomainOUs( node );
                    this.btnRetrieve.Enabled = false;
                }
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        /// <summary>
        /// Retrieve AD Structure of the selected Node
        /// </summary>
        private void btnRetrieve_Click( object sender, EventArgs e )
        {
            try
            {
                // Only if not being processed
                if( ( this.xtraTreeListDomains.FocusedNode.Tag as DomainTag ).DomainState != GlobalMethods.RetrieveState.Retrieving )
                {
                    RetrieveNodeStructure( this.xtraTreeListDomains.FocusedNode );
                }
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        /// <summary>
        /// Retrieve all Checked Nodes on a Parent recursively
        /// </summary>
        /// <param name="ParentNode"></param>
        /// <param name="GroupNode"></param>
        private void GetCheckedSubNodes( TreeListNode ParentNode, ref ComputerGroupNode GroupNode )
        {
            try
            {
                // The two branches share the same mapping; only the branch for nodes with children
                // recurses. An unchecked node ends the walk, so checked nodes beneath it are not
                // collected.
                if( ParentNode.Nodes.Count > 0 )
                {
                    if( ParentNode.CheckState != CheckState.Unchecked && ParentNode.Tag != null && ParentNode.Tag is DomainTag )
                    {
                        ComputerGroupNode subNode = new ComputerGroupNode()
                        {
                            CheckState = ParentNode.CheckState,
                            GroupName = ParentNode.GetDisplayText( this.colGroup ),
                            GroupValue = ( ParentNode.Tag as DomainTag ).DomainValue,
                            AlreadyExists = ( ParentNode.Tag as DomainTag ).AlreadyExists,
                            DatabaseID = ( ParentNode.Tag as DomainTag ).DatabaseID
                        };

                        if( ParentNode.Level == 0 )
                        {
                            // GroupType mapping: a top-level node gives 3, an OU gives 4, and
                            // anything else (a computer) gives 0 with the root's name. For
                            // example, a computer under OU "OU=Sales,..." gets ParentData
                            // "OU=Sales,..."; a computer directly under the domain gets none.
                            subNode.GroupType = 3;
                        }
                        else if( ( ParentNode.Tag as DomainTag ).MemberType == GlobalMethods.DomainMember.OrganizationalUnit )
                        {
                            subNode.GroupType = 4;
                        }
                        else
                        {
                            subNode.GroupType = 0;
                            subNode.RootName = ParentNode.RootNode.GetDisplayText( this.colGroup );

                            if( ( ParentNode.ParentNode.Tag as DomainTag ).MemberType == GlobalMethods.DomainMember.OrganizationalUnit )
                            {
                                subNode.ParentData = ( ParentNode.ParentNode.Tag as DomainTag ).DomainValue;
                            }
                        }

                        // Children are collected into subNode before it is attached, so each
                        // parent carries its full checked subtree.
                        for( int i = 0; i < ParentNode.Nodes.Count; i++ )
                        {
                            GetCheckedSubNodes( ParentNode.Nodes[ i ], ref subNode );
                        }

                        // GroupNode is passed by ref, but only its SubNodes list is changed here.
                        GroupNode.SubNodes.Add( subNode );
                    }
                }
                else
                {
                    // Leaf nodes get the same mapping with no recursion.
                    if( ParentNode.CheckState != CheckState.Unchecked && ParentNode.Tag != null && ParentNode.Tag is DomainTag )
                    {
                        ComputerGroupNode subNode = new ComputerGroupNode()
                        {
                            CheckState = ParentNode.CheckState,
                            GroupName = ParentNode.GetDisplayText( this.colGroup ),
                            GroupValue = ( ParentNode.Tag as DomainTag ).DomainValue,
                            AlreadyExists = ( ParentNode.Tag as DomainTag ).AlreadyExists,
                            DatabaseID = ( ParentNode.Tag as DomainTag ).DatabaseID
                        };

                        if( ParentNode.Level == 0 )
                        {
                            subNode.GroupType = 3;
                        }
                        else if( ( ParentNode.Tag as DomainTag ).MemberType == GlobalMethods.DomainMember.OrganizationalUnit )
                        {
                            subNode.GroupType = 4;
                        }
                        else
                        {
                            subNode.GroupType = 0;
                            subNode.RootName = ParentNode.RootNode.GetDisplayText( this.colGroup );

                            if( ( ParentNode.ParentNode.Tag as DomainTag ).MemberType == GlobalMethods.DomainMember.OrganizationalUnit )
                            {
                                subNode.ParentData = ( ParentNode.ParentNode.Tag as DomainTag ).DomainValue;
                            }
                        }

                        GroupNode.SubNodes.Add( subNode );
                    }
                }
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        /// <summary>
        /// Create a List of Checked Group Nodes to be displayed on the Validation Form
        /// </summary>
        /// <returns></returns>
        private List<ComputerGroupNode> GetCheckedGroups()
        {
            // Walks the top-level nodes; each non-unchecked root becomes a ComputerGroupNode
            // holding its checked descendants. Unlike the sub-nodes, the roots also carry the
            // credentials.
            List<ComputerGroupNode> retVal = new List<ComputerGroupNode>();

            try
            {
                for( int i = 0; i < this.xtraTreeListDomains.Nodes.Count; i++ )
                {
                    if( this.xtraTreeListDomains.Nodes[ i ].CheckState != CheckState.Unchecked )
                    {
                        ComputerGroupNode node = new ComputerGroupNode()
                        {
                            CheckState = this.xtraTreeListDomains.Nodes[ i ].CheckState,
                            GroupName = this.xtraTreeListDomains.Nodes[ i ].GetDisplayText( this.colGroup ),
                            GroupValue = ( this.xtraTreeListDomains.Nodes[ i ].Tag as DomainTag ).DomainValue,
                            AlreadyExists = ( this.xtraTreeListDomains.Nodes[ i ].Tag as DomainTag ).AlreadyExists,
                            DatabaseID = ( this.xtraTreeListDomains.Nodes[ i ].Tag as DomainTag ).DatabaseID,
                            UserName = ( this.xtraTreeListDomains.Nodes[ i ].Tag as DomainTag ).UserName,
                            UserPassword = ( this.xtraTreeListDomains.Nodes[ i ].Tag as DomainTag ).UserPassword
                        };

                        if( this.xtraTreeListDomains.Nodes[ i ].Level == 0 )
                        {
                            // A top-level domain gives GroupType 3 and a top-level workgroup gives
                            // 5, so later steps can tell the two apart.
                            if( ( this.xtraTreeListDomains.Nodes[ i ].Tag as DomainTag ).IsDomain == 1 )
                            {
                                node.GroupType = 3;
                            }
                            else
                            {
                                node.GroupType = 5;
                            }
                        }
                        else if( ( this.xtraTreeListDomains.Nodes[ i ].Tag as DomainTag ).MemberType == GlobalMethods.DomainMember.OrganizationalUnit )
                        {
                            node.GroupType = 4;
                        }
                        else
                        {
                            node.GroupType = 0;
                            node.RootName = this.xtraTreeListDomains.Nodes[ i ].RootNode.GetDisplayText( this.colGroup );

                            if( ( this.xtraTreeListDomains.Nodes[ i ].ParentNode.Tag as DomainTag ).MemberType == GlobalMethods.DomainMember.OrganizationalUnit )
                            {
                                node.ParentData = ( this.xtraTreeListDomains.Nodes[ i ].ParentNode.Tag as DomainTag ).DomainValue;
                            }
                        }

                        for( int j = 0; j < this.xtraTreeListDomains.Nodes[ i ].Nodes.Count; j++ )
                        {
                            // Each child is passed to GetCheckedSubNodes, which adds checked
                            // descendants to node.SubNodes.
                            GetCheckedSubNodes( this.xtraTreeListDomains.Nodes[ i ].Nodes[ j ], ref node );
                        }

                        retVal.Add( node );
                    }
                }
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }

            // If an exception is thrown, the groups collected so far are returned.
            return retVal;
        }


        private void workerAddDomains_DoWork( object sender, DoWorkEventArgs e )
        {
            try
            {
                // Half-second pause before enumeration starts on the worker thread.
                System.Threading.Thread.Sleep( 500 );

                // REASON: The NetServerEnum function can take up to one minute to contact every computer and generate a list of all the servers.
                // The webpage( URL: https://msdn.microsoft.com/en-us/library/windows/desktop/aa370623( v=vs.85 ).aspx ) specifies the best way to process this
                // is to use 'SV_TYPE_DOMAIN_BAKCTRL' or 'SV_TYPE_DOMAIN_CTRL' values.
                this.ThreadRetrieveDomains( sender as BackgroundWorker, e, false );
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        private void dlgSelectTargetNetwork_FormClosed( object sender, FormClosedEventArgs e )
        {
            try
            {
                // The settings COM object used by GetGroupCredentials is released when the form
                // closes, so it must not be used after this point.
                Marshal.ReleaseComObject( this.computerSettingsConfig );
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        private void backgroundWorker1_DoWork( object sender, DoWorkEventArgs e )
        {
            Log.Debug( "<<" );

            try
            {
                // The menu item is hidden, not just disabled, while the domain is added;
                // backgroundWorker1_RunWorkerCompleted shows it again.
                this.Invoke( ( MethodInvoker )delegate
                {
                    this.btnRefresh.Enabled         = false;
                    this.toolStripMenuItemRetrieveDomains.Visible = false;
                } );

                int isDomain;
                // e.Argument is the NetBIOS name that btnAdd_Click passes to the worker.
                CheckAndAddDomainOrWorkgroup( e.Argument.ToString(), out isDomain );
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }

            Log.Debug( ">>" );
        }

        private TreeListNode CheckAndAddDomainOrWorkgroup( string domainName, out Int32 isDomain )
        {
            TreeListNode newNode = null;
            // isDomain stays 0 and null is returned if anything throws before the node is added.
            isDomain = 0;

            try
            {
                IntPtr pdcName = IntPtr.Zero;
                try
                {
                    // DsGetDcName returns 0 when a domain controller is found for the name; any
                    // other result classes the name as a workgroup, and it is still added to the
                    // tree.
                    int retVal = Netapi32Library.DsGetDcName( string.Empty, domainName, null, string.Empty, 0, ref pdcName );

                    // Is a Valid Domain if retVal is NO_ERROR
                    isDomain = ( retVal == 0 ) ?  1 : 0;
                    // On success the buffer is a DOMAIN_CONTROLLER_INFO, whose first member is the
                    // controller name pointer, so reading one pointer at its start yields that
                    // name.
                    newNode = AddDomain( domainName, isDomain, ( pdcName != IntPtr.Zero ) ? Marshal.PtrToStringAuto( Marshal.ReadIntPtr( pdcName ) ) : null );
                }
                finally
                {
                    // The buffer is freed in finally, even when AddDomain throws.
                    Netapi32Library.NetApiBufferFree( pdcName );
                }
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }

            return newNode;
        }

        private void backgroundWorker1_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            try
            {
                // Closes the shared progress dialog, which ends the blocking ShowDialog in
                // btnAdd_Click.
                if( threadProgress != null )
                {
                    threadProgress.Close();
                }

                // Scrolls to the last visible node, where the new domain is expected to appear.
                this.xtraTreeListDomains.MoveLastVisible();
                this.btnRefresh.Enabled         = true;
                this.toolStripMenuItemRetrieveDomains.Visible = true;
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        private void btnAdd_Click( object sender, EventArgs e )
        {
            try
            {
                // The add dialog validates the input, so only the FQDN-to-NetBIOS conversion is
                // needed here.
                dlgAddDomain AddDomainDialog = new dlgAddDomain();

                String netbiosDomainName;
                if( AddDomainDialog.ShowDialog() == DialogResult.OK )
                {
                    // We can ignore all validations as the dialog does this. Just get the NetBios Domain Name to be displayed in the tree
                    PlatformServicesLib.ActiveDirectoryService activedirectoryService = new PlatformServicesLib.ActiveDirectoryServiceClass();
                    // The tree shows the NetBIOS name rather than the FQDN that was typed.
                    netbiosDomainName = activedirectoryService.GetDCNetbiosNameFromFQDN( AddDomainDialog.getDomainName() );
                }
                else
                {
                    return; // User cancelled, so don't do anything else
                }

                if( threadProgress == null )
                {
                    threadProgress = new dlgThreadProgress();
                }

                // The worker is started before ShowDialog because ShowDialog blocks; if
                // backgroundWorker1 is still busy, RunWorkerAsync throws
                // InvalidOperationException, which is logged.
                backgroundWorker1.RunWorkerAsync( netbiosDomainName );
                threadProgress.Description      = Properties.Resources.IDS_AddingDomain;
                // The cancel button is hidden because this worker never checks for cancellation.
                threadProgress.CancelVisible    = false;
                threadProgress.ShowDialog();
            }
            catch( Exception ex )
            {
                Log.Error( ex );
            }
        }

        #endregion

        #region Custom Drawing

        private SolidBrush GetSolidBrush( SystemDrawing.Color systemColor )
        {
            // The system color is resolved through the tree's look and feel so drawing matches the
            // active skin; the caller owns the returned brush and must dispose it.
            return new SolidBrush( LookAndFeelHelper.GetSystemColor( this.xtraTreeListDomains.LookAndFeel, systemColor ) );
        }

        #endregion
    }
}
