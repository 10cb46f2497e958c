/*
 * Turns a list of patch items into a flat list of tree nodes linked by ID and ParentID. The nodes
 * are grouped either as vendor, product, severity or as severity, vendor, product. BuildTreeEx
 * filters the stored patches, sorts them, drops neighbouring duplicates and emits three nodes per
 * patch through AddNewGroupTreeElement, which keeps only the first node for each ID. The static
 * helpers turn severity codes and vendor names into captions and pick image indexes.
 */
using static RemediationDeployment.CPatchApproval;
using System;
using System.Collections.Generic;
using Utils.RemediationDeployment;
using RemediationDeployment.Properties;

namespace RemediationDeployment
{
    public class TreeBuilder
    {
        private TreeIsGroupedBy treeGroup;
        private List<TPatchItem> listPatches;
        /// <summary>
        /// Reset to empty on every BuildTreeEx call and filled in insertion order, so each parent
        /// precedes its children.
        /// </summary>
        public List<GroupTreeElement> Nodes = new List<GroupTreeElement>();
        private bool isManualApprovalTab;

        public TreeBuilder(TreeIsGroupedBy treeGroup, List<TPatchItem> listPatches, bool isManualApprovalTab)
        {
            this.treeGroup = treeGroup;
            this.listPatches = listPatches;
            this.isManualApprovalTab = isManualApprovalTab;
        }

        /// <summary>
        /// Создание структуры дерева
        /// </summary>
        internal List<GroupTreeElement> BuildTreeEx()
        {
            Nodes = new List<GroupTreeElement>();

            // FindAll returns a new list, but without the manual-approval flag filteredPatches is
            // the constructor's list itself, so the sort and removals below also change the
            // caller's list.
            List<TPatchItem> filteredPatches = isManualApprovalTab ? listPatches.FindAll(x => !x.AutoApproved) : listPatches;

            // sort the table
            filteredPatches.Sort(
                delegate(TPatchItem a, TPatchItem b)
                {
                    // Orders by displayed vendor, then product, then severity, so items with equal
                    // keys sit next to each other for the removal pass.
                    int cmp = a.DisplayedVendor.CompareTo(b.DisplayedVendor);
                    if (cmp == 0)
                    {
                        cmp = a.Product.CompareTo(b.Product);
                        if (cmp == 0)
                        {
                            cmp = a.severity.CompareTo(b.severity);
                        }
                    }

                    return cmp;
                }
            );

            // Так как обновления могут пересекаться, остальные должны быть удалены
            {
                // Keeps the first of each run of neighbours with equal Vendor, Product and
                // severity; i is not advanced after a removal, so the next item is compared with
                // the same survivor; for example three matching items in a row leave one.
                int i = 1;
                while (i < filteredPatches.Count)
                    if (filteredPatches[i].Vendor == filteredPatches[i - 1].Vendor &&
                        filteredPatches[i].Product == filteredPatches[i - 1].Product &&
                        filteredPatches[i].severity == filteredPatches[i - 1].severity)
                        filteredPatches.Remove(filteredPatches[i]);
                    else
                        i++;
            }

            // For severity grouping the survivors are re-sorted severity first, so nodes are
            // created in severity order.
            if (treeGroup == TreeIsGroupedBy.Severity)
            {
                filteredPatches.Sort(
                    delegate(TPatchItem a, TPatchItem b)
                    {
                        int cmp = a.severity.CompareTo(b.severity);
                        if (cmp == 0)
                        {
                            cmp = a.DisplayedVendor.CompareTo(b.DisplayedVendor);
                            if (cmp == 0)
                            {
                                cmp = a.Product.CompareTo(b.Product);
                            }
                        }

                        return cmp;
                    }
                );
            }

            {
                // The root is built in every case but added only on the manual-approval tab;
                // top-level nodes hang under its ID there and under "0" otherwise.
                GroupTreeElement root = new GroupTreeElement();
                root.ID = Resources.IDS_AllPatches;
                root.ParentID = "0";
                root.ImageIndex = GetImageIndex(root.ID, TreeNodeType.Root);
                root.Caption = Resources.IDS_AllPatches;
                root.AddFilters(new GroupTreeElement.FilterType[1]);
                root.memberPredicate = GroupTreeElement.ApplyFilter;
                if (isManualApprovalTab)
                    Nodes.Add(root);
            }

            for (int i = 0; i < filteredPatches.Count; i++)
            {
                string vendor = GetVendorString(filteredPatches[i].DisplayedVendor);
                string product = filteredPatches[i].Product;
                string severity = GetSeverityString(filteredPatches[i].severity);
                string dataSource = filteredPatches[i].DataSource;

                // Each node's ID concatenates its ancestors' captions with its own, and its
                // ParentID is the ID one level up; vendor Acme, product Viewer and code 1 give IDs
                // Acme, AcmeViewer and AcmeViewer followed by the Important caption.
                if (treeGroup == TreeIsGroupedBy.Vendor)
                {
                    AddNewGroupTreeElement(vendor, vendor, string.Empty, severity, TreeNodeType.Vendor, new[] { GroupTreeElement.FilterType.Vendor }, vendor, isManualApprovalTab ? Resources.IDS_AllPatches : "0", dataSource);
                    AddNewGroupTreeElement(product, vendor, product, severity, TreeNodeType.Product, new[] { GroupTreeElement.FilterType.Vendor, GroupTreeElement.FilterType.Product }, vendor + product, vendor, dataSource);
                    AddNewGroupTreeElement(severity, vendor, product, severity, TreeNodeType.Severity, new[] { GroupTreeElement.FilterType.Vendor, GroupTreeElement.FilterType.Product, GroupTreeElement.FilterType.Severity }, vendor + product + severity, vendor + product, dataSource);
                }
                else
                {
                    AddNewGroupTreeElement(severity, vendor, product, severity, TreeNodeType.Severity, new[] { GroupTreeElement.FilterType.Severity }, severity, isManualApprovalTab ? Resources.IDS_AllPatches : "0", dataSource);
                    AddNewGroupTreeElement(vendor, vendor, string.Empty, severity, TreeNodeType.Vendor, new[] { GroupTreeElement.FilterType.Severity, GroupTreeElement.FilterType.Vendor }, severity + vendor, severity, dataSource);
                    AddNewGroupTreeElement(product, vendor, product, severity, TreeNodeType.Product, new[] { GroupTreeElement.FilterType.Severity, GroupTreeElement.FilterType.Vendor, GroupTreeElement.FilterType.Product }, severity + vendor + product, severity + vendor, dataSource);
                }
            }

            return Nodes;
        }

        /// <summary>
        /// Product nodes get 12, severity nodes get 2 for Critical or Important, 1 for Moderate, 0
        /// for Low and 13 otherwise; every other type, root included, gets 11.
        /// </summary>
        public static int GetImageIndex(string title, TreeNodeType nodeType)
        {
            switch (nodeType)
            {
                case TreeNodeType.Product:
                    return 12;
                case TreeNodeType.Severity:
                    if (title == Resources.IDS_Critical || title == Resources.IDS_Important)
                        return 2;

                    if (title == Resources.IDS_Moderate)
                        return 1;

                    if (title == Resources.IDS_Low)
                        return 0;

                    return 13;
                default:
                    return 11;
            }
        }

        /// <summary>
        /// A null or empty vendor becomes the unknown-vendor caption.
        /// </summary>
        public static string GetVendorString(string vendor)
        {
            if (!string.IsNullOrEmpty(vendor))
            {
                return vendor;
            }

            return Resources.IDS_UnknownVendor;
        }

        /// <summary>
        /// Получаем строку по коду уровня серьезности патча
        /// </summary>
        public static string GetSeverityString(int severityCode)
        {
            string retVal = Resources.IDS_Undefined;

            // Codes 0 to 3 map to Critical, Important, Moderate and Low; any other code, such as
            // -1 or 4, gives the undefined caption.
            switch (severityCode)
            {
                case 0:
                    retVal = Resources.IDS_Critical;
                    break;
                case 1:
                    retVal = Resources.IDS_Important;
                    break;
                case 2:
                    retVal = Resources.IDS_Moderate;
                    break;
                case 3:
                    retVal = Resources.IDS_Low;
                    break;
                default:
                    retVal = Resources.IDS_Undefined;
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Получаем строку по коду уровня серьезности патча
        /// </summary>
        public static string GetSeverityString(string severityCode)
        {
            string retVal = Resources.IDS_Undefined;

            int result;
            // Text that does not parse as an int, null included, stays undefined; "2" gives the
            // Moderate caption.
            if (int.TryParse(severityCode, out result))
                retVal = GetSeverityString(result);

            return retVal;
        }

        /// <summary>
        /// Fills a node from the arguments, deriving its image from caption and type, so patches
        /// sharing a vendor or product reuse the first node made for that level.
        /// </summary>
        private void AddNewGroupTreeElement(string caption, string vendor, string product, string severity, TreeNodeType type, GroupTreeElement.FilterType[] filters, string id, string parentID, string dataSource)
        {
            GroupTreeElement gte = new GroupTreeElement();
            gte.ID = id;
            gte.type = type;
            gte.ParentID = parentID;
            gte.DataSource = dataSource;
            gte.ImageIndex = GetImageIndex(caption, type);
            gte.Caption = caption;
            gte.Vendor = vendor;
            gte.Product = product;
            gte.Severity = severity;
            gte.AddFilters(filters);
            gte.memberPredicate = GroupTreeElement.ApplyFilter;

            // The first node with a given ID wins; later duplicates, with their DataSource, are
            // discarded.
            if (-1 == Nodes.FindIndex(x => { return x.ID == gte.ID; }))
                Nodes.Add(gte);
        }
    }
}
