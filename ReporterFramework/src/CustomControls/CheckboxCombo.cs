/*
 * A multi-select drop-down: a read-only text row shows the checked entries of a hidden checked
 * list, each quoted and joined by the operator resource text, or a grey hint when none is checked.
 * Opening moves the list onto the top-level control and installs a mouse hook on the UI thread
 * that closes it on a button press elsewhere or when the row moves. Every check change reaches
 * SetMainText through ItemCheck, which rebuilds the text, toggles the clear picture and raises
 * ValueChanged. ShowCheckboxesList and HideCheckboxesList must alternate, because the first saves
 * the parent, bounds and hook handle that the second restores and frees.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using NorveRio;
using Properties = ReporterFramework.Properties;

namespace CustomControls
{
    public partial class CheckboxCombo : UserControl
    {

        public delegate void ValueChangedDelegate(int index, bool isChecked);

        public event ValueChangedDelegate ValueChanged;

        /// <summary>
        /// Called from SetMainText after the text is rebuilt, so handlers see the updated display.
        /// </summary>
        public void OnValueChanged(int index, bool isChecked)
        {
            if (ValueChanged != null)
            {
                ValueChanged(index, isChecked);
            }
        }

        /// <summary>
        /// StartHook passes the literal 7, which is the WH_MOUSE value here.
        /// </summary>
        public enum WHookingCodes
        {
            WH_MSGFILTER = (-1),
            WH_JOURNALRECORD = 0,
            WH_JOURNALPLAYBACK = 1,
            WH_KEYBOARD = 2,
            WH_GETMESSAGE = 3,
            WH_CALLWNDPROC = 4,
            WH_CBT = 5,
            WH_SYSMSGFILTER = 6,
            WH_MOUSE = 7,
            WH_HARDWARE = 8,
            WH_DEBUG = 9,
            WH_SHELL = 10,
            WH_FOREGROUNDIDLE = 11,
            WH_CALLWNDPROCRET = 12,
            WH_KEYBOARD_LL = 13,
            WH_MOUSE_LL = 14
        }

        /// <summary>
        /// A WH_MOUSE hook receives the mouse message identifier in wParam, so Hook compares wParam
        /// against these values.
        /// </summary>
        public enum WMessages
        {
            WM_LBUTTONDOWN = 0x201,
            WM_LBUTTONUP = 0x202,
            WM_LBUTTONDBLCLK = 0x203,
            WM_RBUTTONDOWN = 0x204,
            WM_RBUTTONUP = 0x205,
            WM_RBUTTONDBLCLK = 0x206
        }

        /// <summary>
        /// Mirrors the Win32 MOUSEHOOKSTRUCT that a WH_MOUSE hook receives through lParam: the
        /// cursor point in screen coordinates, the target window, the hit-test code and extra info.
        /// Sequential layout keeps the fields in declaration order for Marshal.PtrToStructure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct HOOKSTRUCTURE
        {
            public Point pt;
            public IntPtr hwnd;
            public int wHitTestCode;
            public IntPtr dwExtraInfo;
        }

        public delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowsHookEx(int hookid, HookProc pfnhook, IntPtr hinst, int threadid);

        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern IntPtr CallNextHookEx(IntPtr hhook, Int32 code, IntPtr wparam, IntPtr lparam);

        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern bool UnhookWindowsHookEx(IntPtr hhook);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern int GetCurrentThreadId();

        /// <summary>
        /// Keeps the hook delegate from being collected while Windows holds a pointer to it. It is
        /// allocated in StartHook and freed in StopHook.
        /// </summary>
        GCHandle m_hProc = new GCHandle();

        /// <summary>
        /// Handle returned by SetWindowsHookEx. It is passed to CallNextHookEx and
        /// UnhookWindowsHookEx and reset to zero after unhooking.
        /// </summary>
        IntPtr m_hHook = IntPtr.Zero;

        /// <summary>
        /// True between ShowCheckboxesList and HideCheckboxesList. pbList_Click toggles on this
        /// flag, and Hook closes the list only while it is set.
        /// </summary>
        bool m_bDropDownVisible = false;

        /// <summary>
        /// Where the list lives when closed. It is saved on opening so that closing can move the
        /// list back, together with m_oldBounds.
        /// </summary>
        Control m_oldParent;

        Rectangle m_oldBounds;

        /// <summary>
        /// Screen rectangle of the background text box at opening. Hook closes the list when the
        /// current rectangle differs, for example after the form is dragged.
        /// </summary>
        Rectangle m_comboInitialBounds;

        int m_defaultListHeight;

        /// <summary>
        /// Adding or removing items here does not refresh the text row, which changes only on the
        /// next ItemCheck.
        /// </summary>
        public CheckedListBox.ObjectCollection Items
        {
            get { return this.chklstValues.Items; }
        }

        public CheckboxCombo()
        {
            try
            {
                InitializeComponent();
                this.checkAllToolStripMenuItem.Text = Properties.Resources.IDS_MnuCheckAll;
                this.uncheckAllToolStripMenuItem.Text = Properties.Resources.IDS_MnuUncheckAll;

                this.chklstValues.Items.Clear();
                this.chklstValues.Visible = false;
                // Shrinks the control to the text row. The list, placed at Top 19 by the designer,
                // stays outside the control's visible area until opening moves it.
                this.Height = this.txtBk.Height;
                this.pbClear.Visible = false;

                // With no items nothing is checked, so this shows the hint. No ValueChanged
                // handler can be attached yet during construction.
                SetMainText(0, false);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}",ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the text row, treating the item at index as having bNewState. ItemCheck fires
        /// before CheckedListBox stores the new state, so GetItemChecked would still return the old
        /// value for that item.
        /// </summary>
        private void SetMainText(int index, bool bNewState)
        {
            int value = 0;
            txtValue.Text = "";

            for (int i = 0; i < this.chklstValues.Items.Count; i++ )
            {
                // check/uncheck value based on index
                if ((i == index && bNewState != false) || //means index is explicitly checked
                    ((i != index) && (this.chklstValues.GetItemChecked(i)))) // or the previous state is checked
                {
                    txtValue.Text += string.Format("\"{0}\" {1} ", this.chklstValues.GetItemText(this.chklstValues.Items[i]), Properties.Resources.IDS_OROperator);
                    value++;
                }
            }

            switch (value)
            {
                case 0:
                    txtValue.Text = Properties.Resources.IDS_HintSelectValues;
                    txtValue.ForeColor = Color.Silver;
                    txtValue.Font = new Font(txtValue.Font, FontStyle.Italic);
                    this.pbClear.Visible = false;
                    break;
                default:
                    // Removes the final space, operator and space, which is the operator length
                    // plus two characters. For example, with B checked and C being checked, the
                    // loop ends with "C", a space, the operator and a space, and this cut leaves
                    // the text ending at "C".
                    txtValue.Text = txtValue.Text.Substring(0, txtValue.Text.Length - Properties.Resources.IDS_OROperator.Length - 2);
                    txtValue.ForeColor = SystemColors.WindowText;
                    // Resets the image that pbClear_MouseHover may have swapped to the raised
                    // version.
                    this.pbClear.Image = Properties.Resources.filterClear;
                    txtValue.Font = new Font(txtValue.Font, FontStyle.Regular);
                    this.pbClear.Visible = true;
                    break;
            }

            OnValueChanged(index, bNewState);
        }

        /// <summary>
        /// Puts the list back in this control, hidden and at the bounds saved by
        /// ShowCheckboxesList, then removes the hook.
        /// </summary>
        private void HideCheckboxesList()
        {
            pbList.Image = Properties.Resources.filterDropDown;
            m_bDropDownVisible = false;

            this.chklstValues.SendToBack();
            this.chklstValues.Visible = false;

            this.chklstValues.Parent = m_oldParent;
            this.chklstValues.Bounds = m_oldBounds;

            StopHook();

        }

        private void ShowCheckboxesList()
        {
            // The helper combo is never shown. It gets one blank item per entry, and its
            // DropDownHeight becomes the list height.
            this.cmbHelper.Items.Clear();
            int index;
            for (index = 0; index < this.chklstValues.Items.Count; index++)
            {
                this.cmbHelper.Items.Add("");
            }

            m_defaultListHeight = this.cmbHelper.DropDownHeight;
            pbList.Image = Properties.Resources.filterDropDownPushed;
            m_bDropDownVisible = true;

            this.chklstValues.Height = m_defaultListHeight;

            m_oldParent = this.chklstValues.Parent;
            m_oldBounds = this.chklstValues.Bounds;

            // RectangleToScreen maps Bounds as if it were in the list's own client coordinates, so
            // Left and Top are added once. The Offset then subtracts Top and adds Left minus 2.
            // With the designer location (0,19), Y ends at the list's own screen top and X ends 2
            // pixels left of it.
            Rectangle rectValues = this.chklstValues.RectangleToScreen(this.chklstValues.Bounds);
            m_comboInitialBounds = this.txtBk.RectangleToScreen(this.txtBk.Bounds);

            rectValues.Offset(chklstValues.Left - 2, -1 * this.chklstValues.Top);

            // On the top-level control the list is no longer clipped by this control, whose height
            // is only the text row.
            this.chklstValues.Parent = this.TopLevelControl;
            this.chklstValues.Bounds = this.TopLevelControl.RectangleToClient(rectValues);
            this.chklstValues.BringToFront();
            this.chklstValues.Visible = true;

            StartHook();

        }

        /// <summary>
        /// An out-of-range index returns false instead of throwing.
        /// </summary>
        public bool GetItemChecked(int index)
        {
            bool result = false;

            try
            {
                if (index >= 0 && index < this.chklstValues.Items.Count)
                {
                    result = this.chklstValues.GetItemChecked(index);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}",ex.Message);
            }

            return result;
        }

        /// <summary>
        /// An out-of-range index is ignored. A real change raises ItemCheck, which updates the text
        /// and raises ValueChanged.
        /// </summary>
        public void SetItemChecked(int index, bool bChecked)
        {
            try
            {
                if (index >= 0 && index < this.chklstValues.Items.Count)
                {
                    this.chklstValues.SetItemChecked(index, bChecked);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}",ex.Message);
            }

        }

        /// <summary>
        /// Returns the display text from GetItemText, or "" for an out-of-range index or on error.
        /// </summary>
        public string GetItemValue(int index)
        {
            string value = "";
            try
            {
                if (index >= 0 && index < this.chklstValues.Items.Count) 
                {
                    value = this.chklstValues.GetItemText(this.chklstValues.Items[index]);
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}",ex.Message);
                value = "";
            }
            
            return value;
        }

        /// <summary>
        /// The hook is limited to the current thread, so only mouse messages for this UI thread's
        /// windows reach Hook. A thread hook needs no module handle.
        /// </summary>
        private void StartHook()
        {
            HookProc hp = new HookProc(Hook);
            m_hProc = GCHandle.Alloc(hp);
            m_hHook = SetWindowsHookEx(7, hp, System.IntPtr.Zero, GetCurrentThreadId());
        }

        /// <summary>
        /// Must follow StartHook, because it frees the GCHandle that StartHook allocated.
        /// </summary>
        private void StopHook()
        {

            UnhookWindowsHookEx(m_hHook);
            m_hProc.Free();
            m_hHook = IntPtr.Zero;
        }

        /// <summary>
        /// The outer test passes for every message except a left or right press on the list or its
        /// context menu, so presses inside keep the list open. The list then closes if it is open,
        /// the target is not the arrow picture, and either a button was pressed or the row has
        /// moved. For example, a left press on another window closes it, and so does a mouse move
        /// over the list after the form was dragged.
        /// </summary>
        private IntPtr Hook(int code, IntPtr wparam, IntPtr lparam)
        {
            HOOKSTRUCTURE hookedstructure = (HOOKSTRUCTURE)Marshal.PtrToStructure(lparam, typeof(HOOKSTRUCTURE));
            
            if ((!(hookedstructure.hwnd == this.chklstValues.Handle) &&
                !(hookedstructure.hwnd == this.ctxmnuChkLst.Handle)) // not inside of the list
                || (!(wparam == (IntPtr)WMessages.WM_LBUTTONDOWN) // not pressing on list items
                && !(wparam == (IntPtr)WMessages.WM_RBUTTONDOWN)))
            {
                // check if the current CheckboxCombo has changed position
                Rectangle checkBoxComboInitialBounds = this.txtBk.RectangleToScreen(this.txtBk.Bounds);

                // The arrow picture is left to pbList_Click, which toggles. Closing the list here
                // as well would let that click reopen it.
                if (m_bDropDownVisible && hookedstructure.hwnd != this.pbList.Handle)
                {
                    if (wparam == (IntPtr)WMessages.WM_LBUTTONDOWN
                        || wparam == (IntPtr)WMessages.WM_RBUTTONDOWN
                        || (checkBoxComboInitialBounds != m_comboInitialBounds))
                    {
                        HideCheckboxesList();
                    }
                }
                
            }
            // Always passes the message on, so other hooks run and the message is still delivered.
            return CallNextHookEx(m_hHook, code, wparam, lparam);
        }        
        
        private void pbList_Click(object sender, EventArgs e)
        {
            if (!m_bDropDownVisible)
            {
                ShowCheckboxesList();
            }
            else
            {
                HideCheckboxesList();
            }
        }

        private void chklstValues_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e != null)
            {
                SetMainText(e.Index, e.NewValue == CheckState.Checked);
            }
        }

        private void pbClear_MouseHover(object sender, EventArgs e)
        {
            if (this.pbClear.Visible)
            {
                this.pbClear.Image = Properties.Resources.filterClearRaised;
            }

        }

        /// <summary>
        /// Each item whose state changes raises ItemCheck, so SetMainText and ValueChanged run once
        /// per changed item. The last change shows the hint and hides this picture.
        /// </summary>
        private void pbClear_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklstValues.Items.Count; i++)
            {
                chklstValues.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        private void checkAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklstValues.Items.Count; i++)
            {
                chklstValues.SetItemCheckState(i, CheckState.Checked);
            }
        }

        private void uncheckAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chklstValues.Items.Count; i++)
            {
                chklstValues.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        /// <summary>
        /// Keeps the list as wide as the background box, which is anchored left and right and
        /// widens with the control.
        /// </summary>
        private void txtBk_Resize(object sender, EventArgs e)
        {
            chklstValues.Width = this.txtBk.Width;
        }

        /// <summary>
        /// A click on the text only opens the list. Closing is left to the hook and the arrow
        /// picture.
        /// </summary>
        private void txtValue_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (!chklstValues.Visible)
                {
                    ShowCheckboxesList();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}",ex.Message);
            }
            
        }

        public void SetEnabledState(bool enabled)
        {
            txtValue.Enabled = enabled;
            this.Enabled = enabled;
            if (txtValue.Enabled)
            {
                txtValue.BackColor = this.BackColor;
            }
            else
            {
                txtValue.BackColor = SystemColors.Control;
            }
        }
    }
}
