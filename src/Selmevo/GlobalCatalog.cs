/*
 * Shared static constants: two link strings and the platform directory separator, in both string
 * and char form.
 */
using System.IO;

namespace Selmevo
{
    public class GlobalCatalog
    {
        public static string CompanyLink = "http://company.example";
        public static string ContactLink = "http://contact.example";
        public static string FolderSeparator = Path.DirectorySeparatorChar.ToString();
        /// <summary>
        /// This relies on FolderSeparator being set first, since static initializers run in textual
        /// order.
        /// </summary>
        public static char FolderSeparatorChar = FolderSeparator.ToCharArray()[0];
    }
}
