using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolutionCenter.DataClasses;

namespace SolutionCenter
{
    /// <summary>
    /// Appends a dated line per action to SolutionCenter.log beside the executable. Log also
    /// records who is online in the config tool: a "Logon" of the config tool sets the account
    /// online, its "Logoff" and "ForceLogoff" set it offline.
    /// </summary>
    public static class Logger
    {
        private const string ConfigSource = "[SolutionCenterConfig]";

        private static string FileName
        {
            get { return Application.StartupPath + @"\SolutionCenter.log"; }
        }

        public static void Log(string action, string adName, string source, AccessConfiguration.AccessValue user)
        {
            WriteLine(action + "  " + adName + "  " + user.Name + "  " + source);

            if (source == ConfigSource && (action == "Logon" || action == "Logoff" || action == "ForceLogoff"))
            {
                SetLoggedOnConfig(adName, action == "Logon");
            }
        }

        public static void LogError(string action, string adName, string source, string message, AccessConfiguration.AccessValue user)
        {
            WriteLine("ERROR  " + action + "  " + adName + "  " + user.Name + "  " + source + "  " + message);
        }

        private static void WriteLine(string text)
        {
            File.AppendAllText(FileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + text + Environment.NewLine);
        }

        private static void SetLoggedOnConfig(string adName, bool loggedOn)
        {
            UserState state = new UserState();
            state.LoadConfig();
            UserState.UserStateValue value = state.UserStateList.FirstOrDefault(o => string.Equals(o.ADName, adName, StringComparison.OrdinalIgnoreCase));
            if (value == null)
            {
                value = new UserState.UserStateValue { ADName = adName };
                state.UserStateList.Add(value);
            }
            value.LoggedOnConfig = loggedOn;
            state.SaveConfig();
        }
    }
}
