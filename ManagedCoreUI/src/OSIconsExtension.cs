/*
 * Fills a DevExpress image combo box repository with one entry per OSIcons.TreeImgIndx value, each
 * showing the image at that index of the OSIcons image list.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Painters;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using HubBetweenProducts;


namespace ManagedCoreUI 
{
    public class OSIconsExtension
    {
        //--------------------------------------------------------------
        private static List<ImageComboBoxItem> CreateItemsRange()
        {
            List<ImageComboBoxItem> items = new List<ImageComboBoxItem>();
            // Each item's image index and stored value are both the enum's integer, so a cell
            // holding that integer shows the matching OS image.
            foreach (OSIcons.TreeImgIndx val in Enum.GetValues(typeof(OSIcons.TreeImgIndx)))
            {
                ImageComboBoxItem item = new ImageComboBoxItem();
                item.ImageIndex = (int)val;
                item.Value = (int)val;
                items.Add(item);
            }
            return items;
        }
        //--------------------------------------------------------------
        //--------------------------------------------------------------
        public static void XtraEditorsRepository_SetOsIcons(RepositoryItemImageComboBox repository)
        {
            OSIcons icons = new OSIcons();

            // A new OSIcons instance supplies the image list; the items are cleared before adding,
            // so repeated calls leave one item per enum value.
            repository.SmallImages = icons.imglstOS;
            repository.Items.Clear();
            repository.Items.AddRange(CreateItemsRange());   
        }
    }
}
