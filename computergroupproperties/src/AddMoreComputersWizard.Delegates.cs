using CommonUtils;
using Dependency;
using DevExpress.XtraTreeList.Nodes;
using CalvaTro;
using Logging;
using Microsoft.Win32;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using UILibraryWithoutDependencies;
using UnmanagedLibraries;

namespace computergroupproperties
{
	/// <summary>
	/// Wizard to search the network for computer(s) to be added to the selected Computer Group
	/// </summary>
	public partial class AddMoreComputersWizard : Form
	{
		/// <summary>
		/// The logger takes the declaring type's name through reflection, so this line needs no
		/// edit when copied into another class.
		/// </summary>
		private static readonly ILog Log =
			LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		#region Delegates
		private delegate void SetADCredentialsDelegate(TreeListNode node, string userName, string password);

		private delegate TreeListNode AddTreeNodeDelegate(TreeListNode nodeParent, string nodeText,object nodeTag, int nodeImageIndex );

		private delegate TreeListNode AddAnimateNodeDelegate(TreeListNode ParentNode, string nodeName);

		private delegate void AddListViewItemDelegate(ListViewItem item);

		private delegate TreeListNode AddDomainDelegate(string domainName, int isDomain);

		private delegate TreeListNode AddMemberNodeToParentDelegate(TreeListNode parent, string strOUName, string strOUValue, GlobalMethods.DomainMember memberType);

		private delegate void DelUpdateProgressBar(int longcompleted, int longtotal);

		private delegate void DelUpdateProgressBarSpecific(int longcompleted);

		private delegate void DelUpdateStepDescription(string description);

		#endregion

		/// <summary>
		/// Values are explicit so reordering the members cannot renumber them. Default is 0, which
		/// is also what an unassigned field of this type holds.
		/// </summary>
		public enum WizardMode
		{
			Default = 0,
			Attributes = 1
		}
	}
}
