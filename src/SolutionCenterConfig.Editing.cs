/*
 * Editing handlers on the configuration form keep in-memory configuration objects in step with the
 * form's controls: categories and their tools, user access entries, access and timeout settings,
 * and servers. Each list selection handler finds the object whose name matches the selected text
 * and stores it in a shared field (actualConfig, ActualUserEdit, ActualServer). The text box and
 * check box handlers then write their values into that object. After renames, moves and deletions,
 * each list is rebuilt from its collection, ordered by ID or by AD name. The shared
 * EventThrownByProgram flag marks a selection change made by code, so the next selection handler
 * skips reloading and only clears the flag.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using SolutionCenter;
using SolutionCenter.DataClasses;

#endregion

namespace SolutionCenterConfig
{
    public partial class SolutionCenterConfig : Form
    {
        #region Category

        /// <summary>
        /// Loads the chosen category: it clears and disables the tool settings, finds the Config
        /// whose Name equals the selected text, lists its tools by ID, and fills the category name,
        /// colour and type controls. When code made the change with EventThrownByProgram set, the
        /// handler only resets the flag, so the tool list and editors stay as they are.
        /// </summary>
        private void lbCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!EventThrownByProgram)
            {
                clearToolSettings();
                gbToolSettings.Enabled = false;
                // No selection, for example after the list was cleared, empties the tool list and
                // leaves actualConfig as it was.
                if (lbCategories.SelectedItem == null)
                {
                    lbTools.Items.Clear();
                    return;
                }
                gbTools.Enabled = true;
                lbTools.Items.Clear();
                // Matching is by name, so with two categories of the same name the one with the
                // lower ID is picked. If none matches, actualConfig keeps its previous value and
                // that earlier category's tools are listed.
                foreach (
                    Config config in
                        AllConfigs.OrderBy(o => o.ID))
                {
                    if (config.Name == lbCategories.SelectedItem.ToString())
                    {
                        actualConfig = config;
                        break;
                    }
                }
                foreach (ToolConfig toolConfig in actualConfig.ToolConfigs.OrderBy(o => o.ID))
                {
                    lbTools.Items.Add(toolConfig.Name);
                }
                // Setting these controls can raise their own change handlers; since actualConfig
                // already points to the selected category, they write the loaded values back into
                // it.
                tbCategoryBackgroundcolor.Text = actualConfig.HintergrundFarbe;
                tbCategoryName.Text = lbCategories.SelectedItem.ToString();
                // Only Global checks the global button; any other ConfigType shows as a user
                // category.
                if (actualConfig.ConfigType == Config.ConfigCategories.Global)
                {
                    rbGlobalCategory.Checked = true;
                    rbUserCategory.Checked = false;
                }
                else
                {
                    rbGlobalCategory.Checked = false;
                    rbUserCategory.Checked = true;
                }
            }
            else
            {
                EventThrownByProgram = false;
            }
        }

        private void cbInfoVisible_CheckedChanged(object sender, EventArgs e)
        {
            // Handlers in this group check only that a category is loaded and that
            // EventThrownByProgram is clear before writing to actualTC, the current tool.
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            actualTC.DokuButtonSichtbar = cbInfoVisible.Checked;
            gbConfigInfo.Enabled = cbInfoVisible.Checked;
        }

        /// <summary>
        /// Renaming rebuilds the whole category list so the new name appears, then restores the
        /// previous index with EventThrownByProgram set. lbCategories_SelectedIndexChanged then
        /// only clears the flag, so the tools and tool editors are not reloaded on every keystroke.
        /// </summary>
        private void tbCategoryName_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            actualConfig.Name = tbCategoryName.Text;
            var index = lbCategories.SelectedIndex;
            lbCategories.Items.Clear();
            foreach (
                Config config in
                    AllConfigs.OrderBy(o => o.ID))
            {
                lbCategories.Items.Add(config.Name);
            }
            EventThrownByProgram = true;
            lbCategories.SelectedIndex = index;
        }

        /// <summary>
        /// Same rebuild-and-reselect pattern as the category rename, using the tools of
        /// actualConfig in ID order.
        /// </summary>
        private void tbToolName_TextChanged(object sender, EventArgs e)
        {
            if ((actualTC != null) && (!EventThrownByProgram))
            {
                actualTC.Name = tbToolName.Text;
                var index = lbTools.SelectedIndex;
                lbTools.Items.Clear();
                foreach (ToolConfig toolConfig in actualConfig.ToolConfigs.OrderBy(o => o.ID))
                {
                    lbTools.Items.Add(toolConfig.Name);
                }
                EventThrownByProgram = true;
                lbTools.SelectedIndex = index;
            }
        }

        private void tbCategoryBackgroundcolor_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            actualConfig.HintergrundFarbe = tbCategoryBackgroundcolor.Text;
        }

        private void tbToolExec_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            actualTC.Aufruf = tbToolExec.Text;
        }

        /// <summary>
        /// Convert.ToInt32 throws on text that is not an integer, such as an empty box while typing
        /// or "12a". The exception is swallowed, so the tool keeps its last valid height.
        /// </summary>
        private void tbToolHeight_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            try
            {
                actualTC.Hoehe = Convert.ToInt32(tbToolHeight.Text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The tool width text is copied into the info width box before parsing, so that box
        /// mirrors the tool width even when the text is not a number. tbInfoWidth_TextChanged does
        /// nothing, so no separate info width is stored from that box.
        /// </summary>
        private void tbToolWidth_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            try
            {
                tbInfoWidth.Text = tbToolWidth.Text;
                actualTC.Breite = Convert.ToInt32(tbToolWidth.Text);
            }
            catch (Exception)
            {
            }
        }

        private void tbInfoHeight_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            try
            {
                actualTC.HoeheInfo = Convert.ToInt32(tbInfoHeight.Text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Makes no change to the tool; the box is filled from tbToolWidth_TextChanged.
        /// </summary>
        private void tbInfoWidth_TextChanged(object sender, EventArgs e)
        {
        }

        private void tbInfoName_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            actualTC.NameInfo = tbInfoName.Text;
        }

        private void tbInfoExec_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            actualTC.AufrufInfo = tbInfoExec.Text;
        }

        /// <summary>
        /// Colour values are stored as the raw typed text; nothing here checks their format.
        /// </summary>
        private void tbToolBackgroundcolor_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            actualTC.HintergrundFarbe = tbToolBackgroundcolor.Text;
        }

        private void tbToolForegroundcolor_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            actualTC.SchriftFarbe = tbToolForegroundcolor.Text;
        }

        private void tbInfoBackgroundcolor_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            actualTC.HintergrundFarbeInfo = tbInfoBackgroundcolor.Text;
        }

        private void tbInfoForegroundcolor_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            actualTC.SchriftFarbeInfo = tbInfoForegroundcolor.Text;
        }

        /// <summary>
        /// The tooltip flag and the enabling of the tooltip text box follow the check box together.
        /// </summary>
        private void cbTooltipTool_CheckedChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            actualTC.TooltipVisible = cbTooltipTool.Checked;
            tbToolTooltip.Enabled = cbTooltipTool.Checked;
        }

        private void tbToolTooltip_TextChanged(object sender, EventArgs e)
        {
            if ((actualConfig == null) || EventThrownByProgram)
            {
                return;
            }
            actualTC.Tooltip = tbToolTooltip.Text;
        }

        /// <summary>
        /// Both radio handlers read only rbUserCategory.Checked, so either one gives the same
        /// result: User when the user button is checked, Global otherwise. Without a selected
        /// category, a message asks the user to choose one first.
        /// </summary>
        private void rbGlobalCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (lbCategories.SelectedIndex != -1)
            {
                if (rbUserCategory.Checked)
                {
                    actualConfig.ConfigType = Config.ConfigCategories.User;
                }
                else
                {
                    actualConfig.ConfigType = Config.ConfigCategories.Global;
                }
            }
            else
            {
                MessageBox.Show("Bitte erst Objekt auswählen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void rbUserCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (lbCategories.SelectedIndex != -1)
            {
                if (rbUserCategory.Checked)
                {
                    actualConfig.ConfigType = Config.ConfigCategories.User;
                }
                else
                {
                    actualConfig.ConfigType = Config.ConfigCategories.Global;
                }
            }
            else
            {
                MessageBox.Show("Bitte erst Objekt auswählen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Moves the selected category one place up by swapping IDs with the entry above: the
        /// selected one's ID drops by one and the one above rises by one. Example: "B" with ID 3
        /// below "A" with ID 2 become 2 and 3, so B now sorts first.
        /// </summary>
        private void bCategoryUp_Click(object sender, EventArgs e)
        {
            if (lbCategories.SelectedIndex != -1)
            {
                // The top entry cannot move further up.
                if (lbCategories.SelectedIndex == 0)
                {
                    return;
                }
                string lowerName = lbCategories.Items[lbCategories.SelectedIndex].ToString();
                string upperName = lbCategories.Items[lbCategories.SelectedIndex - 1].ToString();
                // Entries are matched by name, so every category sharing either name is shifted.
                foreach (Config config in AllConfigs.OrderBy(o => o.ID))
                {
                    if (config.Name == lowerName)
                    {
                        config.ID = config.ID - 1;
                    }
                    if (config.Name == upperName)
                    {
                        config.ID = config.ID + 1;
                    }
                }
                // Reselecting the moved name through SelectedItem raises
                // lbCategories_SelectedIndexChanged. Unless EventThrownByProgram is still set,
                // that handler reloads actualConfig and its tools.
                lbCategories.Items.Clear();
                foreach (
                    Config config in
                        AllConfigs.OrderBy(o => o.ID))
                {
                    lbCategories.Items.Add(config.Name);
                }
                lbCategories.SelectedItem = lowerName;
            }
            else
            {
                MessageBox.Show("Bitte erst Objekt auswählen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void bCategoryDown_Click(object sender, EventArgs e)
        {
            if (lbCategories.SelectedIndex != -1)
            {
                // The last entry cannot move further down.
                if (lbCategories.SelectedIndex == lbCategories.Items.Count - 1)
                {
                    return;
                }
                // Moving down is done as moving the next entry up. lowerName is the item below the
                // selection and upperName is the selection itself, which is why upperName is
                // reselected afterwards.
                string lowerName = lbCategories.Items[lbCategories.SelectedIndex + 1].ToString();
                string upperName = lbCategories.Items[lbCategories.SelectedIndex].ToString();
                foreach (Config config in AllConfigs.OrderBy(o => o.ID))
                {
                    if (config.Name == lowerName)
                    {
                        config.ID = config.ID - 1;
                    }
                    if (config.Name == upperName)
                    {
                        config.ID = config.ID + 1;
                    }
                }
                lbCategories.Items.Clear();
                foreach (
                    Config config in
                        AllConfigs.OrderBy(o => o.ID))
                {
                    lbCategories.Items.Add(config.Name);
                }
                lbCategories.SelectedItem = upperName;
            }
            else
            {
                MessageBox.Show("Bitte erst Objekt auswählen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Tool version of the category move up, swapping IDs within actualConfig.ToolConfigs; for
        /// example, tools with IDs 4 and 5 become 5 and 4. Tools are also matched by name.
        /// </summary>
        private void bToolUp_Click(object sender, EventArgs e)
        {
            if (lbTools.SelectedIndex != -1)
            {
                if (lbTools.SelectedIndex == 0)
                {
                    return;
                }
                string lowerName = lbTools.Items[lbTools.SelectedIndex].ToString();
                string upperName = lbTools.Items[lbTools.SelectedIndex - 1].ToString();
                foreach (ToolConfig toolConfig in actualConfig.ToolConfigs.OrderBy(o => o.ID))
                {
                    if (toolConfig.Name == lowerName)
                    {
                        toolConfig.ID = toolConfig.ID - 1;
                    }
                    if (toolConfig.Name == upperName)
                    {
                        toolConfig.ID = toolConfig.ID + 1;
                    }
                }
                lbTools.Items.Clear();
                foreach (
                    ToolConfig toolConfig in
                        actualConfig.ToolConfigs.OrderBy(o => o.ID))
                {
                    lbTools.Items.Add(toolConfig.Name);
                }
                // Selecting by name raises the SelectedIndexChanged event of lbTools for the moved
                // tool.
                lbTools.SelectedItem = lowerName;
            }
            else
            {
                MessageBox.Show("Bitte erst Objekt auswählen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void bToolDown_Click(object sender, EventArgs e)
        {
            if (lbTools.SelectedIndex != -1)
            {
                if (lbTools.SelectedIndex == lbTools.Items.Count - 1)
                {
                    return;
                }
                // As with categories, the item below moves up and the selected tool (upperName)
                // moves down and stays selected.
                string lowerName = lbTools.Items[lbTools.SelectedIndex + 1].ToString();
                string upperName = lbTools.Items[lbTools.SelectedIndex].ToString();
                foreach (ToolConfig toolConfig in actualConfig.ToolConfigs.OrderBy(o => o.ID))
                {
                    if (toolConfig.Name == lowerName)
                    {
                        toolConfig.ID = toolConfig.ID - 1;
                    }
                    if (toolConfig.Name == upperName)
                    {
                        toolConfig.ID = toolConfig.ID + 1;
                    }
                }
                lbTools.Items.Clear();
                foreach (
                    ToolConfig toolConfig in
                        actualConfig.ToolConfigs.OrderBy(o => o.ID))
                {
                    lbTools.Items.Add(toolConfig.Name);
                }
                lbTools.SelectedItem = upperName;
            }
            else
            {
                MessageBox.Show("Bitte erst Objekt auswählen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Restarts the viewer to preview the layout. Every running process named SolutionCenter is
        /// killed first, then SolutionCenter.exe is started by its relative file name. If the start
        /// throws, a message is shown, and the exception message and stack trace are logged under
        /// the current user's AD name.
        /// </summary>
        private void bTestLayout_Click(object sender, EventArgs e)
        {
            foreach (Process process in Process.GetProcesses())
            {
                if (process.ProcessName == "SolutionCenter")
                {
                    process.Kill();
                }
            }
            var p = new Process
            {
                EnableRaisingEvents = true,
                StartInfo = new ProcessStartInfo
                {
                    FileName = "SolutionCenter.exe"
                }
            };

            try
            {
                p.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der Aufruf war fehlerhaft - bitte prüfen.", "Fehler", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                Logger.LogError("Error", ActualUser.ADName, "[SolutionCenterConfig]",
                    "Msg:" + ex.Message + "   Stacktrace: " + ex.StackTrace, ActualUser);
            }
        }

        #endregion

        #region Benutzerkonten

        /// <summary>
        /// Removes ActualUserEdit from the access list, clears the field and rebuilds the list
        /// sorted by AD name. EventThrownByProgram stays true across the rebuild and is reset at
        /// the end.
        /// </summary>
        private void bDeleteUserSys_Click(object sender, EventArgs e)
        {
            if (lbUserList.SelectedIndex >= 0)
            {
                EventThrownByProgram = true;

                SystemConfiguration.AccessConfig.AccessValues.Remove(ActualUserEdit);
                ActualUserEdit = null;
                lbUserList.Items.Clear();
                foreach (
                    SolutionCenter.DataClasses.AccessConfiguration.AccessValue userEdit in
                        SystemConfiguration.AccessConfig.AccessValues.OrderBy(o => o.ADName))
                {
                    lbUserList.Items.Add(userEdit.ADName);
                }
                // After the rebuild nothing is selected, so this direct call only disables the
                // edit group and returns without touching the flag.
                lbUserList_SelectedIndexChanged(this, new EventArgs());
                EventThrownByProgram = false;
            }
            else
            {
                MessageBox.Show("Bitte erst Objekt zum Löschen auswählen", "Fehler", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Only the display name changes here; the list shows AD names, so it needs no rebuild.
        /// </summary>
        private void tbNameUser_TextChanged(object sender, EventArgs e)
        {
            if ((ActualUserEdit != null) && (!EventThrownByProgram))
            {
                ActualUserEdit.Name = tbNameUser.Text;
            }
        }

        /// <summary>
        /// The AD name is what the list shows and sorts by, so a change rebuilds the list in
        /// AD-name order. The previous index is then restored with EventThrownByProgram set, so the
        /// selection handler does not reload the user being edited.
        /// </summary>
        private void tbAdNameConfig_TextChanged(object sender, EventArgs e)
        {
            if ((ActualUserEdit != null) && (!EventThrownByProgram))
            {
                ActualUserEdit.ADName = tbAdNameConfig.Text;
                var index = lbUserList.SelectedIndex;
                lbUserList.Items.Clear();
                foreach (
                    SolutionCenter.DataClasses.AccessConfiguration.AccessValue userEdit in
                        SystemConfiguration.AccessConfig.AccessValues.OrderBy(o => o.ADName))
                {
                    lbUserList.Items.Add(userEdit.ADName);
                }
                EventThrownByProgram = true;
                lbUserList.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one clears EventThrownByProgram when it skips, so it
        /// also consumes a pending flag.
        /// </summary>
        private void cbRightView_CheckedChanged(object sender, EventArgs e)
        {
            if ((ActualUserEdit == null) || (EventThrownByProgram))
            {
                EventThrownByProgram = false;
                return;
            }
            ActualUserEdit.AllowView = cbRightView.Checked;
        }

        private void cbRightConfig_CheckedChanged(object sender, EventArgs e)
        {
            if ((ActualUserEdit == null) || EventThrownByProgram)
            {
                return;
            }

            ActualUserEdit.AllowConfig = cbRightConfig.Checked;
        }

        /// <summary>
        /// The edit group is enabled or disabled from the selection before the flag is checked.
        /// With nothing selected it returns at once and leaves EventThrownByProgram unchanged.
        /// Otherwise it takes the first AccessValue, in AD-name order, whose ADName equals the
        /// selected text and fills the controls through setSystemConfigSettings. A change made by
        /// code only clears the flag.
        /// </summary>
        private void lbUserList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbUserList.SelectedItem != null)
            {
                gbEditUser.Enabled = true;
            }
            else
            {
                gbEditUser.Enabled = false;
                return;
            }
            if (!EventThrownByProgram)
            {
                gbEditUser.Enabled = true;
                foreach (
                    SolutionCenter.DataClasses.AccessConfiguration.AccessValue userEdit in
                        SystemConfiguration.AccessConfig.AccessValues.OrderBy(o => o.ADName))
                {
                    if (userEdit.ADName == lbUserList.SelectedItem.ToString())
                    {
                        ActualUserEdit = userEdit;
                        break;
                    }
                }
                setSystemConfigSettings();
            }
            else
            {
                EventThrownByProgram = false;
            }
        }

        /// <summary>
        /// Creates an entry with a placeholder AD name, view allowed and config denied, and appends
        /// it to the end of the list, out of sorted order until the list is next rebuilt. It is
        /// added to AccessValues before the selection is set, because selecting raises
        /// lbUserList_SelectedIndexChanged, which looks the entry up there by AD name.
        /// </summary>
        private void bAddUserSys_Click(object sender, EventArgs e)
        {
            var newAccess = new SolutionCenter.DataClasses.AccessConfiguration.AccessValue();
            newAccess.ADName = "ADUSERNAME";
            newAccess.AllowConfig = false;
            newAccess.AllowView = true;
            newAccess.Name = "";
            lbUserList.Items.Add(newAccess.ADName);
            SystemConfiguration.AccessConfig.AccessValues.Add(newAccess);
            lbUserList.SelectedIndex = lbUserList.Items.Count - 1;
            tbNameUser.Focus();
        }

        #endregion

        /// <summary>
        /// Fills the access controls from SystemConfiguration and ActualUserEdit, blanking the user
        /// fields when no user is selected, then refreshes online statuses and shows the server
        /// timeout. Filling the user fields can raise their change handlers, which write the shown
        /// values back to the current user.
        /// </summary>
        private void setSystemConfigSettings()
        {
            cbAccessConfigurationEnabled.Checked = SystemConfiguration.AccessConfig.AccessProtectionEnabled;
            if (ActualUserEdit != null)
            {
                tbAdNameConfig.Text = ActualUserEdit.ADName;
                tbNameUser.Text = ActualUserEdit.Name;
                cbRightView.Checked = ActualUserEdit.AllowView;
                cbRightConfig.Checked = ActualUserEdit.AllowConfig;
            }
            else
            {
                tbAdNameConfig.Text = "";
                tbNameUser.Text = "";
                cbRightView.Checked = false;
                cbRightConfig.Checked = false;
            }
            refreshUserOnlineStatuses();
            tbConnectionTimeout.Text = SystemConfiguration.ServerConfig.TimeoutInMilliseconds.ToString();
        }

        /// <summary>
        /// The protection switch writes straight through with no flag check, so it also runs when
        /// setSystemConfigSettings loads the value.
        /// </summary>
        private void cbAccessConfigurationEnabled_CheckedChanged(object sender, EventArgs e)
        {
            SystemConfiguration.AccessConfig.AccessProtectionEnabled = cbAccessConfigurationEnabled.Checked;
        }

        private void bRefreshOnlineStatus_Click(object sender, EventArgs e)
        {
            refreshUserOnlineStatuses();
        }

        /// <summary>
        /// Text that int.TryParse rejects, such as "" or "5s", leaves the stored timeout unchanged.
        /// Nothing is written while SystemConfiguration is null.
        /// </summary>
        private void tbConnectionTimeout_TextChanged(object sender, EventArgs e)
        {
            if (SystemConfiguration != null)
            {
                int value = 0;
                if (int.TryParse(tbConnectionTimeout.Text, out value))
                {
                    SystemConfiguration.ServerConfig.TimeoutInMilliseconds = value;
                }
            }
        }

        /// <summary>
        /// Checking the box and confirming clears the online users and creates the marker file
        /// s.upd in the application's startup folder; the message says that deleting the file lifts
        /// the program end. Answering No deletes any existing s.upd.
        /// </summary>
        private void cbCloseApplication_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCloseApplication.Checked)
            {
                if (MessageBox.Show("Das Programm wird auf allen Rechnern beendet - Soll dies nun durchgeführt werden?", "Vorgang wirklich durchführen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    MessageBox.Show(
                        "Beenden Sie bitte das SolutionCenter, sofern Sie dieses geöffnet haben.\r\n\r\nDie Datei s.upd wird in das Arbeitsverzeichnis gelegt. Zum Aufheben des Programmendes muss die Datei gelöscht werden.",
                        "Programmende - Informationen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    bClearOnlineUsers_Click(this, new EventArgs());

                    // The file is only written when it is absent, so an existing marker keeps its
                    // first line of date, time, "(Set Close)" and AD name.
                    if (!File.Exists(Application.StartupPath + "\\s.upd"))
                    {
                        System.IO.StreamWriter updateFile = new System.IO.StreamWriter(Application.StartupPath + "\\s.upd", true);
                        string message = DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "  (Set Close)  " + ActualUser.ADName;
                        updateFile.WriteLine(message);
                        updateFile.Close();
                    }
                }
                else if (File.Exists(Application.StartupPath + "\\s.upd"))
                {
                    File.Delete(Application.StartupPath + "\\s.upd");
                }
            }
            else
            {
                // Unchecking changes nothing else; assigning false to an already unchecked box
                // does not raise the event again.
                cbCloseApplication.Checked = false;
            }
        }

        #region Server

        /// <summary>
        /// Finds the first Server in ID order whose Name matches the selected text and shows its
        /// name and FQDN. With nothing selected, ActualServer is cleared and the details group
        /// disabled. A change made by code only clears the flag.
        /// </summary>
        private void lbServers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!EventThrownByProgram)
            {
                if (lbServers.SelectedItem != null)
                {
                    gbServersInformation.Enabled = true;
                    foreach (
                        Server serverHolder in
                            SystemConfiguration.ServerConfig.Servers.OrderBy(o=>o.ID))
                    {
                        if (serverHolder.Name == lbServers.SelectedItem.ToString())
                        {
                            ActualServer = serverHolder;
                            break;
                        }
                    }
                    // If no server name matches, ActualServer keeps its earlier value and that
                    // server's details are shown.
                    tbServerFQDN.Text = ActualServer.FQDN;
                    tbServerName.Text = ActualServer.Name;
                }
                else
                {
                    ActualServer = null;
                    gbServersInformation.Enabled = false;
                }
            }
            else
            {
                EventThrownByProgram = false;
            }
        }

        /// <summary>
        /// Adds a default Server, selects it, and gives it an ID equal to the new item count, its
        /// 1-based position. With two servers listed it gets ID 3, so it sorts last.
        /// </summary>
        private void bAddServer_Click(object sender, EventArgs e)
        {
            Server newServer = new Server();
            SystemConfiguration.ServerConfig.Servers.Add(newServer);
            ActualServer = newServer;
            lbServers.Items.Add(newServer.Name);
            // Setting the selection and the direct call both run lbServers_SelectedIndexChanged.
            // When EventThrownByProgram is set, the first run only clears it and the second loads
            // the server.
            lbServers.SelectedIndex = lbServers.Items.Count - 1;
            lbServers.SelectedItem = lbServers.Items[lbServers.Items.Count - 1];
            lbServers_SelectedIndexChanged(lbServers, new EventArgs());
            ActualServer.ID = lbServers.Items.Count;
            tbServerName.Focus();
        }

        /// <summary>
        /// Removes ActualServer, rebuilds the list and renumbers the remaining servers 1..n in
        /// their old ID order. This keeps IDs contiguous, which matches the count-based IDs given
        /// by bAddServer. Example: IDs 1, 2, 3 with 2 removed become 1 and 2.
        /// </summary>
        private void bDeleteServer_Click(object sender, EventArgs e)
        {
            if (lbServers.SelectedIndex >= 0)
            {
                SystemConfiguration.ServerConfig.Servers.Remove(ActualServer);
                ActualServer = null;
                lbServers.Items.Clear();
                int index = 1;
                foreach (
                    Server serverHolder in
                        SystemConfiguration.ServerConfig.Servers.OrderBy(o => o.ID))
                {
                    lbServers.Items.Add(serverHolder.Name);
                    serverHolder.ID = index;
                    index++;
                }
                // With the list cleared nothing is selected, so the handler clears ActualServer
                // and disables the group unless EventThrownByProgram was set; the group is
                // disabled here either way.
                lbServers_SelectedIndexChanged(this, new EventArgs());
                gbServersInformation.Enabled = false;
            }
            else
            {
                MessageBox.Show("Bitte erst Objekt zum Löschen auswählen", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same rename pattern as for categories: rebuild from Servers in ID order and reselect the
        /// old index with EventThrownByProgram set, so the selection handler does not reload the
        /// details being typed.
        /// </summary>
        private void tbServerName_TextChanged(object sender, EventArgs e)
        {
            if ((ActualServer != null) && (!EventThrownByProgram))
            {
                ActualServer.Name = tbServerName.Text;
                int index = lbServers.SelectedIndex;
                lbServers.Items.Clear();
                foreach (
                    Server serverHolder in
                        SystemConfiguration.ServerConfig.Servers.OrderBy(o => o.ID))
                {
                    lbServers.Items.Add(serverHolder.Name);
                }
                EventThrownByProgram = true;
                lbServers.SelectedIndex = index;
            }
        }

        /// <summary>
        /// The FQDN is not shown in the list, so no rebuild is needed.
        /// </summary>
        private void tbServerFQDN_TextChanged(object sender, EventArgs e)
        {
            if ((ActualServer == null) || EventThrownByProgram)
            {
                return;
            }
            ActualServer.FQDN = tbServerFQDN.Text;
        }

        #endregion
    }
}
