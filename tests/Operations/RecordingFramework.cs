/*
 * Implements IFramework for page tests. GetPagePart serves parts from the Parts dictionary, and
 * SendRequest appends "sender>recipient:method" to Requests. All other members are inert:
 * properties return null, IsLicensed is a plain settable flag, and the void methods do nothing.
 */
using System;
using System.Collections.Generic;
using CalvaTro;
using CalvaTro.UI;
using CalvaTro.Utils;

namespace Tests.Operations
{
    /// <summary>
    /// The console host as the page tests need it (the shell hands pages an IFramework): page parts
    /// by id, and a record of the requests pages send.
    /// </summary>
    public class RecordingFramework : IFramework
    {
        /// <summary>
        /// Tests fill this before the page asks for a part; an id with no entry gives null.
        /// </summary>
        public readonly Dictionary<string, PageControl> Parts = new Dictionary<string, PageControl>();
        public readonly List<string> Requests = new List<string>();

        public CommonUtils.GenericDbConnection DBConnection { get { return null; } }
        public FrameworkLib.Communication.IComputerTree ComputersTree { get { return null; } }
        public FrameworkLib.Communication.ISearchBar SearchBar { get { return null; } }
        public ServicesManager ServicesManager { get { return null; } }
        public bool IsLicensed { get; set; }

        public PageControl GetPagePart(string id)
        {
            PageControl part;
            return Parts.TryGetValue(id, out part) ? part : null;
        }

        /// <summary>
        /// Arguments and bringToFront are not recorded, so tests can only check who asked whom for
        /// which method.
        /// </summary>
        public object SendRequest(string senderId, string recipientId, string method, bool bringToFront, params object[] list)
        {
            Requests.Add(senderId + ">" + recipientId + ":" + method);
            return null;
        }

        /// <summary>
        /// Forwards to the other overload so both record requests in the same way; loadPlugin is
        /// ignored.
        /// </summary>
        public object SendRequest(string senderId, string recipientId, string method, bool bringToFront, bool loadPlugin, params object[] list)
        {
            return SendRequest(senderId, recipientId, method, bringToFront, list);
        }

        public void BroadcastRequest(string senderId, string method, params object[] list) { }
        public void SetStatusBar(string text, int progress, bool marquee) { }
        public void SetStatusBarEx(string text, byte section) { }
        public void ShowBottomNoteBar(string text, BottomNoteType type, EventHandler handler) { }
        public void HideBottomNoteBar() { }
        /// <summary>
        /// Out parameters must be assigned, so this reports a hidden bar with no text.
        /// </summary>
        public void GetBottomNoteBarInfo(out bool Visible, out string Text, out BottomNoteType Type) { Visible = false; Text = null; Type = BottomNoteType.Error; }
        public void SetSharedObject(string key, object value) { }
        public object GetSharedObject(string key) { return null; }
        public void SetMenuItemState(string id, bool enabled, bool visible) { }
        public void SetStatusBarSaveImage(bool visible) { }
        public void RefreshMainFormTitle() { }
        public void AddPageToHistory(string pageID) { }
        public void AddPageToHistory(HistoryEntry histEntry) { }
    }
}
