/*
 * Event handlers for the configuration form, which edit the in-memory SystemConfiguration. They
 * cover reordering servers by trading ID values, creating, editing, deleting and test-running
 * backups, clearing the online-user lists and publishing or removing a shared message file. The
 * backup editors share ActualBackup as the entry being edited, and the EventThrownByProgram flag
 * lets a programmatic list rebuild reselect a row without reloading the editors. After each
 * change, the list boxes are refilled from the configuration: servers in ID order, backups in name
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolutionCenter.DataClasses;

namespace SolutionCenterConfig {
    public partial class SolutionCenterConfig : Form {
        #region Events

        #region Server
        /// <summary>
        /// Moves the selected server one place up by trading ID values with the server above it.
        /// For example, IDs 3 (above) and 4 (selected) become 4 and 3.
        /// </summary>
        private void bServerUp_Click(object sender, EventArgs e) {
            if (lbServers.SelectedIndex != -1) {
                // The first entry cannot move up.
                if (lbServers.SelectedIndex == 0) return;

                string lowerServer = lbServers.Items[lbServers.SelectedIndex].ToString();
                string upperServer = lbServers.Items[lbServers.SelectedIndex - 1].ToString();
                // Servers are matched by Name rather than by list position. The list shows servers
                // in ID order, so the entry above the selection holds the next lower ID.
                foreach (Server item in SystemConfiguration.ServerConfig.Servers.OrderBy(o=>o.ID).ToList()) {
                    if (item.Name == lowerServer)
                        item.ID--;
                    if (item.Name == upperServer)
                        item.ID++;
                }
                // Refilling in ID order makes the list show the new order.
                lbServers.Items.Clear();
                foreach (var item in SystemConfiguration.ServerConfig.Servers.OrderBy(o => o.ID).ToList()) {
                    lbServers.Items.Add(item.Name);
                }
                // Keeps the moved server selected at its new position.
                lbServers.SelectedItem = lowerServer;
            } else {
                MessageBox.Show("Bitte erst Objekt auswählen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Mirror of bServerUp_Click: the selected server's ID goes up by one and the one below
        /// goes down by one.
        /// </summary>
        private void bServerDown_Click(object sender, EventArgs e) {
            if (lbServers.SelectedIndex != -1) {
                // The last entry cannot move down.
                if (lbServers.SelectedIndex == lbServers.Items.Count - 1) return;

                string lowerServer = lbServers.Items[lbServers.SelectedIndex + 1].ToString();
                string upperServer = lbServers.Items[lbServers.SelectedIndex].ToString();
                foreach (Server item in SystemConfiguration.ServerConfig.Servers.OrderBy(o => o.ID).ToList()) {
                    if (item.Name == lowerServer)
                        item.ID--;
                    if (item.Name == upperServer)
                        item.ID++;
                }
                lbServers.Items.Clear();
                foreach (var item in SystemConfiguration.ServerConfig.Servers.OrderBy(o => o.ID).ToList()) {
                    lbServers.Items.Add(item.Name);
                }
                // upperServer is the entry that was originally selected, so the selection follows
                // it to its new position.
                lbServers.SelectedItem = upperServer;
            } else {
                MessageBox.Show("Bitte erst Objekt auswählen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region BackupManager

        #region Eigenschaften
        /// <summary>
        /// Choosing a folder updates the text box, and its TextChanged handler stores the path into
        /// ActualBackup.
        /// </summary>
        private void bGetBackupSourceDir_Click(object sender, EventArgs e) {
            if (dialogFolder.ShowDialog() == DialogResult.OK) {
                tbBackupFrom.Text = dialogFolder.SelectedPath;
            }
        }
        private void bGetBackupDestinationDir_Click(object sender, EventArgs e) {
            if (dialogFolder.ShowDialog() == DialogResult.OK) {
                tbBackupTo.Text = dialogFolder.SelectedPath;
            }
        }

        /// <summary>
        /// The checkbox drives both the editor group's enabled state and the stored flag, so the
        /// two stay in step.
        /// </summary>
        private void cbBackupManagerEnabled_CheckedChanged(object sender, EventArgs e) {
            this.gbBackupManager.Enabled = cbBackupManagerEnabled.Checked;
            SystemConfiguration.BackupConfig.BackUpManagerEnabled = cbBackupManagerEnabled.Checked;
        }

        /// <summary>
        /// The new backup is appended to the configuration and to the end of the list unsorted. The
        /// list is only sorted on the next rebuild.
        /// </summary>
        private void bAddBackup_Click(object sender, EventArgs e) {
            Backup newBackup = new Backup();
            this.SystemConfiguration.BackupConfig.Backups.Add(newBackup);
            this.ActualBackup = newBackup;
            this.lbBackups.Items.Add(newBackup.Name);
            // Selecting the entry raises lbBackups_SelectedIndexChanged, which looks the backup up
            // by name and loads its values into the editors.
            this.lbBackups.SelectedItem = newBackup.Name;
            this.tbBackupName.Focus();
        }

        /// <summary>
        /// Removes ActualBackup, which is the backup last loaded by selection.
        /// </summary>
        private void bDeleteBackup_Click(object sender, EventArgs e) {
            if (lbBackups.SelectedIndex >= 0) {
                this.SystemConfiguration.BackupConfig.Backups.Remove(ActualBackup);
                this.ActualBackup = null;
                lbBackups.Items.Clear();
                foreach (var item in this.SystemConfiguration.BackupConfig.Backups.OrderBy(o=>o.Name).ToList()) {
                    lbBackups.Items.Add(item.Name);
                }
                // Called directly with nothing selected, so the handler takes its empty branch and
                // disables the editor groups. It does this before touching ActualBackup, which is
                // now null.
                lbBackups_SelectedIndexChanged(this, new EventArgs());
                this.gbBackupInformation.Enabled = false;
                this.gbBackupPath.Enabled = false;
            } else {
                MessageBox.Show("Bitte erst Objekt zum Löschen auswählen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Backups

        #region ListView
        /// <summary>
        /// Loads the selected backup into the editors unless the selection was set by
        /// tbBackupName_TextChanged. In that case ActualBackup is kept, and the flag is consumed
        /// here.
        /// </summary>
        private void lbBackups_SelectedIndexChanged(object sender, EventArgs e) {
            if (lbBackups.SelectedItem != null) {
                this.gbBackupPath.Enabled = true;
                this.gbBackupInformation.Enabled = true;
            } else {
                this.gbBackupPath.Enabled = false;
                this.gbBackupInformation.Enabled = false;
                // Returning here leaves EventThrownByProgram unchanged.
                return;
            }
            if (!this.EventThrownByProgram) {
                // Finds the first backup whose name matches the selected text. If none matches,
                // ActualBackup keeps its previous value.
                foreach (var item in this.SystemConfiguration.BackupConfig.Backups.OrderBy(o => o.Name).ToList()) {
                    if (item.Name == lbBackups.SelectedItem.ToString()) {
                        this.ActualBackup = item;
                        break;
                    }
                }

                setBackupSettings();
            } else {
                this.EventThrownByProgram = false;
            }
        }

        /// <summary>
        /// Requires ActualBackup to be non-null. Writing each control raises its change handler,
        /// which writes the same value back into ActualBackup.
        /// </summary>
        private void setBackupSettings() {
            tbBackupName.Text = ActualBackup.Name;
            // The combo box index is the numeric BackupIntervall value, so the item order must
            // match the enum order.
            cbBackupIntervall.SelectedIndex = (int)ActualBackup.Intervall;
            tbBackupFrom.Text = ActualBackup.SourceDirectory;
            tbBackupTo.Text = ActualBackup.DestinationDirectory;
            tbBackupLastExecution.Text = ActualBackup.LastExecution.ToString();
            tbBackupNextExecution.Text = ActualBackup.NextExecution.ToString();
        }

        #endregion

        #region Settings
        /// <summary>
        /// Renames the backup as the user types and refills the list in name order.
        /// </summary>
        private void tbBackupName_TextChanged(object sender, EventArgs e) {
            if (this.ActualBackup != null && !this.EventThrownByProgram) {
                this.ActualBackup.Name = this.tbBackupName.Text;
                int index = lbBackups.SelectedIndex;
                lbBackups.Items.Clear();
                foreach (var item in this.SystemConfiguration.BackupConfig.Backups.OrderBy(o => o.Name).ToList()) {
                    lbBackups.Items.Add(item.Name);
                }
                // Set before restoring the index, so the SelectedIndexChanged this raises skips
                // reloading. Without it, setBackupSettings would rewrite tbBackupName and re-enter
                // this handler.
                this.EventThrownByProgram = true;
                // Restores the previous row position. ActualBackup stays the backup being edited,
                // because the reload is skipped.
                lbBackups.SelectedIndex = index;
            }
        }

        private void cbBackupIntervall_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.ActualBackup != null) {
                // Casts the combo position straight to the enum, the inverse of setBackupSettings.
                this.ActualBackup.Intervall = (BackupIntervall)this.cbBackupIntervall.SelectedIndex;
            }
        }

        private void tbBackupFrom_TextChanged(object sender, EventArgs e) {
            if (this.ActualBackup != null) {
                this.ActualBackup.SourceDirectory = this.tbBackupFrom.Text;
            }
        }
        private void tbBackupTo_TextChanged(object sender, EventArgs e) {
            if (this.ActualBackup != null) {
                this.ActualBackup.DestinationDirectory = this.tbBackupTo.Text;
            }
        } 
        #endregion


        #endregion 

        /// <summary>
        /// Runs the backup immediately, passing the whole configuration. It reports only the
        /// boolean result, and nothing happens without an ActualBackup.
        /// </summary>
        private void bTestBackup_Click(object sender, EventArgs e) {
            if (this.ActualBackup != null) {
                if (this.ActualBackup.ProcessBackup(SystemConfiguration)) {
                    MessageBox.Show("Test-Backup erfolgreich durchgeführt", "Erfolg", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else {
                    MessageBox.Show("Test-Backup NICHT erfolgreich durchgeführt", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #endregion

        #region UserState

        /// <summary>
        /// Empties both user lists on the form, then calls FalseAllValues on a fresh UserState
        /// instance.
        /// </summary>
        private void bClearOnlineUsers_Click(object sender, EventArgs e) {
            lbUsersOnlineConfig.Items.Clear();
            lbUsersOnlineView.Items.Clear();
            new UserState().FalseAllValues();
        }

        #endregion

        #region TextMessage

        /// <summary>
        /// The message is shared by writing it to s.msg in the application's startup folder,
        /// replacing any earlier text.
        /// </summary>
        private void bSendMessage_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Die Nachricht wird jetzt auf allen Rechnern sichtbar.", "Vorgang wirklich durchführen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                try {
                    File.WriteAllText(Application.StartupPath + "\\s.msg", tbMessage.Text);
                } catch (Exception) {
                    MessageBox.Show("Die Nachricht wurde NICHT gesendet. Prüfen Sie, ob die Datei s.msg noch geöffnet ist.", "Nachricht NICHT gesendet.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Deletes the shared message file and clears the text box. If the file does not exist,
        /// nothing happens and no message is shown.
        /// </summary>
        private void bDelMessage_Click(object sender, EventArgs e) {
            try {
                if (File.Exists(Application.StartupPath + "\\s.msg")) {
                    File.Delete(Application.StartupPath + "\\s.msg");
                    this.tbMessage.Text = "";
                    MessageBox.Show("Die Nachricht wurde ordnungsgemäß gelöscht.", "Nachricht gelöscht.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            } catch (Exception) {
                MessageBox.Show("Die Nachricht wurde NICHT gelöscht. Prüfen Sie, ob die Datei s.msg noch geöffnet ist.", "Nachricht NICHT gelöscht.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            // Contained components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
