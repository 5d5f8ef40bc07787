/*
 * Checks the edit box's key and line-break handling, the two PATH name checks, and that the
 * command prompt opens in a given folder. The folder test points SHELL at a generated script and
 * waits for the file that script writes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Selmevo;
using SoldaZo;
using Xunit;

namespace Tests
{
    public class Tests
    {
        class KeyBox : EditTextBox
        {
            /// <summary>
            /// The subclass exists to reach the protected OnKeyPress and report whether the box
            /// marked the key handled.
            /// </summary>
            public bool Press(char key)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                this.OnKeyPress(e);
                return e.Handled;
            }
        }

        [Fact]
        public void EnterIsSwallowed()
        {
            KeyBox box = new KeyBox();
            Assert.True(box.Press('\r'));
            Assert.False(box.Press('a'));
        }

        [Fact]
        public void LineBreaksAreStripped()
        {
            EditTextBox box = new EditTextBox();
            box.Text = "ab";
            // With the caret at 1, pasting "x\r\ny" drops the line break and inserts "xy", leaving
            // "axyb" and the caret after "y" at 3.
            box.SelectionStart = 1;
            box.Paste("x\r\ny");
            Assert.Equal("axyb", box.Text);
            Assert.Equal(3, box.SelectionStart);
            box.Text = "a\r\nb";
            Assert.Equal("ab", box.Text);
        }

        [Fact]
        public void PathVariable()
        {
            Assert.True(LocalCatalog.IsPathVariable("Path"));
            Assert.False(LocalCatalog.IsPathVariable("PATHEXT"));
            Assert.False(LocalCatalog.IsPathVariable("%PATH%"));
        }

        [Fact]
        public void PathMacro()
        {
            Assert.True(LocalCatalog.IsPathMacro("%path%"));
            Assert.False(LocalCatalog.IsPathMacro("PATH"));
        }

        [Fact]
        public void CommandPromptOpensInFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string record = folder + ".txt";
            string shell = folder + ".sh";
            Directory.CreateDirectory(folder);
            // The script writes pwd to a temporary name and then renames it, so the record only
            // appears once complete.
            File.WriteAllText(shell, "#!/bin/sh\npwd >" + record + "~\nmv " + record + "~ " + record + "\n");
            Process.Start("chmod", "+x " + shell).WaitForExit();
            Environment.SetEnvironmentVariable("SHELL", shell);
            SharedUtils.OpenCommandPrompt(folder);
            // Polls up to 50 times at 100 ms, about five seconds, for the record to appear.
            for (int i = 0; i < 50 && !File.Exists(record); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(folder, File.ReadAllText(record).Trim());
        }
    }
}
