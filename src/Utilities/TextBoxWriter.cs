/*
 * Appends log entries to the one RichTextBox passed to Initialize, marshalling each append to the
 * box's thread and optionally bolding the entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obmelor.Utilities
{
    public class TextBoxWriter
    {
        static Font _boldFont;
        static RichTextBox _box;

        public static void Write(string text, bool bold)
        {
            if (_box != null)
            {
                string[] separators = new[] { "\r", "\n" };

                // Splitting on CR and LF and joining with nothing removes line breaks, so ab,
                // CRLF, cd becomes abcd; text made only of breaks ends up empty and returns here.
                string[] lines = text.Split(separators, StringSplitOptions.RemoveEmptyEntries);

                text = string.Join(string.Empty, lines);

                if (text.Equals(string.Empty))
                    return;

                // Only text exactly one space long becomes the word Space; other text with spaces
                // passes unchanged.
                if (text == " ")
                {
                    text = "Space";
                }

                _box.Invoke(new MethodInvoker(() =>
                {
                    //Make sure there isn't an empty statement and make sure that the space that is passed is allowed added.
                    if (!text.Equals(string.Empty))
                    {
                        AppendText(text, bold);
                        _box.ScrollToCaret();
                    }
                }));
            }
        }

        public static void Initialize(RichTextBox box)
        {
            _box = box;
            _boldFont = new Font("Segoe UI", 7, FontStyle.Bold, GraphicsUnit.Point);
        }

        private static void AppendText(string text, bool makeBold)
        {
            string newText;

            // A bold entry, or the first one in an empty box, starts with a newline; every entry
            // ends with one.
            if (_box.TextLength > 0 && !makeBold)
                newText = text + "\n";
            else
                newText = "\n" + text + "\n";

            _box.AppendText(newText);

            if (makeBold)
            {
                // The text now ends with a newline, so the entry is second to last in Lines: after
                // a then bold B the lines are a, empty, B, empty, and index 2 selects B.
                int start = _box.GetFirstCharIndexFromLine(_box.Lines.Length - 2);
                int length = _box.Lines[_box.Lines.Length - 2].Length;

                _box.Select(start, length);
                _box.SelectionFont = _boldFont;
            }
        }

        public static void Reset()
        {
            _box.Clear();
        }
    }
}
