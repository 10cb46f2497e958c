/*
 * Adds one styled line of report text, with an optional picture before it, to a rich-edit document
 * at a given position. Both constructors do all the work at once, so creating a StatusLine inserts
 * its content right away. Each document edit is marshalled to the control's UI thread through
 * Invoke. The first step places the caret and inserts the picture. The second inserts the text and
 * sets the paragraph indent. The inserted picture and text range are kept as properties so callers
 * can find them later.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Logging;
using System;
using System.Drawing;
using System.IO;

namespace AgentDiagnosticUI
{
    public class StatusLine
    {
        static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        RichEditControl _richEditControl = null;

        public string Text { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public string ImageFile { get; set; }
        /// <summary>
        /// Null when no image file was given, or when InsertPicture could not load it.
        /// </summary>
        public DocumentImage Image { get; private set; }
        /// <summary>
        /// Null when Text was empty or inserting it failed. AppendText then returns no range.
        /// </summary>
        public DocumentRange TextRange { get; private set;}

        /// <summary>
        /// Uses a zero left and right indent.
        /// </summary>
        public StatusLine(RichEditControl richEditControl, DocumentPosition position, string text, Font font, Color foreColor, string imageFile)
            :this(richEditControl, position, text, font, foreColor, imageFile, 0.0f, 0.0f)
        {
            
        }
 
        public StatusLine(RichEditControl richEditControl, DocumentPosition position, string text, Font font, Color foreColor, string imageFile, float leftIndent, float rightIndent = 0.0f)
        {
            _richEditControl = richEditControl;
            Text = text;
            Font = font;
            ForeColor = foreColor;
            ImageFile = imageFile;

            // The caret is moved first because InsertPicture inserts at the caret. AppendText
            // falls back to the caret when there is no picture.
            _richEditControl.Invoke(new Action(() =>
            {
                _richEditControl.Document.CaretPosition = position;

                if (!String.IsNullOrEmpty(imageFile))
                {
                    Image = InsertPicture(_richEditControl.Document.CaretPosition);
                }
            }));

            // When already on the UI thread, Control.Invoke runs the delegate directly. That is
            // why the nested Invoke inside AppendText does not deadlock here.
            _richEditControl.Invoke(new Action(() =>
            {   // Inserts Text and Sets Paragraph Indent
                _richEditControl.Document.BeginUpdate();
                TextRange = AppendText();
                Utils.AdjustParagraphIndent(_richEditControl, TextRange, leftIndent, leftIndent);
                _richEditControl.Document.EndUpdate();
            }));
        }

        /// <summary>
        /// Returns null when the file does not exist. Any exception from loading or inserting the
        /// image is logged and also gives null, so a bad picture never stops the text from being
        /// added.
        /// </summary>
        DocumentImage InsertPicture(DocumentPosition position)
        {
            DocumentImage docImage = null;

            try
            {
                if (File.Exists(ImageFile))
                {
                    docImage  = _richEditControl.Document.InsertImage(_richEditControl.Document.CaretPosition, DocumentImageSource.FromFile(ImageFile));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return docImage;
        }

        /// <summary>
        /// AppendText inserts at the caret, after the image when one was inserted, so the text
        /// stays on the same line as the image.
        /// </summary>
        DocumentRange AppendText()
        {
            DocumentRange docTextRange = null;

            _richEditControl.Invoke(new Action(() =>
            {
                try
                {
                    if (!String.IsNullOrEmpty(Text))
                    {
                        docTextRange = _richEditControl.Document.InsertText(Image != null ? Image.Range.End : _richEditControl.Document.CaretPosition, Text);
                        
                        // Only the font name, size, colour, bold and italic are copied onto the
                        // new range. Other Font settings, such as underline, are not applied.
                        CharacterProperties characterStyle = _richEditControl.Document.BeginUpdateCharacters(docTextRange);
                        characterStyle.FontName = Font.OriginalFontName;
                        characterStyle.FontSize = Font.Size;
                        characterStyle.ForeColor = ForeColor;
                        characterStyle.Bold = Font.Bold;
                        characterStyle.Italic = Font.Italic;

                        _richEditControl.Document.EndUpdateCharacters(characterStyle);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }));

            return docTextRange;
        }
    }    
}
