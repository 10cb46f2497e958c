using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalvaTro.UI
{
    /// <summary>
    /// A link of an actions panel. StartsGroup leaves a gap above it.
    /// </summary>
    public class ActionLinkLabel : LinkLabel
    {
        public bool StartsGroup { get; set; }
    }

    /// <summary>
    /// The links of an actions panel, in the order they are shown; adding one places it on the
    /// panel.
    /// </summary>
    public class ActionsList : Collection<ActionLinkLabel>
    {
        private readonly Control owner;

        public ActionsList(Control owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, ActionLinkLabel item)
        {
            base.InsertItem(index, item);
            owner.Controls.Add(item);
            owner.PerformLayout();
        }
    }

    /// <summary>
    /// A titled panel of action links, stacked under the title.
    /// </summary>
    public class ActionsNavigationPanel : Panel
    {
        private const int groupGap = 8;
        private readonly Label titleLabel = new Label();
        private readonly ActionsList actionsList;

        public ActionsNavigationPanel()
        {
            actionsList = new ActionsList(this);
            titleLabel.Dock = DockStyle.Top;
            titleLabel.Font = new Font(Font, FontStyle.Bold);
            titleLabel.Height = 20;
            titleLabel.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(titleLabel);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ActionsList ActionsList
        {
            get { return actionsList; }
        }

        public string Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int top = titleLabel.Bottom + 2;
            foreach (ActionLinkLabel link in actionsList)
            {
                if (!link.Visible)
                    continue;
                if (link.StartsGroup)
                    top += groupGap;
                link.Location = new Point(10, top);
                top += link.Height + 2;
            }
        }
    }
}
