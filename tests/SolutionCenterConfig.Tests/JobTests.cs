/*
 * Drives the form through whole jobs. Each test calls Start, acts through the base helpers, then
 * checks the form's data objects, the files under Startup, the log and the recorded message texts.
 * Several tests restart the form to prove that what was saved is read back.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolutionCenter;
using SolutionCenter.DataClasses;
using Xunit;

namespace SolutionCenterConfig.Tests
{
    /// <summary>One test a job of the form, driven through its buttons, lists and fields.</summary>
    public class JobTests : FormTest
    {
        [Fact]
        public void StartAddsUnknownAccountAndSignsItOn()
        {
            Start();

            // An account missing from the access list is added as Unbekannt, with the view right
            // but not the config right, and the title shows it.
            Assert.StartsWith("User: " + Account + "  -   Unbekannt", Form.Text);
            AccessConfiguration.AccessValue user = Form.SystemConfiguration.AccessConfig.AccessValues.Single();
            Assert.Equal(new object[] { Account, "Unbekannt", true, false }, new object[] { user.ADName, user.Name, user.AllowView, user.AllowConfig });
            Assert.Contains("Logon  " + Account, Log());
            Open("tsSystem");
            Assert.Equal(new[] { Account }, Items("lbUsersOnlineConfig"));
            // After a restart the account is found again, so it is not added a second time.
            Restart();
            Assert.Single(Form.SystemConfiguration.AccessConfig.AccessValues);
            // No SysConfig.xml may remain in c:/Temp after loading.
            Assert.False(File.Exists("c:/Temp/SysConfig.xml"));
        }

        [Fact]
        public void StartWithAccessProtectionRefusesAccountWithoutConfigRights()
        {
            // Protection is on and the only listed user has the view right alone, so the account
            // cannot configure.
            var config = new SysConfig();
            config.AccessConfig.AccessProtectionEnabled = true;
            config.AccessConfig.AccessValues.Add(new AccessConfiguration.AccessValue { Name = "Ohne Rechte", AllowView = true });
            // Written to SysConfig.dat before Start so the form loads it.
            SaveSysConfig(config);

            Start();

            // The refusal is the only box, the form is closed, and the log has a forced logoff but
            // no logon.
            Assert.StartsWith("Die Anmeldung wurde verweigert", Messages.Single());
            Assert.True(Form.IsDisposed);
            Assert.Contains("ForceLogoff  " + Account, Log());
            Assert.DoesNotContain("Logon", Log());
            // Application.Exit leaves a quit message that ends the next modal loop at once.
            Answer(DialogResult.OK, () => MessageBox.Show(""));
        }

        [Fact]
        public void StartEndsWhenACategoryFileIsBroken()
        {
            Directory.CreateDirectory(Path.Combine(Startup, "Configs"));
            // An unclosed root element makes this category file unreadable XML.
            File.WriteAllText(Path.Combine(Startup, "Configs", "Kaputt.xml"), "<Config>");

            Start();

            Assert.StartsWith("Fehler beim Laden der Konfigurationsdatei", Messages.Single());
            Assert.True(Form.IsDisposed);
            Assert.DoesNotContain("Logon", Log());
            // Drains the quit message, as in the refusal test.
            Answer(DialogResult.OK, () => MessageBox.Show(""));
        }

        [Fact]
        public void PagesSwitchAtOnePlace()
        {
            Start();
            GroupBox layout = Get<GroupBox>("gbLayout"), system = Get<GroupBox>("gbSystem"), module = Get<GroupBox>("gbModule");

            Open("tsSystem");
            Assert.Equal(new[] { false, true, false }, new[] { layout.Visible, system.Visible, module.Visible });
            Open("tsModule");
            Assert.Equal(new[] { false, false, true }, new[] { layout.Visible, system.Visible, module.Visible });
            // The module page takes the place of the layout page.
            Assert.Equal(layout.Location, module.Location);
            Open("tsLayout");
            Assert.Equal(new[] { true, false, false }, new[] { layout.Visible, system.Visible, module.Visible });
            Open("tsInfo");
            // The info window opens without a modal loop, so it is closed directly.
            Form info = Application.OpenForms.OfType<frmInformation>().Single();
            info.Close();
        }

        [Fact]
        public void CategoriesAreAddedRenamedColouredMovedAndDeleted()
        {
            Start();
            Click("bAddCategory");
            Type("tbCategoryName", "Office");
            Click("bAddCategory");
            Type("tbCategoryName", "Web");
            Type("tbCategoryBackgroundcolor", "#112233");
            Get<RadioButton>("rbUserCategory").Checked = true;

            // Moving the selected Web up and then down puts it back in second place.
            Click("bCategoryUp");
            Assert.Equal(new[] { "Web", "Office" }, Items("lbCategories"));
            Click("bCategoryDown");
            Assert.Equal(new[] { "Office", "Web" }, Items("lbCategories"));
            Config web = Form.AllConfigs.Single(c => c.Name == "Web");
            // IDs follow list position, counting from 1. Web is second, so its ID is 2; once
            // Office is deleted it becomes 1.
            Assert.Equal(new object[] { 2, "#112233", Config.ConfigCategories.User }, new object[] { web.ID, web.HintergrundFarbe, web.ConfigType });

            Select("lbCategories", "Office");
            Click("bDeleteCategory");
            Assert.Equal(new[] { "Web" }, Items("lbCategories"));
            Assert.Equal(1, web.ID);
        }

        [Fact]
        public void ToolsAreEditedMovedAndDeleted()
        {
            Start();
            Click("bAddCategory");
            Click("bAddTool");
            Type("tbToolName", "Explorer");
            Type("tbToolExec", @"\\fs01\share\explorer.exe");
            // The button replaces the host fs01 in the path with %Server%. The clipboard button
            // below puts %Zwischenspeicher% in its place.
            Click("bToolExecGetServer");
            Type("tbToolHeight", "40");
            Type("tbToolWidth", "250");
            Type("tbToolHoverColor", "#00FF00");
            Get<CheckBox>("cbInfoVisible").Checked = true;
            Type("tbInfoName", "Hilfe");
            Type("tbInfoExec", @"\\fs01\doku");
            Click("bInfoExecGetClipBoard");
            Get<CheckBox>("cbTooltipTool").Checked = true;
            Type("tbToolTooltip", "Dateien");

            ToolConfig tool = Form.actualConfig.ToolConfigs.Single();
            Assert.Equal(new object[] { "Explorer", @"\\%Server%\share\explorer.exe", 40, 250, "#00FF00", true, "Hilfe", @"\\%Zwischenspeicher%\doku", true, "Dateien" },
                new object[] { tool.Name, tool.Aufruf, tool.Hoehe, tool.Breite, tool.HoverFarbe, tool.DokuButtonSichtbar, tool.NameInfo, tool.AufrufInfo, tool.TooltipVisible, tool.Tooltip });

            Type("tbToolExec", "explorer.exe");
            // A path without a host raises the Keine URI erkannt box, the only box so far.
            Click("bToolExecGetClipBoard");
            Assert.StartsWith("Keine URI erkannt", Messages.Single());

            // The new tool is named Neues Tool and stays selected through both moves, so delete
            // removes it.
            Click("bAddTool");
            Click("bToolUp");
            Assert.Equal(new[] { "Neues Tool", "Explorer" }, Items("lbTools"));
            Click("bToolDown");
            Assert.Equal(new[] { "Explorer", "Neues Tool" }, Items("lbTools"));
            Click("bDeleteTool");
            Assert.Equal(new[] { "Explorer" }, Items("lbTools"));
        }

        [Fact]
        public void LayoutOfSelectedToolIsAppliedToCategoryAndToAllCategories()
        {
            Start();
            Click("bAddCategory");
            Click("bAddTool");
            Click("bAddCategory");
            Type("tbCategoryName", "Zwei");
            // The second category has no tool yet, so applying a layout is refused with a hint.
            Click("bSetLayoutTools");
            Assert.StartsWith("Bitte erst Tool", Messages[0]);
            Click("bAddTool");
            Type("tbToolName", "Erstes");
            Click("bAddTool");
            Select("lbTools", "Erstes");
            Type("tbToolHeight", "55");
            Type("tbToolBackgroundcolor", "#ABCDEF");
            Type("tbCategoryBackgroundcolor", "#123456");

            // The selected tool's layout goes only to the tools of the selected category. Category
            // one keeps its own height.
            Click("bSetLayoutTools");
            Config two = Form.AllConfigs[1], one = Form.AllConfigs[0];
            Assert.All(two.ToolConfigs, t => Assert.Equal(55, t.Hoehe));
            Assert.NotEqual(55, one.ToolConfigs[0].Hoehe);

            // Applying to all categories also copies the tool's height and colour, and the
            // category colour, to category one.
            Click("bSetLayoutCategories");
            Assert.Equal(new object[] { 55, "#ABCDEF", "#123456" }, new object[] { one.ToolConfigs[0].Hoehe, one.ToolConfigs[0].HintergrundFarbe, one.HintergrundFarbe });
        }

        [Fact]
        public void SaveWritesGlobalAndUserCategoriesAndRestartShowsThem()
        {
            Start();
            Click("bAddCategory");
            Type("tbCategoryName", "Global");
            Click("bAddTool");
            Type("tbToolName", "Rechner");
            Click("bAddCategory");
            Type("tbCategoryName", "Privat");
            Get<RadioButton>("rbUserCategory").Checked = true;
            Open("tsModule");
            Click("bAddServer");

            // Global categories go to Configs and user ones to a folder per account under
            // UserConfigs. The previous Configs folder is kept as Configs.bkp, and the lock is
            // released.
            Click("bSaveLayout");

            Assert.StartsWith("Speichervorgang für die Elemente dieser Seite erfolgreich", Messages.Last());
            Assert.True(File.Exists(Path.Combine(Startup, "Configs", "Global.xml")));
            Assert.True(File.Exists(Path.Combine(Startup, "UserConfigs", Account.Replace('\\', '/'), "Privat.xml")));
            Assert.True(Directory.Exists(Path.Combine(Startup, "Configs.bkp")));
            Assert.False(File.Exists(Path.Combine(Startup, "SolutionCenter.lock")));
            Assert.False(File.Exists("c:/Temp/SysConfig.xml"));
            // A restart reads both kinds of category back, together with the tool and the server.
            Restart();
            Assert.Equal(new[] { "Global", "Privat" }, Items("lbCategories"));
            Select("lbCategories", "Global");
            Assert.Equal(new[] { "Rechner" }, Items("lbTools"));
            Assert.Equal("Neuer Server", Form.SystemConfiguration.ServerConfig.Servers.Single().Name);

            // A save that fails before the Configs folder is moved leaves it, not the older .bkp.
            string userBackup = Path.Combine(Startup, "UserConfigs", Account.Replace('\\', '/') + ".bkp");
            // Putting a file where the user backup folder belongs makes the next save fail.
            Directory.Delete(userBackup, true);
            File.WriteAllText(userBackup, "");
            Click("bSaveLayout");
            // The failure box is the second to last text recorded.
            Assert.StartsWith("Schwerwiegender Fehler beim Speichern des Layouts", Messages[Messages.Count - 2]);
            Assert.True(File.Exists(Path.Combine(Startup, "Configs", "Global.xml")));
        }

        [Fact]
        public void SaveIsRefusedWhileAnotherInstanceHoldsTheLock()
        {
            Start();
            Click("bAddCategory");
            // A lock file this form did not create counts as held by another instance.
            File.WriteAllText(Path.Combine(Startup, "SolutionCenter.lock"), "");

            Click("bSaveLayout");

            Assert.Contains("NICHT durchgeführt - Die Datei ist aktuell gesperrt", Messages.Last());
            // The refused save leaves the foreign lock in place and makes no backup.
            Assert.True(File.Exists(Path.Combine(Startup, "SolutionCenter.lock")));
            Assert.False(Directory.Exists(Path.Combine(Startup, "Configs.bkp")));
        }

        [Fact]
        public void TestLayoutStartsTheLauncherAndReportsAMissingOne()
        {
            Start();
            // SolutionCenter.exe in the working folder is the launcher. The finally puts it back
            // even if the click throws, so later tests still find it.
            File.Move("SolutionCenter.exe", "SolutionCenter.exe.away");
            try
            {
                Click("bTestLayout");
            }
            finally
            {
                File.Move("SolutionCenter.exe.away", "SolutionCenter.exe");
            }
            Assert.StartsWith("Der Aufruf war fehlerhaft", Messages.Single());
            // The failed start is logged as an error for the account.
            Assert.Contains("ERROR  Error  " + Account, Log());

            // With the launcher back in place, the start raises no further box.
            Click("bTestLayout");
            Assert.Single(Messages);
        }

        [Fact]
        public void CloseAsksAndLogsOff()
        {
            Start();
            // Answering No keeps the form open and writes no logoff.
            Click("bCloseLayout", DialogResult.No);
            Assert.True(Form.Visible);
            Assert.DoesNotContain("Logoff", Log());

            Click("bCloseLayout");
            Assert.True(Form.IsDisposed);
            Assert.Contains("Logoff  " + Account, Log());
            // The reloaded user state shows the account no longer signed on to the config tool.
            var state = new UserState();
            state.LoadConfig();
            Assert.False(state.UserStateList.Single().LoggedOnConfig);
        }

        [Fact]
        public void UsersAreAddedEditedAndDeleted()
        {
            Start();
            Open("tsSystem");
            Get<CheckBox>("cbAccessConfigurationEnabled").Checked = true;
            Click("bAddUserSys");
            Type("tbAdNameConfig", @"DOM\max");
            Type("tbNameUser", "Max");
            Get<CheckBox>("cbRightConfig").Checked = true;
            Get<CheckBox>("cbRightView").Checked = false;
            Type("tbConnectionTimeout", "3000");
            // Text that is not a number is ignored, so the timeout stays at 3000.
            Type("tbConnectionTimeout", "3000x");

            AccessConfiguration access = Form.SystemConfiguration.AccessConfig;
            AccessConfiguration.AccessValue max = access.AccessValues.Single(u => u.ADName == @"DOM\max");
            Assert.Equal(new object[] { true, "Max", true, false, 3000 }, new object[] { access.AccessProtectionEnabled, max.Name, max.AllowConfig, max.AllowView, Form.SystemConfiguration.ServerConfig.TimeoutInMilliseconds });

            // The added user is still selected, so only that user is removed.
            Click("bDeleteUserSys");
            Assert.Equal(new[] { Account }, Items("lbUserList"));
        }

        [Fact]
        public void OnlineUsersAreClearedAndAllLaunchersClosed()
        {
            Start();
            Open("tsSystem");
            // After clearing, a refresh lists nobody online.
            Click("bClearOnlineUsers");
            Click("bRefreshOnlineStatus");
            Assert.Empty(Items("lbUsersOnlineConfig"));

            string marker = Path.Combine(Startup, "s.upd");
            CheckBox close = Get<CheckBox>("cbCloseApplication");
            // Confirming the close request writes s.upd with the account's name in it.
            Answer(DialogResult.Yes, () => close.Checked = true);
            Assert.Contains(Account, File.ReadAllText(marker));
            close.Checked = false;
            // Checking the box again but answering No leaves no s.upd behind.
            Answer(DialogResult.No, () => close.Checked = true);
            Assert.False(File.Exists(marker));
        }

        [Fact]
        public void ServersAreAddedRenamedMovedAndDeleted()
        {
            Start();
            Open("tsModule");
            Click("bAddServer");
            Type("tbServerName", "Eins");
            Type("tbServerFQDN", "eins.example.local");
            Click("bAddServer");
            Type("tbServerName", "Zwei");

            Click("bServerUp");
            Assert.Equal(new[] { "Zwei", "Eins" }, Items("lbServers"));
            Click("bServerDown");
            Assert.Equal(new[] { "Eins", "Zwei" }, Items("lbServers"));
            Select("lbServers", "Eins");
            Assert.Equal("eins.example.local", Get<TextBox>("tbServerFQDN").Text);
            Click("bDeleteServer");
            // Deleting Eins moves Zwei to ID 1.
            Assert.Equal(1, Form.SystemConfiguration.ServerConfig.Servers.Single(s => s.Name == "Zwei").ID);
        }

        [Fact]
        public void BackupIsConfiguredAndRunForReal()
        {
            // Real folders in the temp path. The finally removes them even when an assertion
            // fails.
            string source = Path.Combine(Path.GetTempPath(), "sc-backup-source"), destination = source + "-to";
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "sub", "a.txt"), "A");
            try
            {
                Start();
                Open("tsModule");
                Get<CheckBox>("cbBackupManagerEnabled").Checked = true;
                Click("bAddBackup");
                Type("tbBackupName", "Täglich");
                // The combo box index is the enum value.
                Get<ComboBox>("cbBackupIntervall").SelectedIndex = (int)BackupIntervall.Woechentlich;
                Type("tbBackupFrom", source);
                Type("tbBackupTo", destination);

                Click("bTestBackup");
                Assert.StartsWith("Test-Backup erfolgreich", Messages.Single());
                Assert.Equal("A", File.ReadAllText(Path.Combine(destination, "sub", "a.txt")));
                Backup backup = Form.SystemConfiguration.BackupConfig.Backups.Single();
                // With the weekly interval, the next run is exactly 7 days after the last one.
                Assert.Equal(backup.LastExecution.AddDays(7), backup.NextExecution);

                // A source that does not exist makes the test backup fail, which raises a second
                // box.
                Type("tbBackupFrom", source + "-missing");
                Click("bTestBackup");
                Assert.StartsWith("Test-Backup NICHT erfolgreich", Messages[1]);
                Click("bDeleteBackup");
                Assert.Empty(Items("lbBackups"));
            }
            finally
            {
                Directory.Delete(source, true);
                if (Directory.Exists(destination)) Directory.Delete(destination, true);
            }
        }

        [Fact]
        public void BroadcastMessageIsSentShownAgainAndDeleted()
        {
            Start();
            Open("tsModule");
            Type("tbMessage", "Wartung um 18 Uhr");
            Click("bSendMessage");
            Open("tsLayout");
            // Switching pages refills the box with the sent text.
            Open("tsModule");
            Assert.Equal("Wartung um 18 Uhr", Get<TextBox>("tbMessage").Text);

            Click("bDelMessage");
            // Deleting removes s.msg and clears the box.
            Assert.False(File.Exists(Path.Combine(Startup, "s.msg")));
            Assert.Equal("", Get<TextBox>("tbMessage").Text);
        }
    }
}
