/*
 * Windows Forms editor that loads category layouts and an encrypted system configuration, checks
 * the logged-on account against the stored access list, and writes both back to disk. On load,
 * layout XML files from the shared Configs folder and the per-account UserConfigs folder are read
 * into AllConfigs, the system file is decrypted into SystemConfiguration, and the account is
 * looked up there before the form is filled. Saving runs the layout save first and the system save
 * only after it succeeds. The layout save renames each target folder to a .bkp copy before
 * rewriting it and moves it back on failure. ActualUser is shared state: its ADName names the
 * per-account folder in every layout load and save, and its access entry decides whether the form
 * may stay open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using SolutionCenter.DataClasses;
using System.Reflection;
using System.Net.Mail;
using SolutionCenter;

namespace SolutionCenterConfig
{
    public partial class SolutionCenterConfig : Form
    {
        // controls
        private IContainer components;
        private GroupBox gbSystem;
        private GroupBox gbAccess;
        private ToolStrip tsSolutionCenter;
        private ToolStripButton tsLayout;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsSystem;
        private ToolStripSeparator toolStripSeparator2;
        private GroupBox gbLayout;
        private GroupBox gbCategories;
        private Button bCategoryUp;
        private Button bCategoryDown;
        private Button bAddCategory;
        private Button bDeleteCategory;
        private ListBox lbCategories;
        private GroupBox gbToolSettings;
        private GroupBox gbTools;
        private Button bToolUp;
        private Button bAddTool;
        private Button bToolDown;
        private Button bDeleteTool;
        private ListBox lbTools;
        private Button bTestLayout;
        private Button bCloseLayout;
        private Button bSaveLayout;
        private FolderBrowserDialog dialogFolder;
        private OpenFileDialog dialogFile;
        private ToolTip ttSolutionCenter;
        private Button bInfoExecGetDirectory;
        private Button bInfoExecGetFile;
        private Button bInfoExecGetClipBoard;
        private Label lTooltip;
        private TextBox tbInfoExec;
        private Label label5;
        private TextBox tbInfoWidth;
        private Label label7;
        private TextBox tbInfoHeight;
        private Label label8;
        private CheckBox cbTooltipTool;
        private TextBox tbToolTooltip;
        private TextBox tbInfoName;
        private Label label9;
        private GroupBox gbConfigTool;
        private Button bToolGetBackgroundcolor;
        private Button bToolGetForegroundcolor;
        private TextBox tbToolForegroundcolor;
        private TextBox tbToolBackgroundcolor;
        private Label label11;
        private Label label10;
        private TextBox tbToolWidth;
        private Label label6;
        private TextBox tbToolHeight;
        private Label lHoeheTool;
        private Button bToolExecGetDirectory;
        private Button bToolExecGetFile;
        private Button bToolExecGetClipBoard;
        private TextBox tbToolExec;
        private Label label1;
        private TextBox tbToolName;
        private Label lName;
        private ColorDialog dialogColor;
        private Label label13;
        private Label label12;
        private GroupBox gbConfigInfo;
        private Button bInfoGetBackgroundcolor;
        private Button bInfoGetForegroundcolor;
        private TextBox tbInfoForegroundcolor;
        private TextBox tbInfoBackgroundcolor;
        private Label label14;
        private Label label15;
        private Button bSetLayoutCategories;
        private Button bSetLayoutTools;
        private Button bCategoryGetBackgroundcolor;
        private TextBox tbCategoryBackgroundcolor;
        private Label label4;
        private Label label17;
        private Label label16;
        private TextBox tbCategoryName;
        private Label label18;
        private CheckBox cbInfoVisible;
        private GroupBox gbCategorieType;
        private RadioButton rbUserCategory;
        private RadioButton rbGlobalCategory;
        private Button bAddUserSys;
        private Button bDeleteUserSys;
        private ListBox lbUserList;
        private GroupBox gbRechte;
        private CheckBox cbRightConfig;
        private CheckBox cbRightView;
        private GroupBox gbAccessInfos;
        private TextBox tbNameUser;
        private Label label2;
        private TextBox tbAdNameConfig;
        private Label label3;
        private CheckBox cbAccessConfigurationEnabled;
        private GroupBox gbEditUser;
        private CheckBox cbBackupManagerEnabled;
        private GroupBox gbServerManager;
        private GroupBox gbBackupManager;
        private Button bInfoGetServer;
        private Button bToolExecGetServer;
        private GroupBox groupBox3;
        private ToolStripButton tsInfo;
        private Button bAddServer;
        private ListBox lbServers;
        private Button bDeleteServer;
        private Button bAddBackup;
        private ListBox lbBackups;
        private Button bDeleteBackup;
        private Label label21;
        private Button bServerUp;
        private Button bServerDown;
        private GroupBox gbServersInformation;
        private TextBox tbServerFQDN;
        private Label label19;
        private TextBox tbServerName;
        private Label label20;
        private GroupBox gbBackupPath;
        private TextBox tbBackupTo;
        private Label label22;
        private TextBox tbBackupFrom;
        private Label label23;
        private GroupBox gbBackupInformation;
        private ComboBox cbBackupIntervall;
        private Label label24;
        private TextBox tbBackupName;
        private Label label25;
        private Button bGetBackupDestinationDir;
        private Button bGetBackupSourceDir;
        private Button bInfoGetBorderColor;
        private Button bInfoGetHoverColor;
        private TextBox tbInfoHoverColor;
        private TextBox tbInfoBorderColor;
        private Label label28;
        private Label label29;
        private Button bToolGetBorderColor;
        private Button bToolGetHoverColor;
        private TextBox tbToolHoverColor;
        private TextBox tbToolBorderColor;
        private Label label26;
        private Label label27;
        private TextBox tbConnectionTimeout;
        private Label label30;
        private ToolStripButton tsModule;
        private ToolStripSeparator toolStripSeparator4;
        private GroupBox gbModule;
        private GroupBox groupBox5;
        private GroupBox groupBox9;
        private ListBox lbUsersOnlineConfig;
        private GroupBox groupBox7;
        private ListBox lbUsersOnlineView;
        private CheckBox cbCloseApplication;
        private Button bRefreshOnlineStatus;
        private TextBox tbBackupNextExecution;
        private Label label32;
        private TextBox tbBackupLastExecution;
        private Label label31;
        private Button bTestBackup;
        private Button bClearOnlineUsers;
        private GroupBox gbMessenger;
        private TextBox tbMessage;
        private Button bSendMessage;
        private Label label34;
        private Button bDelMessage;

        // globals
        public List<Config> AllConfigs { get; set; }
        public Config actualConfig { get; set; }
        public ToolConfig actualTC { get; set; }
        /// <summary>
        /// Set to true only while setToolSettings(null) blanks the tool and info fields, so it
        /// marks Text and Checked changes made by the program during that clearing.
        /// </summary>
        public bool EventThrownByProgram { get; set; }
        /// <summary>
        /// Starts as a new AccessValue in the load handler and is then replaced by the matching
        /// entry from SystemConfiguration; its ADName builds the UserConfigs subfolder path in
        /// every layout load and save.
        /// </summary>
        public AccessConfiguration.AccessValue ActualUser { get; set; }
        public AccessConfiguration.AccessValue ActualUserEdit { get; set; }
        public Server ActualServer { get; set; }
        /// <summary>
        /// Stays null until DeserializeXmlToSysConfig finds and reads SysConfig.dat next to the
        /// executable.
        /// </summary>
        public SysConfig SystemConfiguration { get; set; }
        /// <summary>
        /// Set by the load handler after the access check; the closing handler asks for
        /// confirmation only when it is true and otherwise logs a forced logoff.
        /// </summary>
        public bool UserProved { get; set; }
        public Backup ActualBackup { get; set; }

        public SolutionCenterConfig()
        {
            InitializeComponent();
        }

        private void SolutionCenterConfig_Load(object sender, EventArgs e)
        {
            // The fresh object's ADName is the account name that drives both the per-account
            // folder used below and the access-list search.
            ActualUser = new AccessConfiguration.AccessValue();

            // Captured before ActualUser is replaced by a stored entry, so the title bar shows
            // this name rather than the stored one.
            string loggedOnADName = ActualUser.ADName;
            EventThrownByProgram = false;
            try
            {
                // Runs while ActualUser is still the fresh object, so the per-account layouts come
                // from the folder named after that object's ADName.
                AllConfigs = DeserializeXmlToConfig();

                // If SysConfig.dat is absent, SystemConfiguration stays null and the loop below
                // throws, which the catch turns into an error message and exit.
                DeserializeXmlToSysConfig();

                bool userFound = false;
                // The name is lowercased and any domain prefix dropped, so DOMAIN\User becomes
                // user; Split keeps only the second segment, so A\B\C yields b.
                string userName = ActualUser.ADName.ToLower();
                if (ActualUser.ADName.Contains('\\'))
                {
                    userName = ActualUser.ADName.Split('\\')[1].ToLower();
                }

                foreach (AccessConfiguration.AccessValue av in SystemConfiguration.AccessConfig.AccessValues)
                {
                    // Account names of four characters or fewer, domain part included, never
                    // match, so such an account counts as not found; the first matching entry wins
                    // and replaces ActualUser.
                    if (ActualUser.ADName.Length > 4 && IsSameAccount(av.ADName, userName))
                    {
                        userFound = true;
                        ActualUser = av;
                        break;
                    }
                }

                // With access protection off, an unknown account is registered with view rights
                // only and the placeholder name Unbekannt, then looked up again so ActualUser
                // refers to the stored entry.
                if (!SystemConfiguration.AccessConfig.AccessProtectionEnabled && !userFound)
                {
                    AccessConfiguration.AccessValue av = new AccessConfiguration.AccessValue();

                    av.ADName = ActualUser.ADName;
                    av.AllowConfig = false;
                    av.AllowView = true;
                    av.Name = "Unbekannt";

                    SystemConfiguration.AccessConfig.AccessValues.Add(av);

                    // Recomputed from the same ADName, so it yields the same stripped name as the
                    // first search.
                    userName = ActualUser.ADName.ToLower();
                    if (ActualUser.ADName.Contains('\\'))
                    {
                        userName = ActualUser.ADName.Split('\\')[1].ToLower();
                    }
                    // The search now runs over the list holding the new entry; the same length
                    // rule applies as in the first search.
                    foreach (AccessConfiguration.AccessValue av2 in SystemConfiguration.AccessConfig.AccessValues)
                    {
                        if (ActualUser.ADName.Length > 4 && IsSameAccount(av2.ADName, userName))
                        {
                            ActualUser = av2;
                            userFound = true;
                            break;
                        }
                    }

                    // The system file is rewritten only when the lock is obtained, and UnLock runs
                    // either way; a failed save shows its own error dialog but does not stop the
                    // login.
                    if (LockManager.Lock())
                    {
                        saveSysConfig();
                    }
                    LockManager.UnLock();
                }

                // Login is refused when the account was not found or ProveUserConfiguration
                // rejects its entry; UserProved stays false, so closing logs a forced logoff
                // instead of asking.
                if (!SystemConfiguration.AccessConfig.ProveUserConfiguration(ActualUser) || (!userFound))
                {
                    UserProved = false;
                    MessageBox.Show("Die Anmeldung wurde verweigert. Bitte melden Sie sich bei Ihrem Administrator.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    return;
                }
                UserProved = true;
            }
            catch (Exception ex)
            {
                // Releases the lock in case the exception came from inside the locked save above.
                LockManager.UnLock();
                MessageBox.Show("Fehler beim Laden der Konfigurationsdatei - Programm wird beendet", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("FatalError", ActualUser.ADName, "[SolutionCenterConfig]", "Msg:" + ex.Message + "   Stacktrace: " + ex.StackTrace, ActualUser);
                Logger.Log("Logoff", ActualUser.ADName, "[SolutionCenterConfig]", ActualUser);
                Application.Exit();
                return;
            }

            // Logon is logged only after the access check has passed.
            Logger.Log("Logon", ActualUser.ADName, "[SolutionCenterConfig]", ActualUser);

            recreateGUI("Start");

            // The tool list and tool settings start disabled; the category list is filled in ID
            // order, so list positions follow AllConfigs sorted by ID.
            gbToolSettings.Enabled = false;
            gbTools.Enabled = false;

            foreach (Config c in AllConfigs.OrderBy(o => o.ID).ToList())
            {
                lbCategories.Items.Add(c.Name);
            }

            // Formatting with the word Version and then removing it leaves the version number with
            // a leading space; the designer title already in Text is appended at the end.
            this.Text = "User: " + loggedOnADName + "  -   " + ActualUser.Name + "            SolutionCenter Konfiguration" + string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString()).Replace("Version", "") + this.Text;
        }

        private void SolutionCenterConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (UserProved)
            {
                // Answering No cancels the close and skips the logoff entry.
                if (MessageBox.Show("Wurden alle Änderungen gespeichert? Anwendung nun wirklich beenden?", "Beenden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                Logger.Log("Logoff", ActualUser.ADName, "[SolutionCenterConfig]", ActualUser);
            }
            else
            {
                Logger.Log("ForceLogoff", ActualUser.ADName, "[SolutionCenterConfig]", ActualUser);
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Strips any domain prefix from the stored name and compares the rest case-insensitively
        /// with an already stripped user name; stored DOMAIN\Admin against admin is true, and a
        /// null stored name is false.
        /// </summary>
        private static bool IsSameAccount(string storedName, string userName)
        {
            if (storedName == null)
            {
                return false;
            }
            string s = storedName.Contains('\\') ? storedName.Split('\\')[1] : storedName;
            return string.Equals(s, userName, StringComparison.OrdinalIgnoreCase);
        }

        private void DeserializeXmlToSysConfig()
        {
            // Decrypts SysConfig.dat to a fixed plain XML path under c:\Temp, deserializes it,
            // encrypts that temp file back over SysConfig.dat and deletes the temp copy; the
            // c:\Temp folder is created first so the decrypt has a target.
            string filename = Application.StartupPath + @"\SysConfig.dat";
            string tempPath = @"c:\Temp\SysConfig.xml";
            if (!Directory.Exists(@"c:\Temp"))
            {
                Directory.CreateDirectory(@"c:\Temp");
            }

            if (System.IO.File.Exists(Application.StartupPath + @"\SysConfig.dat"))
            {
                // The same key string is used in saveSysConfig; both must match or the file
                // written there cannot be read here.
                string PWD = "\u0013Q7?}n)\u000F";
                EncryptDecrypt.DecryptFile(filename, tempPath, PWD);

                // Create an XmlSerializer for type SysConfig
                XmlSerializer serializer = new XmlSerializer(typeof(SysConfig));

                // Create a stream containing your file to be opened
                using (System.IO.FileStream fs = new System.IO.FileStream(tempPath, FileMode.Open))
                {
                    // Call the Deserialize method to restore the object's state.
                    // Cast resulting object to required type
                    SystemConfiguration = serializer.Deserialize(fs) as SysConfig;
                }

                // The .dat file is rewritten from the decrypted temp copy, then the plain copy is
                // deleted.
                EncryptDecrypt.EncryptFile(tempPath, filename, PWD);
                File.Delete(Path.GetFullPath(tempPath));
            }
        }

        /// <summary>
        /// Creates both layout folders first so enumeration never fails on a missing folder, then
        /// reads global layouts from Configs and the current account's layouts from
        /// UserConfigs\ADName. Each file's Name is overwritten with the file name minus .xml, so
        /// the file name, not the XML content, decides the category name shown in the list.
        /// </summary>
        public List<Config> DeserializeXmlToConfig()
        {
            List<Config> allconfigs = new List<Config>();

            // Create an XmlSerializer for type Config
            XmlSerializer serializer = new XmlSerializer(typeof(Config));

            // create directory
            if (!Directory.Exists(Application.StartupPath + @"\Configs"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\Configs");
            }

            if (!Directory.Exists(Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName);
            }

            // load all allgemein configs
            foreach (string file in System.IO.Directory.EnumerateFiles(Application.StartupPath + @"\Configs", "*.xml"))
            {
                // Create a stream containing your file to be opened
                using (System.IO.FileStream fs = new System.IO.FileStream(file, FileMode.Open))
                {
                    // Call the Deserialize method to restore the object's state.
                    // Cast resulting object to required type
                    Config result = serializer.Deserialize(fs) as Config;

                    System.IO.FileInfo f = new FileInfo(file);

                    // Replace removes every occurrence of .xml in the name, so a.xml.xml becomes
                    // a.
                    result.Name = f.Name.Replace(".xml", "");

                    allconfigs.Add(result);
                }
            }

            // load user specifig allconfigs
            foreach (string file in System.IO.Directory.EnumerateFiles(Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName, "*.xml"))
            {
                // Create a stream containing your file to be opened
                using (System.IO.FileStream fs = new System.IO.FileStream(file, FileMode.Open))
                {
                    // Call the Deserialize method to restore the object's state.
                    // Cast resulting object to required type
                    Config result = serializer.Deserialize(fs) as Config;

                    System.IO.FileInfo f = new FileInfo(file);

                    result.Name = f.Name.Replace(".xml", "");

                    allconfigs.Add(result);
                }
            }

            // Global and per-account configs are merged before sorting, so a per-account category
            // can sit between global ones; equal IDs keep file enumeration order because OrderBy
            // is stable.
            return allconfigs.OrderBy(o => o.ID).ToList();
        }

        private void saveAllConfigurationSettings()
        {
            bool layoutSaved = saveLayoutConfig();
            // The system config is saved only if the layout save succeeded; either failure shows
            // this generic warning on top of the save method's own error dialog.
            bool sysConfigSaved = layoutSaved && saveSysConfig();

            if (layoutSaved && sysConfigSaved)
            {
                MessageBox.Show("Speichervorgang für die Elemente dieser Seite erfolgreich durchgeführt", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Fehler beim Speichervorgang", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each of Configs and UserConfigs\ADName is renamed to .bkp (an older .bkp is deleted
        /// first), recreated empty and refilled from AllConfigs. On success the .bkp folders stay
        /// on disk; on failure the catch moves back only the folders this call renamed, and it
        /// returns false.
        /// </summary>
        public bool saveLayoutConfig()
        {
            // Each flag is set right after its rename, so the catch knows which folders have a
            // backup from this call.
            bool userConfigsMoved = false;
            bool configsMoved = false;
            try
            {
                // check file structure
                if (!Directory.Exists(Application.StartupPath + @"\Configs\"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Configs\");
                }

                if (!Directory.Exists(Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName);
                }

                if (Directory.Exists(Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName + ".bkp"))
                {
                    Directory.Delete(Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName + ".bkp", true);
                }
                // The per-account folder was created just above if missing, so this rename has a
                // source.
                Directory.Move(Application.StartupPath + @"\UserConfigs\" + (ActualUser.ADName ?? ""), Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName + ".bkp");
                userConfigsMoved = true;
                Directory.CreateDirectory(Application.StartupPath + @"\UserConfigs\" + (ActualUser.ADName ?? ""));

                if (Directory.Exists(Application.StartupPath + @"\Configs.bkp"))
                {
                    Directory.Delete(Application.StartupPath + @"\Configs.bkp", true);
                }
                // Configs is renamed only after the per-account folder, so a failure at this point
                // restores the per-account folder alone.
                Directory.Move(Application.StartupPath + @"\Configs", Application.StartupPath + @"\Configs.bkp");
                configsMoved = true;
                Directory.CreateDirectory(Application.StartupPath + @"\Configs");

                // load from this.AllConfigs ordered by ID
                foreach (Config config in AllConfigs.OrderBy(o => o.ID).ToList())
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(Config));

                    // Only Global categories go to the shared folder; every other ConfigType is
                    // written under the current account. Files are named after Name, so two
                    // configs with the same Name and target overwrite each other and the later one
                    // in ID order remains.
                    if (config.ConfigType == Config.ConfigCategories.Global)
                    {
                        using (TextWriter tw = new StreamWriter(Application.StartupPath + @"\Configs\" + config.Name + ".xml"))
                        {
                            serializer.Serialize(tw, config);
                        }
                    }
                    else
                    {
                        using (TextWriter tw = new StreamWriter(Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName + @"\" + config.Name + ".xml"))
                        {
                            serializer.Serialize(tw, config);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only a folder that this save moved away is restored; a .bkp left by an earlier
                // save stays where it is.
                if (configsMoved)
                {
                    // The recreated, partly filled folder is deleted so the backup can be moved
                    // back under its original name.
                    if (Directory.Exists(Application.StartupPath + @"\Configs.bkp") && Directory.Exists(Application.StartupPath + @"\Configs"))
                    {
                        Directory.Delete(Application.StartupPath + @"\Configs", true);
                    }
                    Directory.Move(Application.StartupPath + @"\Configs.bkp", Application.StartupPath + @"\Configs");
                }
                if (userConfigsMoved)
                {
                    if (Directory.Exists(Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName + ".bkp") && Directory.Exists(Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName))
                    {
                        Directory.Delete(Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName, true);
                    }
                    Directory.Move(Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName + ".bkp", Application.StartupPath + @"\UserConfigs\" + ActualUser.ADName);
                }
                MessageBox.Show("Schwerwiegender Fehler beim Speichern des Layouts: " + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("FatalError - Saving - Layout", ActualUser.ADName, "[SolutionCenterConfig]", "Msg:" + ex.Message + "   Stacktrace: " + ex.StackTrace, ActualUser);
                // Returning false keeps saveAllConfigurationSettings from saving the system
                // config.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Serializes SystemConfiguration to the same plain temp path the loader uses, encrypts it
        /// over SysConfig.dat and deletes the plain copy. The log entry is written before the save,
        /// so it appears even when the save then fails.
        /// </summary>
        public bool saveSysConfig()
        {
            try
            {
                Logger.Log("SaveSysConfig", ActualUser.ADName, "[SolutionCenterConfig]", ActualUser);

                if (!Directory.Exists(@"c:\Temp"))
                {
                    Directory.CreateDirectory(@"c:\Temp");
                }

                // save in temppath
                XmlSerializer serializer = new XmlSerializer(typeof(SysConfig));
                using (TextWriter tw = new StreamWriter(@"c:\Temp\SysConfig.xml"))
                {
                    serializer.Serialize(tw, SystemConfiguration);
                }

                // encrypt it in original path, then remove the plain copy
                string PWD = "\u0013Q7?}n)\u000F";
                string filename = Application.StartupPath + @"\SysConfig.dat";
                // The key must stay identical to the one in DeserializeXmlToSysConfig, or the file
                // written here cannot be decrypted on the next start.
                EncryptDecrypt.EncryptFile(@"c:\Temp\SysConfig.xml", filename, PWD);
                File.Delete(Path.GetFullPath(@"c:\Temp\SysConfig.xml"));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Schwerwiegender Fehler beim Speichern derSystemkonfiguration: " + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogError("FatalError - Saving - SysConfig", ActualUser.ADName, "[SolutionCenterConfig]", "Msg:" + ex.Message + "   Stacktrace: " + ex.StackTrace, ActualUser);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills the tool and info fields from one ToolConfig, or blanks them when it is null. The
        /// parameter shadows the actualTC property, so this method reads only the object passed in.
        /// </summary>
        private void setToolSettings(ToolConfig actualTC)
        {
            if (actualTC == null)
            {
                // The flag is raised for the clearing only; the load path below leaves it
                // unchanged.
                EventThrownByProgram = true;

                tbToolName.Text = "";
                tbToolExec.Text = "";
                tbToolHeight.Text = "";
                tbToolWidth.Text = "";
                tbToolForegroundcolor.Text = "";
                tbToolBackgroundcolor.Text = "";
                tbToolBorderColor.Text = "";
                tbToolHoverColor.Text = "";

                tbInfoName.Text = "";
                tbInfoExec.Text = "";
                tbInfoHeight.Text = "";
                tbInfoWidth.Text = "";
                tbInfoForegroundcolor.Text = "";
                tbInfoBackgroundcolor.Text = "";
                tbInfoBorderColor.Text = "";
                tbInfoHoverColor.Text = "";

                // gbConfigInfo.Enabled is left as it was here; only the load path sets it.
                cbInfoVisible.Checked = false;

                tbToolTooltip.Text = "";
                cbTooltipTool.Checked = false;

                EventThrownByProgram = false;

                return;
            }

            // load tool
            tbToolName.Text = actualTC.Name;
            tbToolExec.Text = actualTC.Aufruf;
            tbToolHeight.Text = actualTC.Hoehe.ToString();
            tbToolWidth.Text = actualTC.Breite.ToString();
            tbToolForegroundcolor.Text = actualTC.SchriftFarbe;
            tbToolBackgroundcolor.Text = actualTC.HintergrundFarbe;
            tbToolBorderColor.Text = actualTC.Rahmenfarbe;
            tbToolHoverColor.Text = actualTC.HoverFarbe;

            // load info
            cbInfoVisible.Checked = actualTC.DokuButtonSichtbar;
            // The info group is enabled from the checkbox just set, so it follows
            // DokuButtonSichtbar.
            gbConfigInfo.Enabled = cbInfoVisible.Checked;
            tbInfoName.Text = actualTC.NameInfo;
            tbInfoExec.Text = actualTC.AufrufInfo;
            tbInfoHeight.Text = actualTC.HoeheInfo.ToString();
            // The info width is copied from the tool width text just set, so a Breite of 120 shows
            // 120 in both boxes; no separate info width is read.
            tbInfoWidth.Text = tbToolWidth.Text;
            tbInfoForegroundcolor.Text = actualTC.SchriftFarbeInfo;
            tbInfoBackgroundcolor.Text = actualTC.HintergrundFarbeInfo;
            tbInfoBorderColor.Text = actualTC.RahmenfarbeInfo;
            tbInfoHoverColor.Text = actualTC.HoverFarbeInfo;

            // load tooltip
            tbToolTooltip.Text = actualTC.Tooltip;
            cbTooltipTool.Checked = actualTC.TooltipVisible;
            // The tooltip box is editable only when the tooltip is marked visible.
            tbToolTooltip.Enabled = actualTC.TooltipVisible;
        }

        /// <summary>
        /// Same as passing null: blanks every tool and info field while EventThrownByProgram is
        /// true.
        /// </summary>
        private void clearToolSettings()
        {
            setToolSettings(null);
        }
    }
}
