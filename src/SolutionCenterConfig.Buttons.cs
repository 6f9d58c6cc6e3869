/*
 * Runs the configuration form's buttons and list actions. recreateGUI switches between three group
 * boxes (layout, system, module) and sizes the window. The System and Module handlers fill their
 * list boxes from SystemConfiguration. Colour pickers write hex strings into text boxes, and the
 * border and hover boxes copy that text into the selected tool. The layout-completion buttons copy
 * one tool's look onto many tools. Categories and tools are added and deleted with IDs kept as
 * 1..n. Shared state is the selected category (actualConfig), the selected tool (actualTC), the
 * AllConfigs list and the EventThrownByProgram flag, which turns the next handled event into a
 * no-op.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SolutionCenter;
using SolutionCenter.DataClasses;

namespace SolutionCenterConfig
{
    public partial class SolutionCenterConfig : Form
    {
        /// <summary>
        /// Expects one of "Start", "Layout", "System" or "Module". Any other string leaves the
        /// group boxes as they are, but the window size is still recalculated at the end.
        /// </summary>
        private void recreateGUI(string mode)
        {
            // Tooltips are assigned only in "Start" mode, so later panel switches do not assign
            // them again.
            if (mode == "Start")
            {
                ttSolutionCenter.SetToolTip(this.bToolExecGetFile, "Auswahl einer Datei, welche beim Aufruf geöffnet wird.");
                ttSolutionCenter.SetToolTip(this.bToolExecGetDirectory, "Auswahl eines Ordner, welcher beim Aufruf geöffnet wird.");
                ttSolutionCenter.SetToolTip(this.bToolExecGetClipBoard, "Ersetzen Sie den Teil, der durch den momentanen Zwischenspeicher ersetzt werden soll durch den CodeBlock %Zwischenspeicher%  .");
                ttSolutionCenter.SetToolTip(this.bToolExecGetServer, "Ersetzen Sie den Servernamen durch den CodeBlock %Server%, damit Sie die Ausfallsicherheit über den Server-Manager aktivieren.");
                ttSolutionCenter.SetToolTip(this.bToolGetBackgroundcolor, "Farbe für Hintergrund des Tool-Buttons auswählen.");
                ttSolutionCenter.SetToolTip(this.bToolGetForegroundcolor, "Farbe für Schrift des Tool-Buttons auswählen.");
                ttSolutionCenter.SetToolTip(this.bToolGetBorderColor, "Rahmenfarbe des Tool-Buttons auswählen.");
                ttSolutionCenter.SetToolTip(this.bToolGetHoverColor, "Farbe für das Drüberfahren des Tool-Buttons auswählen.");
                ttSolutionCenter.SetToolTip(this.bInfoExecGetFile, "Auswahl einer Datei, welche beim Aufruf geöffnet wird.");
                ttSolutionCenter.SetToolTip(this.bInfoExecGetDirectory, "Auswahl eines Ordner, welcher beim Aufruf geöffnet wird.");
                ttSolutionCenter.SetToolTip(this.bInfoExecGetClipBoard, "Ersetzen Sie den Teil, der durch den momentanen Zwischenspeicher ersetzt werden soll durch den CodeBlock %Zwischenspeicher%  .");
                ttSolutionCenter.SetToolTip(this.bInfoGetServer, "Ersetzen Sie den Servernamen durch den CodeBlock %Server%, damit Sie die Ausfallsicherheit über den Server-Manager aktivieren.");
                ttSolutionCenter.SetToolTip(this.bInfoGetBackgroundcolor, "Farbe für Hintergrund des Tool-Buttons auswählen.");
                ttSolutionCenter.SetToolTip(this.bInfoGetForegroundcolor, "Farbe für Schrift des Tool-Buttons auswählen.");
                ttSolutionCenter.SetToolTip(this.bInfoGetBorderColor, "Rahmenfarbe des Tool-Buttons auswählen.");
                ttSolutionCenter.SetToolTip(this.bInfoGetHoverColor, "Farbe für das Drüberfahren des Tool-Buttons auswählen.");
                ttSolutionCenter.SetToolTip(this.bAddCategory, "Fügt eine neue Kategorie hinzu.");
                ttSolutionCenter.SetToolTip(this.bAddTool, "Fügt ein neues Tool hinzu.");
                ttSolutionCenter.SetToolTip(this.bDeleteCategory, "Löscht die markierte Kategorie.");
                ttSolutionCenter.SetToolTip(this.bDeleteTool, "Löscht das markierte Tool.");
                ttSolutionCenter.SetToolTip(this.bToolDown, "Tools werden nach Reihenfolge geladen. Ausgewähltes Tool in Reihenfolge um eine Stelle herabsetzen.");
                ttSolutionCenter.SetToolTip(this.bToolUp, "Tools werden nach Reihenfolge geladen. Ausgewähltes Tool in Reihenfolge um eine Stelle heraufsetzen.");
                ttSolutionCenter.SetToolTip(this.bCategoryUp, "Kategorien werden nach Reihenfolge geladen. Ausgewählte Kategorie in Reihenfolge um eine Stelle heraufsetzen.");
                ttSolutionCenter.SetToolTip(this.bCategoryDown, "Kategorien werden nach Reihenfolge geladen. Ausgewählte Kategorie in Reihenfolge um eine Stelle herabsetzen.");
                ttSolutionCenter.SetToolTip(this.bSetLayoutCategories, "Das Layout des ausgewählten Tools wird auf alle Kategorien und Tools appliziert.");
                ttSolutionCenter.SetToolTip(this.bSetLayoutTools, "Das Layout des ausgewählten Tools wird auf alle Tools der markierten Kategorie appliziert.");
                ttSolutionCenter.SetToolTip(this.rbGlobalCategory, "Konfiguration zentral verwaltet - benutzerdefinierte Sichtbarkeit.\r\nEinsatz: Zentrale Konfiguration an Teams verteilen.");
                ttSolutionCenter.SetToolTip(this.rbUserCategory, "Userspezifische Konfiguration - nur der Ersteller kann diese Konfiguration sehen und verwalten.\r\nEinsatz: Benutzerbezogene Konfiguration für private Aufrufe.");
            }

            switch (mode)
            {
                // "Start" falls through to "Layout", so the form opens on the layout panel.
                case "Start":
                case "Layout":
                    gbLayout.Enabled = true;
                    gbLayout.Visible = true;
                    gbSystem.Enabled = false;
                    gbSystem.Visible = false;
                    gbModule.Enabled = false;
                    gbModule.Visible = false;
                    break;


                case "System":
                    gbLayout.Enabled = false;
                    gbLayout.Visible = false;
                    // The System and Module boxes are moved onto the layout box's position, so all
                    // three share one spot and only the enabled one is visible.
                    gbSystem.Location = gbLayout.Location;
                    gbSystem.Enabled = true;
                    gbSystem.Visible = true;
                    gbModule.Enabled = false;
                    gbModule.Visible = false;
                    break;

                case "Module":
                    gbLayout.Enabled = false;
                    gbLayout.Visible = false;
                    gbSystem.Enabled = false;
                    gbSystem.Visible = false;
                    gbModule.Location = gbLayout.Location;
                    gbModule.Enabled = true;
                    gbModule.Visible = true;
                    break;

            }


            // The graphics object is needed only to read the vertical DPI. It is disposed right
            // after that read.
            Graphics g = CreateGraphics();
            var dpiY = g.DpiY;
            g.Dispose();
            // The 930 px design height is scaled by DPI, plus a 50 px margin, and compared against
            // the height of the whole virtual screen. At 96 dpi the threshold is 980; at 144 dpi
            // it is 930*1.5+50 = 1445. For example, a 1080 px tall screen at 144 dpi falls below
            // that, so the height becomes 1080-40 = 1040. The width stays 1240 in both branches
            // and is not DPI-scaled.
            if (SystemInformation.VirtualScreen.Height < 930 * (dpiY / 96) + 50)
            {
                Size = new Size(1240, SystemInformation.VirtualScreen.Height - 40);
            }
            else
            {
                Size = new Size(1240, 965);
            }

        }

        /// <summary>
        /// Builds "#RRGGBB" with two uppercase hex digits per channel and drops alpha. For example,
        /// R=255, G=128, B=5 gives "#FF8005", where X2 pads the 5 to "05".
        /// </summary>
        private string getHexStringOfChosenColor(Color color)
        {
            return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }

        /// <summary>
        /// Rebuilds both online lists from a freshly loaded UserState. A user flagged as logged on
        /// in both config and view appears in both list boxes.
        /// </summary>
        private void refreshUserOnlineStatuses()
        {
            // Both lists are cleared first, so repeated calls do not duplicate entries.
            lbUsersOnlineConfig.Items.Clear();
            lbUsersOnlineView.Items.Clear();
            var usersState = new UserState();
            usersState.LoadConfig();
            foreach (var userState in usersState.UserStateList)
            {
                if (userState.LoggedOnConfig)
                {
                    lbUsersOnlineConfig.Items.Add(userState.ADName);
                }

                if (userState.LoggedOnView)
                {
                    lbUsersOnlineView.Items.Add(userState.ADName);
                }
            }
        }

        #region Buttons General

        /// <summary>
        /// Each click creates and shows a new, non-modal information window.
        /// </summary>
        private void tsInfo_Click(object sender, EventArgs e)
        {
            var frm = new frmInformation();
            frm.Show();
        }

        private void tsLayout_Click(object sender, EventArgs e)
        {
            recreateGUI("Layout");
        }

        /// <summary>
        /// Switches to the system panel, lists every access entry's ADName alphabetically, then
        /// hands over to setSystemConfigSettings.
        /// </summary>
        private void tsSystem_Click(object sender, EventArgs e)
        {
            recreateGUI("System");
            lbUserList.Items.Clear();
            // The list box is cleared just before this loop, so re-opening the panel shows each
            // access entry once.
            foreach (var acc in SystemConfiguration.AccessConfig.AccessValues.OrderBy(o => o.ADName).ToList())
            {
                lbUserList.Items.Add(acc.ADName);
            }

            setSystemConfigSettings();
        }


        /// <summary>
        /// Switches to the module panel and refills its lists from scratch. Backups are sorted by
        /// name and servers by ID. The interval combo box gets the BackupIntervall enum values in
        /// declaration order.
        /// </summary>
        private void tsModule_Click(object sender, EventArgs e)
        {
            recreateGUI("Module");

            // All three item collections are cleared first, because the handler can run many times
            // and would otherwise append duplicates.
            lbServers.Items.Clear();
            lbBackups.Items.Clear();
            cbBackupIntervall.Items.Clear();



            foreach (var backupitem in SystemConfiguration.BackupConfig.Backups.OrderBy(o => o.Name).ToList())
            {
                lbBackups.Items.Add(backupitem.Name);
            }

            foreach (var intervall in Enum.GetValues(typeof(BackupIntervall)))
            {
                cbBackupIntervall.Items.Add(intervall);
            }

            cbBackupManagerEnabled.Checked = SystemConfiguration.BackupConfig.BackUpManagerEnabled;

            foreach (var serverItem in SystemConfiguration.ServerConfig.Servers.OrderBy(o => o.ID).ToList())
            {
                lbServers.Items.Add(serverItem.Name);
            }

            // The message text is read from s.msg in the program's start directory. If the file is
            // absent, the box is emptied so text from an earlier visit does not remain.
            if (File.Exists(Application.StartupPath + @"\s.msg"))
            {
                tbMessage.Text = File.ReadAllText(Application.StartupPath + @"\s.msg");
            }
            else
            {
                tbMessage.Text = "";
            }
            


        }
        
        #endregion
        #region Buttons Layout

        /// <summary>
        /// Saves everything after a Yes confirmation, inside the file lock from LockManager. A
        /// failed save gets one retry after a one-second pause. A second failure is shown to the
        /// user.
        /// </summary>
        private void bSaveLayout_Click(object sender, EventArgs e)
        {
            var res = MessageBox.Show("Alle Änderungen nun speichern?", "Beenden",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {

                // Logging happens before the lock attempt, so a save request is logged even when
                // the file turns out to be locked.
                Logger.Log("Save", ActualUser.ADName, "[SolutionCenterConfig]", ActualUser);

                if (LockManager.Lock())
                {
                    try
                    {
                        saveAllConfigurationSettings();
                    }
                    catch (Exception)
                    {
                        // The pause plus DoEvents keeps the UI responsive briefly before the
                        // single retry. The save is tried at most twice per click.
                        Thread.Sleep(1000);
                        Application.DoEvents();

                        try
                        {
                            saveAllConfigurationSettings();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Fehler beim Speichern: " + ex.Message);
                            LockManager.UnLock();
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Speichervorgang für die Elemente dieser Seite NICHT durchgeführt - Die Datei ist aktuell gesperrt.",
                        "Fehler",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Reached after either outcome of the Lock call, so every confirmed save ends with
                // an UnLock.
                LockManager.UnLock();
            }
        }

        private void bCloseLayout_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Colors
        /// <summary>
        /// Every picker in this region shares the one dialogColor instance, so the dialog opens
        /// with the colour chosen last in any of them. Cancelling leaves the text box unchanged.
        /// </summary>
        private void bToolGetForegroundcolor_Click(object sender, EventArgs e)
        {
            if (dialogColor.ShowDialog() == DialogResult.OK)
            {
                tbToolForegroundcolor.Text = getHexStringOfChosenColor(dialogColor.Color);
            }
        }

        private void bToolGetBackgroundcolor_Click(object sender, EventArgs e)
        {
            if (dialogColor.ShowDialog() == DialogResult.OK)
            {
                tbToolBackgroundcolor.Text = getHexStringOfChosenColor(dialogColor.Color);
            }
        }

        /// <summary>
        /// Copies the border colour text into the selected tool. Nothing is stored when no category
        /// is selected or while EventThrownByProgram marks the change as coming from code.
        /// </summary>
        private void tbToolBorderColor_TextChanged(object sender, EventArgs e)
        {
            if (actualConfig == null || EventThrownByProgram) return;
            actualTC.Rahmenfarbe = tbToolBorderColor.Text;
        }

        private void tbInfoBorderColor_TextChanged(object sender, EventArgs e)
        {
            if (actualConfig == null || EventThrownByProgram) return;
            actualTC.RahmenfarbeInfo = tbInfoBorderColor.Text;
        }

        private void tbToolHoverColor_TextChanged(object sender, EventArgs e)
        {
            if (actualConfig == null || EventThrownByProgram) return;
            actualTC.HoverFarbe = tbToolHoverColor.Text;
        }

        private void tbInfoHoverColor_TextChanged(object sender, EventArgs e)
        {
            if (actualConfig == null || EventThrownByProgram) return;
            actualTC.HoverFarbeInfo = tbInfoHoverColor.Text;
        }

       
        private void bCategoryGetBackgroundcolor_Click(object sender, EventArgs e)
        {
            if (dialogColor.ShowDialog() == DialogResult.OK)
            {
                tbCategoryBackgroundcolor.Text = getHexStringOfChosenColor(dialogColor.Color);
            }
        }

        private void bInfoGetBackgroundcolor_Click(object sender, EventArgs e)
        {
            if (dialogColor.ShowDialog() == DialogResult.OK)
            {
                tbInfoBackgroundcolor.Text = getHexStringOfChosenColor(dialogColor.Color);
            }
        }

        private void bInfoGetForegroundcolor_Click(object sender, EventArgs e)
        {
            if (dialogColor.ShowDialog() == DialogResult.OK)
            {
                tbInfoForegroundcolor.Text = getHexStringOfChosenColor(dialogColor.Color);
            }
        }

        private void bToolGetBorderColor_Click(object sender, EventArgs e)
        {
            if (dialogColor.ShowDialog() == DialogResult.OK)
            {
                // Setting Text to a new value raises tbToolBorderColor_TextChanged, which is what
                // stores the hex string in actualTC.Rahmenfarbe. The same text-to-tool chain
                // applies to the hover and info border colour boxes.
                tbToolBorderColor.Text = getHexStringOfChosenColor(dialogColor.Color);
            }
        }

        private void bToolGetHoverColor_Click(object sender, EventArgs e)
        {
            if (dialogColor.ShowDialog() == DialogResult.OK)
            {
                tbToolHoverColor.Text = getHexStringOfChosenColor(dialogColor.Color);
            }
        }

        private void bInfoGetHoverColor_Click(object sender, EventArgs e)
        {
            if (dialogColor.ShowDialog() == DialogResult.OK)
            {
                tbInfoHoverColor.Text = getHexStringOfChosenColor(dialogColor.Color);
            }
        }

        private void bInfoGetBorderColor_Click(object sender, EventArgs e)
        {
            if (dialogColor.ShowDialog() == DialogResult.OK)
            {
                tbInfoBorderColor.Text = getHexStringOfChosenColor(dialogColor.Color);
            }
        }
        #endregion

        #region Layout Completion

        /// <summary>
        /// Needs both a selected category and a selected tool, because the layout source is
        /// actualTC and the category background source is actualConfig.
        /// </summary>
        private void bSetLayoutCategories_Click(object sender, EventArgs e)
        {
            if (actualConfig == null || actualTC == null)
            {
                MessageBox.Show("Bitte erst Tool zum Applizieren des Layouts auswählen", "Fehler",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The summary lists width, height, font colour and background colour for tool and info
            // buttons. The hover and border colours are copied as well, as the loop below shows.
            var res = MessageBox.Show("Folgendes Layout für Tools und Info wird auf alle Tools aller Kategorien appliziert: " + Environment.NewLine + Environment.NewLine +
                                      "Tool-Buttons:" + Environment.NewLine +
                                      "\tBreite:\t\t" + actualTC.Breite + Environment.NewLine +
                                      "\tHöhe:\t\t" + actualTC.Hoehe + Environment.NewLine +
                                      "\tSchriftfarbe:\t" + actualTC.SchriftFarbe + Environment.NewLine +
                                      "\tHintergrundfarbe:\t" + actualTC.HintergrundFarbe + Environment.NewLine +
                                      "Info-Buttons:" + Environment.NewLine +
                                      "\tBreite :\t\t" + actualTC.BreiteInfo + Environment.NewLine +
                                      "\tHöhe:\t\t" + actualTC.HoeheInfo + Environment.NewLine +
                                      "\tSchriftfarbe:\t" + actualTC.SchriftFarbeInfo + Environment.NewLine +
                                      "\tHintergrundfarbe:\t" + actualTC.HintergrundFarbeInfo + Environment.NewLine + Environment.NewLine +
                                      "Soll der Vorgang nun durchgeführt werden?", "Layout übernehmen",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                // Every category receives the selected category's background colour. Then every
                // tool in it, including actualTC itself, receives the twelve layout values. The
                // changes stay in memory until bSaveLayout_Click saves them.
                foreach (var c in AllConfigs.OrderBy(o => o.ID).ToList())
                {
                    c.HintergrundFarbe = actualConfig.HintergrundFarbe;

                    foreach (var toolConfig in c.ToolConfigs.OrderBy(o => o.ID).ToList())
                    {
                        toolConfig.Breite = actualTC.Breite;
                        toolConfig.Hoehe = actualTC.Hoehe;
                        toolConfig.SchriftFarbe = actualTC.SchriftFarbe.ToString();
                        toolConfig.HintergrundFarbe = actualTC.HintergrundFarbe.ToString();
                        toolConfig.BreiteInfo = actualTC.BreiteInfo;
                        toolConfig.HoeheInfo = actualTC.HoeheInfo;
                        toolConfig.SchriftFarbeInfo = actualTC.SchriftFarbeInfo.ToString();
                        toolConfig.HintergrundFarbeInfo = actualTC.HintergrundFarbeInfo.ToString();
                        toolConfig.HoverFarbe = actualTC.HoverFarbe.ToString();
                        toolConfig.Rahmenfarbe = actualTC.Rahmenfarbe.ToString();
                        toolConfig.HoverFarbeInfo = actualTC.HoverFarbeInfo.ToString();
                        toolConfig.RahmenfarbeInfo = actualTC.RahmenfarbeInfo.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Same copy as bSetLayoutCategories_Click, limited to the tools of the selected category.
        /// The category's own background colour is not touched.
        /// </summary>
        private void bSetLayoutTools_Click(object sender, EventArgs e)
        {
            if (actualConfig == null || actualTC == null)
            {
                MessageBox.Show("Bitte erst Tool zum Applizieren des Layouts auswählen", "Fehler",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var res = MessageBox.Show("Folgendes Layout für Tools und Info wird auf alle Tools der Kategorie " + actualConfig.Name + " appliziert: " + Environment.NewLine + Environment.NewLine +
                                      "Tool-Buttons:" + Environment.NewLine +
                                      "\tBreite:\t\t" + actualTC.Breite + Environment.NewLine +
                                      "\tHöhe:\t\t" + actualTC.Hoehe + Environment.NewLine +
                                      "\tSchriftfarbe:\t" + actualTC.SchriftFarbe + Environment.NewLine +
                                      "\tHintergrundfarbe:\t" + actualTC.HintergrundFarbe + Environment.NewLine +
                                      "Info-Buttons:" + Environment.NewLine +
                                      "\tBreite :\t\t" + actualTC.BreiteInfo + Environment.NewLine +
                                      "\tHöhe:\t\t" + actualTC.HoeheInfo + Environment.NewLine +
                                      "\tSchriftfarbe:\t" + actualTC.SchriftFarbeInfo + Environment.NewLine +
                                      "\tHintergrundfarbe:\t" + actualTC.HintergrundFarbeInfo + Environment.NewLine + Environment.NewLine +
                                      "Soll der Vorgang nun durchgeführt werden?", "Layout übernehmen",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                // Only the tool list of actualConfig is walked, so tools in other categories keep
                // their layout.
                foreach (var toolConfig in actualConfig.ToolConfigs.OrderBy(o => o.ID).ToList())
                {
                    toolConfig.Breite = actualTC.Breite;
                    toolConfig.Hoehe = actualTC.Hoehe;
                    toolConfig.SchriftFarbe = actualTC.SchriftFarbe.ToString();
                    toolConfig.HintergrundFarbe = actualTC.HintergrundFarbe.ToString();
                    toolConfig.BreiteInfo = actualTC.BreiteInfo;
                    toolConfig.HoeheInfo = actualTC.HoeheInfo;
                    toolConfig.SchriftFarbeInfo = actualTC.SchriftFarbeInfo.ToString();
                    toolConfig.HintergrundFarbeInfo = actualTC.HintergrundFarbeInfo.ToString();
                    toolConfig.HoverFarbe = actualTC.HoverFarbe.ToString();
                    toolConfig.Rahmenfarbe = actualTC.Rahmenfarbe.ToString();
                    toolConfig.HoverFarbeInfo = actualTC.HoverFarbeInfo.ToString();
                    toolConfig.RahmenfarbeInfo = actualTC.RahmenfarbeInfo.ToString();
                }
            }
        }
        #endregion

        #region Tools and Categories



        /// <summary>
        /// Appends a new category, makes it the current one and selects it in the list. It gets the
        /// next ID, so with three categories the new one gets ID 4.
        /// </summary>
        private void bAddCategory_Click(object sender, EventArgs e)
        {
            var c = new Config();

            AllConfigs.Add(c);

            actualTC = null;
            // actualTC is cleared and actualConfig assigned before SelectedIndex changes, so the
            // selection event raised by that assignment already sees the new category.
            actualConfig = c;
            lbCategories.Items.Add("Neue Kategorie");
            lbCategories.SelectedIndex = lbCategories.Items.Count - 1;
            // The ID comes from the item count after the add. This matches the 1..n numbering only
            // because deletions renumber the remaining categories.
            actualConfig.ID = lbCategories.Items.Count;
        }
        
        /// <summary>
        /// Removes the selected category, rebuilds the list in ID order and renumbers the IDs
        /// without gaps. The tool panels are disabled until a new selection is made.
        /// </summary>
        private void bDeleteCategory_Click(object sender, EventArgs e)
        {
            if (lbCategories.SelectedIndex >= 0)
            {

                // The selection index is only checked for non-negative. The object removed is
                // actualConfig, not the list item at that index.
                AllConfigs.Remove(actualConfig);
                actualTC = null;
                actualConfig = null;

                lbCategories.Items.Clear();

                int i = 1;
                // Renumbering keeps IDs contiguous. For example, IDs 1,2,3,4 with 2 deleted become
                // 1,2,3, so the count-based ID in bAddCategory_Click stays unique.
                foreach (var c in AllConfigs.OrderBy(o => o.ID).ToList())
                {
                    lbCategories.Items.Add(c.Name);
                    c.ID = i;
                    i++;
                }

                // Called directly because clearing and refilling the list leaves no item selected,
                // so no selection change is raised for the new state.
                lbCategories_SelectedIndexChanged(this, new EventArgs());

                gbTools.Enabled = false;
                gbToolSettings.Enabled = false;
            }
            else
            {
                MessageBox.Show("Bitte erst Objekt zum Löschen auswählen", "Fehler",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        
        /// <summary>
        /// Adds a new tool to the current category and selects it. actualConfig must already be
        /// set, because it is dereferenced without a check.
        /// </summary>
        private void bAddTool_Click(object sender, EventArgs e)
        {
            var tc = new ToolConfig();
            actualConfig.ToolConfigs.Add(tc);
            actualTC = tc;
            lbTools.Items.Add(tc.Name);
            lbTools.SelectedIndex = lbTools.Items.Count - 1;
            lbTools.SelectedItem = lbTools.Items[lbTools.Items.Count - 1];
            // Setting SelectedIndex already raises this handler once. The explicit call runs it
            // again, so a pending EventThrownByProgram is cleared by the first run and the lookup
            // still happens in the second.
            lbTools_SelectedIndexChanged(lbTools, new EventArgs());
            // The ID is the item count after the add. For example, with five tools the new one
            // gets 6. It is assigned after the handler call, so setToolSettings sees the tool
            // before its ID is set.
            actualTC.ID = lbTools.Items.Count;
            tbToolName.Focus();

        }

        
        /// <summary>
        /// Removes the selected tool from the current category, rebuilds the tool list in ID order
        /// and renumbers the IDs 1..n.
        /// </summary>
        private void bDeleteTool_Click(object sender, EventArgs e)
        {
            if (lbTools.SelectedIndex >= 0)
            {


                // actualTC, not the item at SelectedIndex, is the tool removed.
                actualConfig.ToolConfigs.Remove(actualTC);
                actualTC = null;
                lbTools.Items.Clear();

                int i = 1;
                // After a deletion, IDs 1,2,3 with 2 removed become 1,2. This keeps the
                // count-based ID in bAddTool_Click unique.
                foreach (var toolConfig in actualConfig.ToolConfigs.OrderBy(o => o.ID).ToList())
                {
                    lbTools.Items.Add(toolConfig.Name);
                    toolConfig.ID = i;
                    i++;
                }

                // With the list just rebuilt, nothing is selected. The handler returns early on
                // the null SelectedItem, unless it only clears EventThrownByProgram.
                lbTools_SelectedIndexChanged(this, new EventArgs());

                gbToolSettings.Enabled = false;
            }
            else
            {
                MessageBox.Show("Bitte erst Objekt zum Löschen auswählen", "Fehler",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Tab Layout Settings
        #region Tool

        /// <summary>
        /// Fills the tool's execution target with a chosen file path. Cancelling keeps the old
        /// text.
        /// </summary>
        private void bToolExecGetFile_Click(object sender, EventArgs e)
        {
            // Preloading the dialog with the current text makes it open on the file already
            // configured.
            dialogFile.FileName = tbToolExec.Text;
            if (dialogFile.ShowDialog() != DialogResult.OK) return;
            tbToolExec.Text = dialogFile.FileName;
        }

        /// <summary>
        /// Stores the chosen folder path as the tool's execution target. Cancelling leaves the text
        /// as it was.
        /// </summary>
        private void bToolExecGetDirectory_Click(object sender, EventArgs e)
        {
            if (dialogFolder.ShowDialog() != DialogResult.OK) return;
            tbToolExec.Text = dialogFolder.SelectedPath;
        }

        private void bToolExecGetClipBoard_Click(object sender, EventArgs e)
        {
            try
            {
                // Splitting a UNC path such as \\host\share\file on the backslash gives "", "",
                // "host", ...; index 2 is the host part. A path that doesn't start with two
                // backslashes throws FormatException, and the catch turns that into the hint to
                // insert the code block by hand.
                if (!tbToolExec.Text.StartsWith(@"\\")) throw new FormatException();
                tbToolExec.Text = tbToolExec.Text.Replace(tbToolExec.Text.Split('\\')[2], "%Zwischenspeicher%");
            }
            catch (Exception)
            {
                MessageBox.Show("Keine URI erkannt - bitte fügen Sie den Codeblock %Zwischenspeicher% manuell ein.","Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bInfoExecGetClipBoard_Click(object sender, EventArgs e)
        {
            try
            {
                // Same host extraction as for the tool target: segment 2 of a UNC path is
                // replaced, and any other path ends in the warning below.
                if (!tbInfoExec.Text.StartsWith(@"\\")) throw new FormatException();
                // Replace swaps every occurrence of the host text in the path, not just the second
                // segment. For example, \\fs01\data\x becomes \\%Zwischenspeicher%\data\x. For
                // \\\\x the host segment is empty, Replace throws, and the catch shows the same
                // hint.
                tbInfoExec.Text = tbInfoExec.Text.Replace(tbInfoExec.Text.Split('\\')[2], "%Zwischenspeicher%");
            }
            catch (Exception)
            {
                MessageBox.Show("Keine URI erkannt - bitte fügen Sie den Codeblock %Zwischenspeicher% manuell ein.","Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bToolExecGetServer_Click(object sender, EventArgs e)
        {
            try
            {
                // %Server% takes the place of the host segment, so the launcher can pick a
                // failover server from the server list at run time. A path that is not a UNC
                // path ends in the warning.
                if (!tbToolExec.Text.StartsWith(@"\\")) throw new FormatException();
                tbToolExec.Text = tbToolExec.Text.Replace(tbToolExec.Text.Split('\\')[2], "%Server%");
            }
            catch (Exception)
            {
                MessageBox.Show("Keine URI erkannt - bitte fügen Sie den Codeblock %Server% manuell ein.","Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Puts %Server% in place of the host segment of the info button's target, like
        /// bToolExecGetServer_Click does for the tool target.
        /// </summary>
        private void bInfoGetServer_Click(object sender, EventArgs e)
        {
            try
            {
                if (!tbInfoExec.Text.StartsWith(@"\\")) throw new FormatException();
                // For example, \\fs01\data\info.pdf becomes \\%Server%\data\info.pdf. An input of
                // just \\ splits into two empty strings, so index 2 throws and the catch shows the
                // hint, as it does for any non-UNC text.
                tbInfoExec.Text = tbInfoExec.Text.Replace(tbInfoExec.Text.Split('\\')[2], "%Server%");
            }
            catch (Exception)
            {
                MessageBox.Show("Keine URI erkannt - bitte fügen Sie den Codeblock %Server% manuell ein.","Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Info

        /// <summary>
        /// Unlike the tool version, the dialog is not preloaded from tbInfoExec. It opens with
        /// whatever FileName dialogFile last held.
        /// </summary>
        private void bInfoExecGetFile_Click(object sender, EventArgs e)
        {
            if (dialogFile.ShowDialog() != DialogResult.OK) return;
            tbInfoExec.Text = dialogFile.FileName;
        }

        /// <summary>
        /// Stores the chosen folder as the info button's target. Cancelling leaves the text
        /// unchanged.
        /// </summary>
        private void bInfoExecGetDirectory_Click(object sender, EventArgs e)
        {
            if (dialogFolder.ShowDialog() != DialogResult.OK) return;
            tbInfoExec.Text = dialogFolder.SelectedPath;
        }

        /// <summary>
        /// Makes the tool named by the selected list item the current tool and loads its values
        /// into the settings panel via setToolSettings.
        /// </summary>
        private void lbTools_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When EventThrownByProgram is set, this run only clears the flag, so one
            // code-triggered selection change is skipped.
            if (!EventThrownByProgram)
            {
                if (lbTools.SelectedItem == null) return;
                if (actualConfig != null)
                    foreach (var tc in actualConfig.ToolConfigs.OrderBy(o => o.ID).ToList())
                    {
                        // Tools are matched by display name, and the first match in ID order wins,
                        // so two tools with the same name always resolve to the lower ID. If no
                        // name matches, actualTC keeps its previous value and the panel is not
                        // refreshed.
                        if (tc.Name == lbTools.SelectedItem.ToString())
                        {
                            actualTC = tc;
                            this.gbToolSettings.Enabled = true;

                            setToolSettings(actualTC);
                            break;
                        }
                    }
            }
            else
            {
                // The flag is reset here, so it suppresses exactly one run of this handler.
                EventThrownByProgram = false;
            }
        }

        #endregion
        #endregion

        
    }
}
