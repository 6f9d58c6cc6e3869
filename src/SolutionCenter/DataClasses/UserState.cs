using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SolutionCenter.DataClasses
{
    /// <summary>
    /// Who is online in the config tool and in the launcher, stored in UserState.xml beside the
    /// executable.
    /// </summary>
    public class UserState
    {
        public UserState()
        {
            UserStateList = new List<UserStateValue>();
        }

        public List<UserStateValue> UserStateList { get; set; }

        private static string FileName
        {
            get { return Application.StartupPath + @"\UserState.xml"; }
        }

        /// <summary>
        /// Replaces the in-memory list with the file's contents. A missing file leaves the list
        /// empty and does not raise an error.
        /// </summary>
        public void LoadConfig()
        {
            UserStateList.Clear();
            if (!File.Exists(FileName))
            {
                return;
            }
            XmlSerializer serializer = new XmlSerializer(typeof(UserState));
            using (FileStream fs = new FileStream(FileName, FileMode.Open))
            {
                // The deserialized list replaces the old instance. Earlier references to
                // UserStateList keep the previous list.
                UserStateList = ((UserState)serializer.Deserialize(fs)).UserStateList;
            }
        }

        public void SaveConfig()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(UserState));
            // Rewrites the whole file, so entries not in this instance's list are lost.
            using (TextWriter tw = new StreamWriter(FileName))
            {
                serializer.Serialize(tw, this);
            }
        }

        public void FalseAllValues()
        {
            // Reloads first so that the flags are reset in the file's current contents, not in a
            // possibly stale copy.
            LoadConfig();
            foreach (UserStateValue value in UserStateList)
            {
                value.LoggedOnConfig = false;
                value.LoggedOnView = false;
            }
            SaveConfig();
        }

        public class UserStateValue
        {
            public string ADName { get; set; }
            public bool LoggedOnConfig { get; set; }
            public bool LoggedOnView { get; set; }
        }
    }
}
