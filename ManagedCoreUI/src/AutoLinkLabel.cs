using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;

namespace ManagedCoreUI
{
   public class AutoLinkLabel : LinkLabel
   {
      public static readonly string LINK_START = "<LINK>";
      public static readonly string LINK_END = "</LINK>";

      private System.ComponentModel.IContainer components;

      private string taggedText = string.Empty;

      public AutoLinkLabel()
         : base()
      {
         InitializeComponent();
         this.Font = new Font(this.Font.FontFamily, DpiAwareChanges(this.Font.Size));
         this.Disposed += new EventHandler(OnDisposed);
      }

      private void OnDisposed(object sender, EventArgs e)
      {
         if (this.Font != null)
         {
            this.Font.Dispose();
         }
         this.Disposed -= new EventHandler(OnDisposed);
      }

      [Category("Appearance")]
      [Localizable(true)]
      public string TaggedText
      {
         get { return taggedText; }
         set
         {
            taggedText = value;
            String sText = value;
            // Make sure all the static text gets displayed
            this.Text = value;

            if (value.Contains(LINK_START))
            {
               // Strip the link tags and remember these values for determining find place
               int iLinkStart = sText.IndexOf(LINK_START);
               sText = sText.Remove(iLinkStart, LINK_START.Length);
               int iLinkEnd = sText.IndexOf(LINK_END);
               // IndexOf runs after the start tag is removed, so iLinkEnd is already a position in
               // the stripped text. For "Go <LINK>here</LINK>", the link starts at 3 and the end
               // tag is found at 7, giving LinkArea(3, 4). Only the first tagged section is
               // handled. A start tag with no end tag makes IndexOf return -1, and Remove then
               // throws.
               sText = sText.Remove(iLinkEnd, LINK_END.Length);
               // Configure the link
               this.LinkArea = new LinkArea(iLinkStart, iLinkEnd - iLinkStart);
            }
            else
            {
               // A zero-length area leaves no part of the text clickable.
               this.LinkArea = new LinkArea(0, 0);
            }

            // Display the stripped down text (with only the remaining static text)
            this.Text = sText;
         }
      }

      private const int CONST_DESIGN_TIME_DPI = 96;

      private float DpiAwareChanges(float originalDimension)
      {
         float originalDimensionRet = originalDimension;
         int dpiX;
         using (Graphics graphics = this.CreateGraphics())
         {
            dpiX = (int)graphics.DpiX;
         }
         if (dpiX > CONST_DESIGN_TIME_DPI)
         {
            // Fonts only grow, never shrink. At 144 DPI a 9pt font becomes 9 * 144 / 96 = 13.5pt.
            originalDimensionRet = originalDimension * dpiX / CONST_DESIGN_TIME_DPI;
         }
         return originalDimensionRet;
      }
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }

         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
      }

      #endregion
   }
}
