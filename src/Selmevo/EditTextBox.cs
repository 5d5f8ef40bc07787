using System;
using System.Windows.Forms;

namespace Selmevo
{
    public class EditTextBox : TextBox
    {
        // Constructor

        public EditTextBox()
        {
            // Enter is swallowed here; line breaks that arrive by paste are stripped by
            // PostProcessText instead.
            this.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            this.TextChanged += new EventHandler(PostProcessText);
        }

        // Event Handlers

        protected void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            // Process any key input to this text box
            if (e.KeyChar == '\r') // Handle Enter key press
            {
                // Don't add this string (return character) into the box
                e.Handled = true;
            }
        }

        protected void PostProcessText(object sender, EventArgs e)
        {
            if (this.Text.Contains(EditTextBox.newlineString))
            {
                int current = this.SelectionStart;
                int old_length = this.Text.Length;
                // Setting Text raises TextChanged again, but no newline remains, so the second
                // call does nothing.
                this.Text = this.Text.Replace(EditTextBox.newlineString, "");
                // Move the caret back by the characters removed, e.g. "ab\r\ncd" with caret 4
                // becomes "abcd" with caret 4 - 2 = 2.
                this.SelectionStart = Math.Max(0, current - (old_length - this.Text.Length));
            }
        }

        // The default string for a line break in a Text control is always a carriage return and line feed
        public static string newlineString = "\r\n";
    }
}
