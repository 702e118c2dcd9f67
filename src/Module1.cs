using System.IO;

namespace KV001Terminal
{
    /// <summary>
    /// The program's shared state: the settings of the serial link chosen in the window.
    /// </summary>
    static class Module1
    {
        public static string ComNum;
        public static string ComBaud;
        public static string ComAdr;
        public static string Ver;

        /// <summary>
        /// Writes the program settings, one "Name=Value" line each, creating the file's folder
        /// when it is missing.
        /// </summary>
        public static void SavePrgPar(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, new[] { "ComNum=" + ComNum, "ComBaud=" + ComBaud,
                                             "ComAdr=" + ComAdr, "Ver=" + Ver });
        }
    }
}
