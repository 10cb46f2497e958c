using System.Drawing;
using System.Windows.Forms;


namespace CalvaTro.UI.ToolStrips
{
    /// <summary>
    /// Fallback IColorTable used when no theme table matches. Each getter reads ProfessionalColors
    /// or SystemColors at call time, so nothing is cached here and the values follow the current
    /// system palette.
    /// </summary>
    public class DefaultColorTable : IColorTable
    {
        public DefaultColorTable()
        {
        }

        //colors the tabstrip border
        public Color TabStripBorder
        {
            get
            {
                return ProfessionalColors.ImageMarginGradientEnd;
            }
        }
        //colors the tabstrip background
        public Color TabStripBackground
        {
            get
            {
                // TabStripBackground, MenuStripBackground, MenuStripImageMargin,
                // FindToolStripImageMargin, MonitorPanelBackground and ContextMenuImageMargin all
                // return this colour, so those surfaces match; changing one of them does not move
                // the others.
                return ProfessionalColors.ImageMarginGradientMiddle;
            }
        }
        //colors the tab background
        public Color SelectedTabBackgroundBegin
        {
            get
            {
                // Begin and End form the same colour pair that panelLine_Paint in PagesControl
                // uses, in reverse order.
                return ProfessionalColors.GripLight;
            }
        }
        //colors the tab background when selected
        public Color SelectedTabBackgroundEnd
        {
            get
            {
                return ProfessionalColors.ImageMarginGradientBegin;
            }
        }
        public Color SelectedTabBackground
        {
            get
            {
                // Same colour as SelectedTabShadow, so the shadow blends into a selected tab.
                return ProfessionalColors.ImageMarginRevealedGradientMiddle;
            }
        }
        public Color FocusedTabBackground
        {
            get
            {
                return ProfessionalColors.ButtonSelectedGradientBegin;
            }
        }
        //colors the tabstrip shadow
        public Color SelectedTabShadow
        {
            get
            {
                return ProfessionalColors.ImageMarginRevealedGradientMiddle;
            }
            
        }
        //colors the menustrip first underline
        public Color MenuStripFirstUnderline
        {
            get
            {
                return ProfessionalColors.MenuStripGradientBegin;
            }
            
        }
        //colors the menustrip second underline
        public Color MenuStripSecondUnderline
        {
            get
            {
                return ProfessionalColors.ImageMarginGradientBegin;
            }
            
        }
        //colors the menustrip background
        public Color MenuStripBackground
        {
            get
            {
                return ProfessionalColors.ImageMarginGradientMiddle;
            }
            
        }
        //colors the menustrip image margin
        public Color MenuStripImageMargin
        {
            get
            {
                return ProfessionalColors.ImageMarginGradientMiddle;
            }
            
        }
        //colors the top border of the secondary (supplemental) toolstrip
       
        public Color SecondaryToolStripBorder
        {
            get
            {
                // The secondary and find toolstrips share both their border and their background
                // colours.
                return ProfessionalColors.ToolStripBorder;
            }
            
        }
        //colors the background of the top part of the secondary (supplemental) toolstrip
        public Color SecondaryToolStripBackground
        {
            get
            {
                return ProfessionalColors.ImageMarginGradientBegin;
            }
            
        }
        // colors the top border of the find toolstrip
        public Color FindToolStripBorder
        {
            get
            {
                return ProfessionalColors.ToolStripBorder;
            }
            
        }
        //colors the background of the top part of the find toolstrip
        public Color FindToolStripBackground
        {
            get
            {
                return ProfessionalColors.ImageMarginGradientBegin;
            }
            
        }
        //colors the image margin of the find toolstrip
        public Color FindToolStripImageMargin
        {
            get
            {
                return ProfessionalColors.ImageMarginGradientMiddle;
            }
            
        }
        //colors the overall background of the monitor panel
        public Color MonitorPanelBackground
        {
            get
            {
                return ProfessionalColors.ImageMarginGradientMiddle;
            }
        }
        //colors the left side of the context menu (the solid part extending downwards)
        public Color ContextMenuImageMargin
        {
            get
            {
                return ProfessionalColors.ImageMarginGradientMiddle;
            }
        }

        // colors the text
        public Color Text
        {
            get
            {
                // Text, TabText and SelectedTabText all return ControlText, so this table does not
                // set selected tabs apart by text colour.
                return SystemColors.ControlText;
            }
            
        }
        //colors the text in a non-selected tab
        public Color TabText
        {
            get
            {
                return SystemColors.ControlText;
            }
            
        }
        //colors the text in a selected tab
        public Color SelectedTabText
        {
            get
            {
                return SystemColors.ControlText;
            }
            
        }
        //colors the border
        public Color Border
        {
            get
            {
                return SystemColors.Control;
            }
            
        }
        //colors the dark border
        public Color BorderDark
        {
            get
            {
                return SystemColors.ControlDark;
            }
            
        }

    }
    
}
