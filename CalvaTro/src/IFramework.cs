/*
 * Defines the services a host exposes to its pages and plugins: data and computer tree access,
 * request routing between sender and recipient ids, status bar and bottom note bar control, a
 * string-keyed shared object store, menu item state and page history. BottomNoteType tags the
 * severity or purpose of a bottom note.
 */
using System;
using CommonUtils;

using CalvaTro.UI;
using FrameworkLib.Communication;
using System.Windows.Forms;
using CalvaTro.Utils;

namespace CalvaTro
{
    public enum BottomNoteType
    {
        Error = 0,
        Warning,
        Information,
        Help
    }

    public interface IFramework
    {
        CommonUtils.GenericDbConnection DBConnection { get; }
        FrameworkLib.Communication.IComputerTree ComputersTree { get; }
        FrameworkLib.Communication.ISearchBar SearchBar { get; }
        ServicesManager ServicesManager { get; }

        bool IsLicensed { get; }


        PageControl GetPagePart(string id);

        object SendRequest(string senderId, string recipientId, string method, bool bringToFront, params object[] list);
        /// <summary>
        /// Same as the overload above, plus a loadPlugin flag that the shorter overload does not
        /// take.
        /// </summary>
        object SendRequest(string senderId, string recipientId, string method, bool bringToFront, bool loadPlugin, params object[] list);
        void BroadcastRequest(string senderId, string method, params object[] list);

        void SetStatusBar(string text, int progress, bool marquee);
        void SetStatusBarEx(string text, byte section);


        /// <summary>
        /// Presents an note with notifications, so that the user may attend to the subject.
        /// </summary>
        void ShowBottomNoteBar(string text, BottomNoteType type, EventHandler handler);

        /// <summary>
        /// Closes the warning bar forcibly
        /// </summary>
        void HideBottomNoteBar();

        /// <summary>
        /// Reports the note bar's current visibility, text and type through out parameters rather
        /// than a return value.
        /// </summary>
        void GetBottomNoteBarInfo(out bool Visible, out string Text, out BottomNoteType Type);



        void SetSharedObject(string key, object value);
        object GetSharedObject(string key);


        void SetMenuItemState(string id, bool enabled, bool visible);
        void SetStatusBarSaveImage(bool visible);
        void RefreshMainFormTitle();


        void AddPageToHistory(string pageID);
        void AddPageToHistory(HistoryEntry histEntry);

    }
}
