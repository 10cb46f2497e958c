/*
 * A WebBrowser that opens clicked links outside the control: after each document loads, every
 * anchor gets a click handler, which passes absolute http, https and mailto addresses to the shell
 * and cancels the click's default action.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Permissions;
using System.Windows.Forms;

namespace ManagedCoreUI
{
    public class LanguardWebBrowser : WebBrowser
    {
        private System.ComponentModel.IContainer components;

        public LanguardWebBrowser()
        {
            InitializeComponent();
        }

        private void LanguardWebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            var doc = Document;
            if (doc == null)
                return;
            // Handlers go only on the anchors present when the document completes; anchors added
            // later get none.
            var elements = doc.GetElementsByTagName("a");
            foreach (var element in elements)
            {
                ((HtmlElement)element).Click += new HtmlElementEventHandler(LanguardWebBrowser_LinkClicked);
            }
        }

        private void LanguardWebBrowser_LinkClicked(object sender, HtmlElementEventArgs e)
        {
            string url = ((HtmlElement)sender).GetAttribute("href");
            Uri uri;
            // Only absolute http, https or mailto URIs are launched; blank, relative or
            // other-scheme addresses are ignored.
            if (!string.IsNullOrWhiteSpace(url) && Uri.TryCreate(url, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto))
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }

            // Returning false cancels the click's default action for every link, including ones
            // not launched, so the page itself does not follow the link.
            e.ReturnValue = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // LanguardWebBrowser
            // 
            this.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.LanguardWebBrowser_DocumentCompleted);
            this.ResumeLayout(false);
        }
    }
}
