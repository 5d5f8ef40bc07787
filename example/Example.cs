/*
 * Shows a window whose title reflects the box's text and whose button opens a command prompt at
 * that text.
 */
using System;
using System.Windows.Forms;
using Selmevo;
using SoldaZo;

namespace Example
{
    public class ExampleForm : Form
    {
        public ExampleForm()
        {
            EditTextBox box = new EditTextBox();
            Button button = new Button();
            box.Dock = DockStyle.Top;
            button.Dock = DockStyle.Bottom;
            button.Text = "Command prompt";
            // The variable check runs first; per the tests, "%PATH%" fails it but passes the macro
            // check, so the title reads "PATH macro".
            box.TextChanged += (sender, e) => this.Text = LocalCatalog.IsPathVariable(box.Text) ? "PATH variable" : LocalCatalog.IsPathMacro(box.Text) ? "PATH macro" : box.Text;
            button.Click += (sender, e) => SharedUtils.OpenCommandPrompt(box.Text);
            this.Controls.Add(box);
            this.Controls.Add(button);
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new ExampleForm());
        }
    }
}
