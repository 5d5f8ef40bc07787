/*
 * Holds the names used for environment variables: a list separator, the PATH and PATHEXT names,
 * and the %PATH% macro form. It also offers case-insensitive checks that tell whether a name is
 * PATH or the macro.
 */
using System;

namespace SoldaZo
{
    public class LocalCatalog
    {
        // Info
        public static string ProductLink = "http://products.example/tool";
        // Misc
        public static string SeparatorString = ";";
        public static char[] SeparatorArray = SeparatorString.ToCharArray();
        // Vars
        public static string PathVariableName = "PATH";
        /// <summary>
        /// The macro is built from PathVariableName, so renaming the variable updates the macro as
        /// well.
        /// </summary>
        public static string PathVariableMacro = "%" + PathVariableName + "%";
        public static string PathExtVariableName = "PATHEXT";

        public static bool IsPathVariable(string name)
        {
            // The comparison ignores case, so "path" and "Path" both match. A null name sorts
            // before any string, so the method returns false.
            return (String.Compare(name, LocalCatalog.PathVariableName, ignoreCase: true) == 0);
        }

        public static bool IsPathMacro(string name)
        {
            return (String.Compare(name, LocalCatalog.PathVariableMacro, ignoreCase: true) == 0);
        }
    }
}
