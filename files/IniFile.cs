using System.Text;
using System.Runtime.InteropServices;
using System.Reflection;
using files;

namespace files
{
    /// <summary>
    /// Create a New INI file to store or load data
    /// </summary>
    class IniFile
    {
        public IniFile(string IniPath = null)
        {
            path = IniPath;
        }

        /// <summary>
        /// The path is static and shared by every IniFile instance. Constructing an IniFile only
        /// points all later static reads and writes at that file. The most recently constructed
        /// instance wins for the whole program, so a read must follow its own constructor call with
        /// no other IniFile construction in between.
        /// </summary>
        static string path;
        static string EXE = Assembly.GetExecutingAssembly().GetName().Name;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Write Data to the INI File
        /// </summary>
        /// <PARAM name="Section"></PARAM>
        /// Section name
        /// <PARAM name="Key"></PARAM>
        /// Key Name
        /// <PARAM name="Value"></PARAM>
        /// Value Name
        public static void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, path);
        }

        /// <summary>
        /// Read Data Value From the Ini File
        /// </summary>
        /// <PARAM name="Section"></PARAM>
        /// <PARAM name="Key"></PARAM>
        /// <returns></returns>
        public static string IniReadValue(string Section, string Key)
        {
            // Values longer than the 254 characters that fit in the buffer come back truncated. A
            // missing key and an empty value both return "".
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);
            return temp.ToString();

        }

        /// <summary>
        /// Delete Key In Section
        /// </summary>
        /// <PARAM name="Key"></PARAM>
        /// <PARAM name="Section"></PARAM>
        public static void DeleteKey(string Key, string Section = null)
        {
            // A null value makes the profile API remove the key. Without a section, the assembly
            // name is used as the section name.
            IniWriteValue(Section == null ? EXE : Section, Key, null);
        }

        /// <summary>
        /// Delete Section
        /// </summary>
        /// <PARAM name="Section"></PARAM>
        public static void DeleteSection(string Section = null)
        {
            // A null key makes the profile API remove the whole section.
            IniWriteValue(Section == null ? EXE : Section, null, null);
        }

        /// <summary>
        /// Check if ini Key Exists
        /// </summary>
        /// <PARAM name="Key"></PARAM>
        /// <PARAM name="Section"></PARAM>
        /// <returns></returns>
        public static bool KeyExists(string Key, string Section = null)
        {
            // A key with an empty value counts as missing.
            return IniReadValue(Section == null ? EXE : Section, Key).Length > 0;
        }
    }

    class UpdateFile
    {
        public UpdateFile(string IniPath = null)
        {
            path = IniPath;
        }

        /// <summary>
        /// This is a separate static path from IniFile's, so the settings file and the update file
        /// can both be targeted at the same time. Within this class, too, the last constructed
        /// UpdateFile decides which file every static call touches.
        /// </summary>
        static string path;
        static string EXE = Assembly.GetExecutingAssembly().GetName().Name;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Write Data to the INI File
        /// </summary>
        /// <PARAM name="Section"></PARAM>
        /// Section name
        /// <PARAM name="Key"></PARAM>
        /// Key Name
        /// <PARAM name="Value"></PARAM>
        /// Value Name
        public static void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, path);
        }

        /// <summary>
        /// Read Data Value From the Ini File
        /// </summary>
        /// <PARAM name="Section"></PARAM>
        /// <PARAM name="Key"></PARAM>
        /// <returns></returns>
        public static string IniReadValue(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);
            return temp.ToString();

        }
    }
}
