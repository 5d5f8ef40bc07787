/*
 * Opens the command processor in a working directory chosen by the caller, then returns without
 * keeping a handle to the started process.
 */
using System.Windows.Forms;
using System.Diagnostics;

namespace Selmevo
{
    public class SharedUtils
    {
        static string CommandProcessorFile = "cmd.exe";

        public static void OpenCommandPrompt(string workingDirectory)
        {
            ProcessStartInfo info = new ProcessStartInfo();
            info.FileName = CommandProcessorFile;
            info.WorkingDirectory = workingDirectory;
            // The returned Process is discarded, so nothing here waits on it or disposes it.
            Process.Start(info);
        }
    }
}
