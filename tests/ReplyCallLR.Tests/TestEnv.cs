using System;
using System.IO;
using System.Reflection;
using Xunit;

// The program keeps its state in statics (Program, LastErrorMng, the logs): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReplyCallLR.Tests
{
    /// <summary>
    /// Points the program's data folder (Util.getDataDirectoryPath, under LocalApplicationData)
    /// at a temporary folder for the whole test run, and reads private members of the forms.
    /// </summary>
    static class TestEnv
    {
        public static readonly string DataDir;
        public static readonly string IniPath;
        public static readonly string OutDir = AppDomain.CurrentDomain.BaseDirectory;

        static TestEnv()
        {
            string home = Path.Combine(Path.GetTempPath(), "replycall-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            DataDir = Path.Combine(home, "RemoteReplyCall");
            IniPath = Path.Combine(DataDir, "ReplyCallLR.ini");
            Directory.CreateDirectory(DataDir);
            Directory.SetCurrentDirectory(OutDir);   // FRMMain_Load reads ./Img/setting.gif
        }

        /// <summary>Puts the INI shipped with the program in place.</summary>
        public static void InstallDefaultIni()
        {
            File.Copy(Path.Combine(OutDir, "ReplyCallLR.ini"), IniPath, true);
        }

        public static string IniValue(string key)
        {
            foreach (string line in File.ReadAllLines(IniPath))
            {
                if (line.StartsWith(key + "=")) return line.Substring(key.Length + 1);
            }
            return null;
        }

        public static string ErrorLogText()
        {
            string[] logs = Directory.GetFiles(Path.Combine(DataDir, "log"), "REPLY_error*");
            return logs.Length == 0 ? "" : File.ReadAllText(logs[0]);
        }

        public static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        public static void Call(object obj, string name, params object[] args)
        {
            obj.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }
    }
}
