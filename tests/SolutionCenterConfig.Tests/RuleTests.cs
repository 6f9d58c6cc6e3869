/*
 * HandlerTests check the guards in the form's event handlers: what happens when nothing is
 * selected, when code rather than the user changes a control, and which item a new entry selects.
 * ClassTests call the SolutionCenter classes directly. They still derive from FormTest so that the
 * lock, log and user state files they write under Startup are deleted afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SolutionCenter;
using SolutionCenter.DataClasses;
using Xunit;

namespace SolutionCenterConfig.Tests
{
    /// <summary>The guards and selections of the form's handlers.</summary>
    public class HandlerTests : FormTest
    {
        [Fact]
        public void ProgramResetOfInfoCheckBoxLeavesTheToolAlone()
        {
            Start();
            Click("bAddCategory");
            Click("bAddTool");
            // The info box is checked for the first tool, then a category without tools is
            // selected. Resetting the box there must not clear the flag on this tool.
            Get<CheckBox>("cbInfoVisible").Checked = true;
            ToolConfig tool = Form.actualTC;

            Click("bAddCategory");
            Type("tbCategoryName", "Zwei");
            Select("lbCategories", "Neue Kategorie");
            Select("lbTools", "Neues Tool");
            Select("lbCategories", "Zwei");

            Assert.True(tool.DokuButtonSichtbar);
        }

        [Fact]
        public void TypingACategoryNameWithoutCategoryChangesNothing()
        {
            Start();
            // No category exists yet, so the typed name goes nowhere.
            Type("tbCategoryName", "Ohne Kategorie");
            Click("bAddCategory");
            // Adding and then deleting leaves no category again, and a second typed name is again
            // dropped.
            Click("bDeleteCategory");
            Type("tbCategoryName", "Wieder ohne");

            Assert.Empty(Form.AllConfigs);
        }

        [Fact]
        public void DeletingAUserWithConfigRightsLeavesTheSystemPageWorking()
        {
            Start();
            Open("tsSystem");
            Click("bAddUserSys");
            Get<CheckBox>("cbRightConfig").Checked = true;
            // The config box must not stay checked from the deleted user when the page is shown
            // again.
            Click("bDeleteUserSys");
            Open("tsLayout");
            Open("tsSystem");

            Assert.False(Get<CheckBox>("cbRightConfig").Checked);
        }

        [Fact]
        public void AddedBackupIsSelectedForEditing()
        {
            Start();
            Open("tsModule");
            Get<CheckBox>("cbBackupManagerEnabled").Checked = true;
            Click("bAddBackup");

            // The new backup is selected and editable, so typing renames it, and a second add
            // followed by typing renames the second backup.
            Assert.Equal("Neues Backup", Get<ListBox>("lbBackups").SelectedItem);
            Assert.True(Get<GroupBox>("gbBackupInformation").Enabled);
            Type("tbBackupName", "Tagessicherung");
            Click("bAddBackup");
            Type("tbBackupName", "Wochensicherung");

            Assert.Equal(new[] { "Tagessicherung", "Wochensicherung" }, Form.SystemConfiguration.BackupConfig.Backups.Select(b => b.Name));
        }

        [Fact]
        public void AddedUserIsSelectedAndTypingRenamesIt()
        {
            Start();
            Open("tsSystem");
            // Although the account is selected, adding moves the selection to the new user with
            // ADUSERNAME, and typing renames only that user.
            Select("lbUserList", Account);
            Click("bAddUserSys");
            Type("tbNameUser", "Neu");

            Assert.Equal("ADUSERNAME", Get<TextBox>("tbAdNameConfig").Text);
            Assert.Equal(new[] { "Unbekannt", "Neu" }, Form.SystemConfiguration.AccessConfig.AccessValues.Select(u => u.Name));
        }
    }

    /// <summary>The rules of the SolutionCenter classes that the jobs rest on.</summary>
    public class ClassTests : FormTest
    {
        [Fact]
        public void ConfigRightsCountOnlyWithAccessProtection()
        {
            var access = new AccessConfiguration();
            var viewer = new AccessConfiguration.AccessValue { AllowView = true };
            var admin = new AccessConfiguration.AccessValue { AllowConfig = true };

            // Without protection any user may configure. With protection, AllowConfig decides.
            Assert.True(access.ProveUserConfiguration(viewer));
            access.AccessProtectionEnabled = true;
            Assert.False(access.ProveUserConfiguration(viewer));
            Assert.True(access.ProveUserConfiguration(admin));
        }

        [Fact]
        public void LockIsExclusiveAndReleasedByItsHolderOnly()
        {
            string lockFile = Path.Combine(Startup, "SolutionCenter.lock");
            // A second Lock fails while the first is held, and UnLock removes the file.
            Assert.True(LockManager.Lock());
            Assert.False(LockManager.Lock());
            LockManager.UnLock();
            Assert.False(File.Exists(lockFile));

            // A lock file created elsewhere blocks Lock, and UnLock leaves it because this process
            // does not hold it.
            File.WriteAllText(lockFile, "");
            Assert.False(LockManager.Lock());
            LockManager.UnLock();
            Assert.True(File.Exists(lockFile));
        }

        [Fact]
        public void EncryptedFileDecryptsToTheExactBytes()
        {
            string plain = Path.GetTempFileName(), encrypted = Path.GetTempFileName(), decrypted = Path.GetTempFileName();
            // Umlauts and a CRLF line ending check that decrypting restores every byte.
            byte[] data = Encoding.UTF8.GetBytes("<SysConfig>Zugriff äöü</SysConfig>\r\n");
            File.WriteAllBytes(plain, data);

            EncryptDecrypt.EncryptFile(plain, encrypted, "geheim");
            EncryptDecrypt.DecryptFile(encrypted, decrypted, "geheim");

            Assert.NotEqual(data, File.ReadAllBytes(encrypted));
            Assert.Equal(data, File.ReadAllBytes(decrypted));
            foreach (string file in new[] { plain, encrypted, decrypted }) File.Delete(file);
        }

        [Fact]
        public void BackupRunsOnlyWithTheBackupManagerOn()
        {
            string source = Path.Combine(Path.GetTempPath(), "sc-backup-off");
            Directory.CreateDirectory(source);
            var backup = new Backup { SourceDirectory = source, DestinationDirectory = source + "-to", Intervall = BackupIntervall.Monatlich };
            var config = new SysConfig();

            // With the manager off nothing runs: the call returns false, LastExecution stays
            // MinValue and no destination folder is made.
            Assert.False(backup.ProcessBackup(config));
            Assert.Equal(DateTime.MinValue, backup.LastExecution);
            Assert.False(Directory.Exists(backup.DestinationDirectory));

            config.BackupConfig.BackUpManagerEnabled = true;
            Assert.True(backup.ProcessBackup(config));
            // With the monthly interval, the next run is one month after the last one.
            Assert.Equal(backup.LastExecution.AddMonths(1), backup.NextExecution);
            Directory.Delete(source);
            Directory.Delete(backup.DestinationDirectory);
        }

        [Fact]
        public void OnlineStateFollowsTheConfigToolsLogonsOnly()
        {
            var user = new AccessConfiguration.AccessValue();
            // Only logons marked [SolutionCenterConfig] count, so anna is not online. The
            // ForceLogoff for eva matches even though the case differs.
            Logger.Log("Logon", "DOM\\anna", "[SolutionCenter]", user);
            Logger.Log("Logon", "DOM\\max", "[SolutionCenterConfig]", user);
            Logger.Log("Logon", "DOM\\eva", "[SolutionCenterConfig]", user);
            Logger.Log("ForceLogoff", "dom\\EVA", "[SolutionCenterConfig]", user);

            var state = new UserState();
            state.LoadConfig();
            Assert.Equal(new[] { "DOM\\max" }, state.UserStateList.Where(u => u.LoggedOnConfig).Select(u => u.ADName));

            // FalseAllValues clears every online flag, and a reload still shows none.
            state.FalseAllValues();
            state.LoadConfig();
            Assert.DoesNotContain(state.UserStateList, u => u.LoggedOnConfig);
        }
    }
}
