namespace SolutionCenterConfig
{
    partial class SolutionCenterConfig
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsSolutionCenter = new System.Windows.Forms.ToolStrip();
            this.tsLayout = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSystem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsModule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.gbLayout = new System.Windows.Forms.GroupBox();
            this.gbCategories = new System.Windows.Forms.GroupBox();
            this.lbCategories = new System.Windows.Forms.ListBox();
            this.label16 = new System.Windows.Forms.Label();
            this.bCategoryUp = new System.Windows.Forms.Button();
            this.bCategoryDown = new System.Windows.Forms.Button();
            this.bAddCategory = new System.Windows.Forms.Button();
            this.bDeleteCategory = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.tbCategoryName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbCategoryBackgroundcolor = new System.Windows.Forms.TextBox();
            this.bCategoryGetBackgroundcolor = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.gbCategorieType = new System.Windows.Forms.GroupBox();
            this.rbGlobalCategory = new System.Windows.Forms.RadioButton();
            this.rbUserCategory = new System.Windows.Forms.RadioButton();
            this.gbTools = new System.Windows.Forms.GroupBox();
            this.lbTools = new System.Windows.Forms.ListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.bToolUp = new System.Windows.Forms.Button();
            this.bToolDown = new System.Windows.Forms.Button();
            this.bAddTool = new System.Windows.Forms.Button();
            this.bDeleteTool = new System.Windows.Forms.Button();
            this.gbToolSettings = new System.Windows.Forms.GroupBox();
            this.gbConfigTool = new System.Windows.Forms.GroupBox();
            this.lName = new System.Windows.Forms.Label();
            this.tbToolName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbToolExec = new System.Windows.Forms.TextBox();
            this.bToolExecGetFile = new System.Windows.Forms.Button();
            this.bToolExecGetDirectory = new System.Windows.Forms.Button();
            this.bToolExecGetClipBoard = new System.Windows.Forms.Button();
            this.bToolExecGetServer = new System.Windows.Forms.Button();
            this.lHoeheTool = new System.Windows.Forms.Label();
            this.tbToolHeight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbToolWidth = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbToolForegroundcolor = new System.Windows.Forms.TextBox();
            this.bToolGetForegroundcolor = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.tbToolBackgroundcolor = new System.Windows.Forms.TextBox();
            this.bToolGetBackgroundcolor = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.tbToolBorderColor = new System.Windows.Forms.TextBox();
            this.bToolGetBorderColor = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.tbToolHoverColor = new System.Windows.Forms.TextBox();
            this.bToolGetHoverColor = new System.Windows.Forms.Button();
            this.cbTooltipTool = new System.Windows.Forms.CheckBox();
            this.lTooltip = new System.Windows.Forms.Label();
            this.tbToolTooltip = new System.Windows.Forms.TextBox();
            this.cbInfoVisible = new System.Windows.Forms.CheckBox();
            this.gbConfigInfo = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbInfoName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbInfoExec = new System.Windows.Forms.TextBox();
            this.bInfoExecGetFile = new System.Windows.Forms.Button();
            this.bInfoExecGetDirectory = new System.Windows.Forms.Button();
            this.bInfoExecGetClipBoard = new System.Windows.Forms.Button();
            this.bInfoGetServer = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.tbInfoHeight = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbInfoWidth = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tbInfoForegroundcolor = new System.Windows.Forms.TextBox();
            this.bInfoGetForegroundcolor = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.tbInfoBackgroundcolor = new System.Windows.Forms.TextBox();
            this.bInfoGetBackgroundcolor = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.tbInfoBorderColor = new System.Windows.Forms.TextBox();
            this.bInfoGetBorderColor = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.tbInfoHoverColor = new System.Windows.Forms.TextBox();
            this.bInfoGetHoverColor = new System.Windows.Forms.Button();
            this.bSetLayoutTools = new System.Windows.Forms.Button();
            this.bSetLayoutCategories = new System.Windows.Forms.Button();
            this.gbSystem = new System.Windows.Forms.GroupBox();
            this.gbAccess = new System.Windows.Forms.GroupBox();
            this.cbAccessConfigurationEnabled = new System.Windows.Forms.CheckBox();
            this.lbUserList = new System.Windows.Forms.ListBox();
            this.bAddUserSys = new System.Windows.Forms.Button();
            this.bDeleteUserSys = new System.Windows.Forms.Button();
            this.gbEditUser = new System.Windows.Forms.GroupBox();
            this.gbAccessInfos = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNameUser = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbAdNameConfig = new System.Windows.Forms.TextBox();
            this.gbRechte = new System.Windows.Forms.GroupBox();
            this.cbRightView = new System.Windows.Forms.CheckBox();
            this.cbRightConfig = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbConnectionTimeout = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lbUsersOnlineConfig = new System.Windows.Forms.ListBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lbUsersOnlineView = new System.Windows.Forms.ListBox();
            this.bRefreshOnlineStatus = new System.Windows.Forms.Button();
            this.bClearOnlineUsers = new System.Windows.Forms.Button();
            this.cbCloseApplication = new System.Windows.Forms.CheckBox();
            this.gbModule = new System.Windows.Forms.GroupBox();
            this.gbServerManager = new System.Windows.Forms.GroupBox();
            this.lbServers = new System.Windows.Forms.ListBox();
            this.bServerUp = new System.Windows.Forms.Button();
            this.bServerDown = new System.Windows.Forms.Button();
            this.bAddServer = new System.Windows.Forms.Button();
            this.bDeleteServer = new System.Windows.Forms.Button();
            this.gbServersInformation = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbServerName = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbServerFQDN = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.gbMessenger = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbMessage = new System.Windows.Forms.TextBox();
            this.bSendMessage = new System.Windows.Forms.Button();
            this.bDelMessage = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbBackupManagerEnabled = new System.Windows.Forms.CheckBox();
            this.gbBackupManager = new System.Windows.Forms.GroupBox();
            this.lbBackups = new System.Windows.Forms.ListBox();
            this.bAddBackup = new System.Windows.Forms.Button();
            this.bDeleteBackup = new System.Windows.Forms.Button();
            this.gbBackupInformation = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbBackupName = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbBackupIntervall = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbBackupLastExecution = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbBackupNextExecution = new System.Windows.Forms.TextBox();
            this.bTestBackup = new System.Windows.Forms.Button();
            this.gbBackupPath = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbBackupFrom = new System.Windows.Forms.TextBox();
            this.bGetBackupSourceDir = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.tbBackupTo = new System.Windows.Forms.TextBox();
            this.bGetBackupDestinationDir = new System.Windows.Forms.Button();
            this.bTestLayout = new System.Windows.Forms.Button();
            this.bSaveLayout = new System.Windows.Forms.Button();
            this.bCloseLayout = new System.Windows.Forms.Button();
            this.dialogFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.dialogFile = new System.Windows.Forms.OpenFileDialog();
            this.dialogColor = new System.Windows.Forms.ColorDialog();
            this.ttSolutionCenter = new System.Windows.Forms.ToolTip(this.components);
            this.tsSolutionCenter.SuspendLayout();
            this.gbLayout.SuspendLayout();
            this.gbCategories.SuspendLayout();
            this.gbCategorieType.SuspendLayout();
            this.gbTools.SuspendLayout();
            this.gbToolSettings.SuspendLayout();
            this.gbConfigTool.SuspendLayout();
            this.gbConfigInfo.SuspendLayout();
            this.gbSystem.SuspendLayout();
            this.gbAccess.SuspendLayout();
            this.gbEditUser.SuspendLayout();
            this.gbAccessInfos.SuspendLayout();
            this.gbRechte.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gbModule.SuspendLayout();
            this.gbServerManager.SuspendLayout();
            this.gbServersInformation.SuspendLayout();
            this.gbMessenger.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbBackupManager.SuspendLayout();
            this.gbBackupInformation.SuspendLayout();
            this.gbBackupPath.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsSolutionCenter
            // 
            this.tsSolutionCenter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLayout,
            this.toolStripSeparator1,
            this.tsSystem,
            this.toolStripSeparator2,
            this.tsModule,
            this.toolStripSeparator3,
            this.tsInfo,
            this.toolStripSeparator4});
            this.tsSolutionCenter.Location = new System.Drawing.Point(0, 0);
            this.tsSolutionCenter.Name = "tsSolutionCenter";
            this.tsSolutionCenter.Size = new System.Drawing.Size(1224, 25);
            this.tsSolutionCenter.TabIndex = 6;
            // 
            // tsLayout
            // 
            this.tsLayout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsLayout.Name = "tsLayout";
            this.tsLayout.Text = "Layout";
            this.tsLayout.Click += new System.EventHandler(this.tsLayout_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsSystem
            // 
            this.tsSystem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsSystem.Name = "tsSystem";
            this.tsSystem.Text = "System";
            this.tsSystem.Click += new System.EventHandler(this.tsSystem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsModule
            // 
            this.tsModule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsModule.Name = "tsModule";
            this.tsModule.Text = "Module";
            this.tsModule.Click += new System.EventHandler(this.tsModule_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tsInfo
            // 
            this.tsInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Text = "Info";
            this.tsInfo.Click += new System.EventHandler(this.tsInfo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // gbLayout
            // 
            this.gbLayout.Controls.Add(this.gbCategories);
            this.gbLayout.Controls.Add(this.gbTools);
            this.gbLayout.Controls.Add(this.gbToolSettings);
            this.gbLayout.Controls.Add(this.bSetLayoutTools);
            this.gbLayout.Controls.Add(this.bSetLayoutCategories);
            this.gbLayout.Location = new System.Drawing.Point(12, 28);
            this.gbLayout.Name = "gbLayout";
            this.gbLayout.Size = new System.Drawing.Size(1200, 850);
            this.gbLayout.Text = "Layout";
            // 
            // gbCategories
            // 
            this.gbCategories.Controls.Add(this.lbCategories);
            this.gbCategories.Controls.Add(this.label16);
            this.gbCategories.Controls.Add(this.bCategoryUp);
            this.gbCategories.Controls.Add(this.bCategoryDown);
            this.gbCategories.Controls.Add(this.bAddCategory);
            this.gbCategories.Controls.Add(this.bDeleteCategory);
            this.gbCategories.Controls.Add(this.label18);
            this.gbCategories.Controls.Add(this.tbCategoryName);
            this.gbCategories.Controls.Add(this.label4);
            this.gbCategories.Controls.Add(this.tbCategoryBackgroundcolor);
            this.gbCategories.Controls.Add(this.bCategoryGetBackgroundcolor);
            this.gbCategories.Controls.Add(this.label17);
            this.gbCategories.Controls.Add(this.gbCategorieType);
            this.gbCategories.Location = new System.Drawing.Point(6, 19);
            this.gbCategories.Name = "gbCategories";
            this.gbCategories.Size = new System.Drawing.Size(390, 420);
            this.gbCategories.Text = "Kategorien";
            // 
            // lbCategories
            // 
            this.lbCategories.Location = new System.Drawing.Point(6, 19);
            this.lbCategories.Name = "lbCategories";
            this.lbCategories.Size = new System.Drawing.Size(280, 238);
            this.lbCategories.TabIndex = 0;
            this.lbCategories.SelectedIndexChanged += new System.EventHandler(this.lbCategories_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(292, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(92, 16);
            this.label16.Text = "Reihenfolge:";
            // 
            // bCategoryUp
            // 
            this.bCategoryUp.Location = new System.Drawing.Point(292, 37);
            this.bCategoryUp.Name = "bCategoryUp";
            this.bCategoryUp.Size = new System.Drawing.Size(92, 28);
            this.bCategoryUp.TabIndex = 2;
            this.bCategoryUp.Text = "Hoch";
            this.bCategoryUp.Click += new System.EventHandler(this.bCategoryUp_Click);
            // 
            // bCategoryDown
            // 
            this.bCategoryDown.Location = new System.Drawing.Point(292, 71);
            this.bCategoryDown.Name = "bCategoryDown";
            this.bCategoryDown.Size = new System.Drawing.Size(92, 28);
            this.bCategoryDown.TabIndex = 3;
            this.bCategoryDown.Text = "Runter";
            this.bCategoryDown.Click += new System.EventHandler(this.bCategoryDown_Click);
            // 
            // bAddCategory
            // 
            this.bAddCategory.Location = new System.Drawing.Point(292, 195);
            this.bAddCategory.Name = "bAddCategory";
            this.bAddCategory.Size = new System.Drawing.Size(92, 28);
            this.bAddCategory.TabIndex = 4;
            this.bAddCategory.Text = "Hinzufügen";
            this.bAddCategory.Click += new System.EventHandler(this.bAddCategory_Click);
            // 
            // bDeleteCategory
            // 
            this.bDeleteCategory.Location = new System.Drawing.Point(292, 229);
            this.bDeleteCategory.Name = "bDeleteCategory";
            this.bDeleteCategory.Size = new System.Drawing.Size(92, 28);
            this.bDeleteCategory.TabIndex = 5;
            this.bDeleteCategory.Text = "Löschen";
            this.bDeleteCategory.Click += new System.EventHandler(this.bDeleteCategory_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 267);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 16);
            this.label18.Text = "Name:";
            // 
            // tbCategoryName
            // 
            this.tbCategoryName.Location = new System.Drawing.Point(120, 265);
            this.tbCategoryName.Name = "tbCategoryName";
            this.tbCategoryName.Size = new System.Drawing.Size(264, 20);
            this.tbCategoryName.TabIndex = 7;
            this.tbCategoryName.TextChanged += new System.EventHandler(this.tbCategoryName_TextChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 293);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 16);
            this.label4.Text = "Hintergrundfarbe:";
            // 
            // tbCategoryBackgroundcolor
            // 
            this.tbCategoryBackgroundcolor.Location = new System.Drawing.Point(120, 291);
            this.tbCategoryBackgroundcolor.Name = "tbCategoryBackgroundcolor";
            this.tbCategoryBackgroundcolor.Size = new System.Drawing.Size(212, 20);
            this.tbCategoryBackgroundcolor.TabIndex = 9;
            this.tbCategoryBackgroundcolor.TextChanged += new System.EventHandler(this.tbCategoryBackgroundcolor_TextChanged);
            // 
            // bCategoryGetBackgroundcolor
            // 
            this.bCategoryGetBackgroundcolor.Location = new System.Drawing.Point(338, 289);
            this.bCategoryGetBackgroundcolor.Name = "bCategoryGetBackgroundcolor";
            this.bCategoryGetBackgroundcolor.Size = new System.Drawing.Size(46, 23);
            this.bCategoryGetBackgroundcolor.TabIndex = 10;
            this.bCategoryGetBackgroundcolor.Text = "...";
            this.bCategoryGetBackgroundcolor.Click += new System.EventHandler(this.bCategoryGetBackgroundcolor_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(120, 315);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(264, 16);
            this.label17.Text = "Farbe im Format #RRGGBB";
            // 
            // gbCategorieType
            // 
            this.gbCategorieType.Controls.Add(this.rbGlobalCategory);
            this.gbCategorieType.Controls.Add(this.rbUserCategory);
            this.gbCategorieType.Location = new System.Drawing.Point(6, 336);
            this.gbCategorieType.Name = "gbCategorieType";
            this.gbCategorieType.Size = new System.Drawing.Size(378, 74);
            this.gbCategorieType.Text = "Kategorietyp";
            // 
            // rbGlobalCategory
            // 
            this.rbGlobalCategory.Location = new System.Drawing.Point(12, 21);
            this.rbGlobalCategory.Name = "rbGlobalCategory";
            this.rbGlobalCategory.Size = new System.Drawing.Size(250, 17);
            this.rbGlobalCategory.TabIndex = 0;
            this.rbGlobalCategory.TabStop = true;
            this.rbGlobalCategory.Text = "Globale Kategorie";
            this.rbGlobalCategory.CheckedChanged += new System.EventHandler(this.rbGlobalCategory_CheckedChanged);
            // 
            // rbUserCategory
            // 
            this.rbUserCategory.Location = new System.Drawing.Point(12, 45);
            this.rbUserCategory.Name = "rbUserCategory";
            this.rbUserCategory.Size = new System.Drawing.Size(250, 17);
            this.rbUserCategory.TabIndex = 1;
            this.rbUserCategory.TabStop = true;
            this.rbUserCategory.Text = "Benutzerkategorie";
            this.rbUserCategory.CheckedChanged += new System.EventHandler(this.rbUserCategory_CheckedChanged);
            // 
            // gbTools
            // 
            this.gbTools.Controls.Add(this.lbTools);
            this.gbTools.Controls.Add(this.label12);
            this.gbTools.Controls.Add(this.bToolUp);
            this.gbTools.Controls.Add(this.bToolDown);
            this.gbTools.Controls.Add(this.bAddTool);
            this.gbTools.Controls.Add(this.bDeleteTool);
            this.gbTools.Location = new System.Drawing.Point(6, 445);
            this.gbTools.Name = "gbTools";
            this.gbTools.Size = new System.Drawing.Size(390, 399);
            this.gbTools.Text = "Tools";
            // 
            // lbTools
            // 
            this.lbTools.Location = new System.Drawing.Point(6, 19);
            this.lbTools.Name = "lbTools";
            this.lbTools.Size = new System.Drawing.Size(280, 368);
            this.lbTools.TabIndex = 0;
            this.lbTools.SelectedIndexChanged += new System.EventHandler(this.lbTools_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(292, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 16);
            this.label12.Text = "Reihenfolge:";
            // 
            // bToolUp
            // 
            this.bToolUp.Location = new System.Drawing.Point(292, 37);
            this.bToolUp.Name = "bToolUp";
            this.bToolUp.Size = new System.Drawing.Size(92, 28);
            this.bToolUp.TabIndex = 2;
            this.bToolUp.Text = "Hoch";
            this.bToolUp.Click += new System.EventHandler(this.bToolUp_Click);
            // 
            // bToolDown
            // 
            this.bToolDown.Location = new System.Drawing.Point(292, 71);
            this.bToolDown.Name = "bToolDown";
            this.bToolDown.Size = new System.Drawing.Size(92, 28);
            this.bToolDown.TabIndex = 3;
            this.bToolDown.Text = "Runter";
            this.bToolDown.Click += new System.EventHandler(this.bToolDown_Click);
            // 
            // bAddTool
            // 
            this.bAddTool.Location = new System.Drawing.Point(292, 325);
            this.bAddTool.Name = "bAddTool";
            this.bAddTool.Size = new System.Drawing.Size(92, 28);
            this.bAddTool.TabIndex = 4;
            this.bAddTool.Text = "Hinzufügen";
            this.bAddTool.Click += new System.EventHandler(this.bAddTool_Click);
            // 
            // bDeleteTool
            // 
            this.bDeleteTool.Location = new System.Drawing.Point(292, 359);
            this.bDeleteTool.Name = "bDeleteTool";
            this.bDeleteTool.Size = new System.Drawing.Size(92, 28);
            this.bDeleteTool.TabIndex = 5;
            this.bDeleteTool.Text = "Löschen";
            this.bDeleteTool.Click += new System.EventHandler(this.bDeleteTool_Click);
            // 
            // gbToolSettings
            // 
            this.gbToolSettings.Controls.Add(this.gbConfigTool);
            this.gbToolSettings.Controls.Add(this.cbInfoVisible);
            this.gbToolSettings.Controls.Add(this.gbConfigInfo);
            this.gbToolSettings.Location = new System.Drawing.Point(402, 19);
            this.gbToolSettings.Name = "gbToolSettings";
            this.gbToolSettings.Size = new System.Drawing.Size(792, 430);
            this.gbToolSettings.Text = "Tool-Einstellungen";
            // 
            // gbConfigTool
            // 
            this.gbConfigTool.Controls.Add(this.lName);
            this.gbConfigTool.Controls.Add(this.tbToolName);
            this.gbConfigTool.Controls.Add(this.label1);
            this.gbConfigTool.Controls.Add(this.tbToolExec);
            this.gbConfigTool.Controls.Add(this.bToolExecGetFile);
            this.gbConfigTool.Controls.Add(this.bToolExecGetDirectory);
            this.gbConfigTool.Controls.Add(this.bToolExecGetClipBoard);
            this.gbConfigTool.Controls.Add(this.bToolExecGetServer);
            this.gbConfigTool.Controls.Add(this.lHoeheTool);
            this.gbConfigTool.Controls.Add(this.tbToolHeight);
            this.gbConfigTool.Controls.Add(this.label6);
            this.gbConfigTool.Controls.Add(this.tbToolWidth);
            this.gbConfigTool.Controls.Add(this.label10);
            this.gbConfigTool.Controls.Add(this.tbToolForegroundcolor);
            this.gbConfigTool.Controls.Add(this.bToolGetForegroundcolor);
            this.gbConfigTool.Controls.Add(this.label11);
            this.gbConfigTool.Controls.Add(this.tbToolBackgroundcolor);
            this.gbConfigTool.Controls.Add(this.bToolGetBackgroundcolor);
            this.gbConfigTool.Controls.Add(this.label26);
            this.gbConfigTool.Controls.Add(this.tbToolBorderColor);
            this.gbConfigTool.Controls.Add(this.bToolGetBorderColor);
            this.gbConfigTool.Controls.Add(this.label27);
            this.gbConfigTool.Controls.Add(this.tbToolHoverColor);
            this.gbConfigTool.Controls.Add(this.bToolGetHoverColor);
            this.gbConfigTool.Controls.Add(this.cbTooltipTool);
            this.gbConfigTool.Controls.Add(this.lTooltip);
            this.gbConfigTool.Controls.Add(this.tbToolTooltip);
            this.gbConfigTool.Location = new System.Drawing.Point(6, 19);
            this.gbConfigTool.Name = "gbConfigTool";
            this.gbConfigTool.Size = new System.Drawing.Size(780, 215);
            this.gbConfigTool.Text = "Tool-Button";
            // 
            // lName
            // 
            this.lName.Location = new System.Drawing.Point(12, 24);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(115, 16);
            this.lName.Text = "Name:";
            // 
            // tbToolName
            // 
            this.tbToolName.Location = new System.Drawing.Point(130, 22);
            this.tbToolName.Name = "tbToolName";
            this.tbToolName.Size = new System.Drawing.Size(642, 20);
            this.tbToolName.TabIndex = 1;
            this.tbToolName.TextChanged += new System.EventHandler(this.tbToolName_TextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 16);
            this.label1.Text = "Aufruf:";
            // 
            // tbToolExec
            // 
            this.tbToolExec.Location = new System.Drawing.Point(130, 48);
            this.tbToolExec.Name = "tbToolExec";
            this.tbToolExec.Size = new System.Drawing.Size(320, 20);
            this.tbToolExec.TabIndex = 3;
            this.tbToolExec.TextChanged += new System.EventHandler(this.tbToolExec_TextChanged);
            // 
            // bToolExecGetFile
            // 
            this.bToolExecGetFile.Location = new System.Drawing.Point(456, 46);
            this.bToolExecGetFile.Name = "bToolExecGetFile";
            this.bToolExecGetFile.Size = new System.Drawing.Size(60, 23);
            this.bToolExecGetFile.TabIndex = 4;
            this.bToolExecGetFile.Text = "Datei";
            this.bToolExecGetFile.Click += new System.EventHandler(this.bToolExecGetFile_Click);
            // 
            // bToolExecGetDirectory
            // 
            this.bToolExecGetDirectory.Location = new System.Drawing.Point(522, 46);
            this.bToolExecGetDirectory.Name = "bToolExecGetDirectory";
            this.bToolExecGetDirectory.Size = new System.Drawing.Size(60, 23);
            this.bToolExecGetDirectory.TabIndex = 5;
            this.bToolExecGetDirectory.Text = "Ordner";
            this.bToolExecGetDirectory.Click += new System.EventHandler(this.bToolExecGetDirectory_Click);
            // 
            // bToolExecGetClipBoard
            // 
            this.bToolExecGetClipBoard.Location = new System.Drawing.Point(588, 46);
            this.bToolExecGetClipBoard.Name = "bToolExecGetClipBoard";
            this.bToolExecGetClipBoard.Size = new System.Drawing.Size(114, 23);
            this.bToolExecGetClipBoard.TabIndex = 6;
            this.bToolExecGetClipBoard.Text = "Zwischenspeicher";
            this.bToolExecGetClipBoard.Click += new System.EventHandler(this.bToolExecGetClipBoard_Click);
            // 
            // bToolExecGetServer
            // 
            this.bToolExecGetServer.Location = new System.Drawing.Point(708, 46);
            this.bToolExecGetServer.Name = "bToolExecGetServer";
            this.bToolExecGetServer.Size = new System.Drawing.Size(64, 23);
            this.bToolExecGetServer.TabIndex = 7;
            this.bToolExecGetServer.Text = "%Server%";
            this.bToolExecGetServer.Click += new System.EventHandler(this.bToolExecGetServer_Click);
            // 
            // lHoeheTool
            // 
            this.lHoeheTool.Location = new System.Drawing.Point(12, 76);
            this.lHoeheTool.Name = "lHoeheTool";
            this.lHoeheTool.Size = new System.Drawing.Size(115, 16);
            this.lHoeheTool.Text = "Höhe:";
            // 
            // tbToolHeight
            // 
            this.tbToolHeight.Location = new System.Drawing.Point(130, 74);
            this.tbToolHeight.Name = "tbToolHeight";
            this.tbToolHeight.Size = new System.Drawing.Size(80, 20);
            this.tbToolHeight.TabIndex = 9;
            this.tbToolHeight.TextChanged += new System.EventHandler(this.tbToolHeight_TextChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(402, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 16);
            this.label6.Text = "Breite:";
            // 
            // tbToolWidth
            // 
            this.tbToolWidth.Location = new System.Drawing.Point(520, 74);
            this.tbToolWidth.Name = "tbToolWidth";
            this.tbToolWidth.Size = new System.Drawing.Size(80, 20);
            this.tbToolWidth.TabIndex = 11;
            this.tbToolWidth.TextChanged += new System.EventHandler(this.tbToolWidth_TextChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 102);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 16);
            this.label10.Text = "Schriftfarbe:";
            // 
            // tbToolForegroundcolor
            // 
            this.tbToolForegroundcolor.Location = new System.Drawing.Point(130, 100);
            this.tbToolForegroundcolor.Name = "tbToolForegroundcolor";
            this.tbToolForegroundcolor.Size = new System.Drawing.Size(180, 20);
            this.tbToolForegroundcolor.TabIndex = 13;
            this.tbToolForegroundcolor.TextChanged += new System.EventHandler(this.tbToolForegroundcolor_TextChanged);
            // 
            // bToolGetForegroundcolor
            // 
            this.bToolGetForegroundcolor.Location = new System.Drawing.Point(316, 98);
            this.bToolGetForegroundcolor.Name = "bToolGetForegroundcolor";
            this.bToolGetForegroundcolor.Size = new System.Drawing.Size(40, 23);
            this.bToolGetForegroundcolor.TabIndex = 14;
            this.bToolGetForegroundcolor.Text = "...";
            this.bToolGetForegroundcolor.Click += new System.EventHandler(this.bToolGetForegroundcolor_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(402, 102);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(115, 16);
            this.label11.Text = "Hintergrundfarbe:";
            // 
            // tbToolBackgroundcolor
            // 
            this.tbToolBackgroundcolor.Location = new System.Drawing.Point(520, 100);
            this.tbToolBackgroundcolor.Name = "tbToolBackgroundcolor";
            this.tbToolBackgroundcolor.Size = new System.Drawing.Size(180, 20);
            this.tbToolBackgroundcolor.TabIndex = 16;
            this.tbToolBackgroundcolor.TextChanged += new System.EventHandler(this.tbToolBackgroundcolor_TextChanged);
            // 
            // bToolGetBackgroundcolor
            // 
            this.bToolGetBackgroundcolor.Location = new System.Drawing.Point(706, 98);
            this.bToolGetBackgroundcolor.Name = "bToolGetBackgroundcolor";
            this.bToolGetBackgroundcolor.Size = new System.Drawing.Size(40, 23);
            this.bToolGetBackgroundcolor.TabIndex = 17;
            this.bToolGetBackgroundcolor.Text = "...";
            this.bToolGetBackgroundcolor.Click += new System.EventHandler(this.bToolGetBackgroundcolor_Click);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(12, 128);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(115, 16);
            this.label26.Text = "Rahmenfarbe:";
            // 
            // tbToolBorderColor
            // 
            this.tbToolBorderColor.Location = new System.Drawing.Point(130, 126);
            this.tbToolBorderColor.Name = "tbToolBorderColor";
            this.tbToolBorderColor.Size = new System.Drawing.Size(180, 20);
            this.tbToolBorderColor.TabIndex = 19;
            this.tbToolBorderColor.TextChanged += new System.EventHandler(this.tbToolBorderColor_TextChanged);
            // 
            // bToolGetBorderColor
            // 
            this.bToolGetBorderColor.Location = new System.Drawing.Point(316, 124);
            this.bToolGetBorderColor.Name = "bToolGetBorderColor";
            this.bToolGetBorderColor.Size = new System.Drawing.Size(40, 23);
            this.bToolGetBorderColor.TabIndex = 20;
            this.bToolGetBorderColor.Text = "...";
            this.bToolGetBorderColor.Click += new System.EventHandler(this.bToolGetBorderColor_Click);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(402, 128);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(115, 16);
            this.label27.Text = "Hoverfarbe:";
            // 
            // tbToolHoverColor
            // 
            this.tbToolHoverColor.Location = new System.Drawing.Point(520, 126);
            this.tbToolHoverColor.Name = "tbToolHoverColor";
            this.tbToolHoverColor.Size = new System.Drawing.Size(180, 20);
            this.tbToolHoverColor.TabIndex = 22;
            this.tbToolHoverColor.TextChanged += new System.EventHandler(this.tbToolHoverColor_TextChanged);
            // 
            // bToolGetHoverColor
            // 
            this.bToolGetHoverColor.Location = new System.Drawing.Point(706, 124);
            this.bToolGetHoverColor.Name = "bToolGetHoverColor";
            this.bToolGetHoverColor.Size = new System.Drawing.Size(40, 23);
            this.bToolGetHoverColor.TabIndex = 23;
            this.bToolGetHoverColor.Text = "...";
            this.bToolGetHoverColor.Click += new System.EventHandler(this.bToolGetHoverColor_Click);
            // 
            // cbTooltipTool
            // 
            this.cbTooltipTool.Location = new System.Drawing.Point(12, 156);
            this.cbTooltipTool.Name = "cbTooltipTool";
            this.cbTooltipTool.Size = new System.Drawing.Size(200, 17);
            this.cbTooltipTool.TabIndex = 24;
            this.cbTooltipTool.Text = "Tooltip anzeigen";
            this.cbTooltipTool.CheckedChanged += new System.EventHandler(this.cbTooltipTool_CheckedChanged);
            // 
            // lTooltip
            // 
            this.lTooltip.Location = new System.Drawing.Point(12, 184);
            this.lTooltip.Name = "lTooltip";
            this.lTooltip.Size = new System.Drawing.Size(115, 16);
            this.lTooltip.Text = "Tooltip:";
            // 
            // tbToolTooltip
            // 
            this.tbToolTooltip.Location = new System.Drawing.Point(130, 182);
            this.tbToolTooltip.Name = "tbToolTooltip";
            this.tbToolTooltip.Size = new System.Drawing.Size(642, 20);
            this.tbToolTooltip.TabIndex = 26;
            this.tbToolTooltip.TextChanged += new System.EventHandler(this.tbToolTooltip_TextChanged);
            // 
            // cbInfoVisible
            // 
            this.cbInfoVisible.Location = new System.Drawing.Point(12, 240);
            this.cbInfoVisible.Name = "cbInfoVisible";
            this.cbInfoVisible.Size = new System.Drawing.Size(250, 17);
            this.cbInfoVisible.TabIndex = 1;
            this.cbInfoVisible.Text = "Info-Button sichtbar";
            this.cbInfoVisible.CheckedChanged += new System.EventHandler(this.cbInfoVisible_CheckedChanged);
            // 
            // gbConfigInfo
            // 
            this.gbConfigInfo.Controls.Add(this.label9);
            this.gbConfigInfo.Controls.Add(this.tbInfoName);
            this.gbConfigInfo.Controls.Add(this.label5);
            this.gbConfigInfo.Controls.Add(this.tbInfoExec);
            this.gbConfigInfo.Controls.Add(this.bInfoExecGetFile);
            this.gbConfigInfo.Controls.Add(this.bInfoExecGetDirectory);
            this.gbConfigInfo.Controls.Add(this.bInfoExecGetClipBoard);
            this.gbConfigInfo.Controls.Add(this.bInfoGetServer);
            this.gbConfigInfo.Controls.Add(this.label8);
            this.gbConfigInfo.Controls.Add(this.tbInfoHeight);
            this.gbConfigInfo.Controls.Add(this.label7);
            this.gbConfigInfo.Controls.Add(this.tbInfoWidth);
            this.gbConfigInfo.Controls.Add(this.label13);
            this.gbConfigInfo.Controls.Add(this.label15);
            this.gbConfigInfo.Controls.Add(this.tbInfoForegroundcolor);
            this.gbConfigInfo.Controls.Add(this.bInfoGetForegroundcolor);
            this.gbConfigInfo.Controls.Add(this.label14);
            this.gbConfigInfo.Controls.Add(this.tbInfoBackgroundcolor);
            this.gbConfigInfo.Controls.Add(this.bInfoGetBackgroundcolor);
            this.gbConfigInfo.Controls.Add(this.label28);
            this.gbConfigInfo.Controls.Add(this.tbInfoBorderColor);
            this.gbConfigInfo.Controls.Add(this.bInfoGetBorderColor);
            this.gbConfigInfo.Controls.Add(this.label29);
            this.gbConfigInfo.Controls.Add(this.tbInfoHoverColor);
            this.gbConfigInfo.Controls.Add(this.bInfoGetHoverColor);
            this.gbConfigInfo.Location = new System.Drawing.Point(6, 263);
            this.gbConfigInfo.Name = "gbConfigInfo";
            this.gbConfigInfo.Size = new System.Drawing.Size(780, 160);
            this.gbConfigInfo.Text = "Info-Button";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 16);
            this.label9.Text = "Name:";
            // 
            // tbInfoName
            // 
            this.tbInfoName.Location = new System.Drawing.Point(130, 22);
            this.tbInfoName.Name = "tbInfoName";
            this.tbInfoName.Size = new System.Drawing.Size(642, 20);
            this.tbInfoName.TabIndex = 1;
            this.tbInfoName.TextChanged += new System.EventHandler(this.tbInfoName_TextChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 16);
            this.label5.Text = "Aufruf:";
            // 
            // tbInfoExec
            // 
            this.tbInfoExec.Location = new System.Drawing.Point(130, 48);
            this.tbInfoExec.Name = "tbInfoExec";
            this.tbInfoExec.Size = new System.Drawing.Size(320, 20);
            this.tbInfoExec.TabIndex = 3;
            this.tbInfoExec.TextChanged += new System.EventHandler(this.tbInfoExec_TextChanged);
            // 
            // bInfoExecGetFile
            // 
            this.bInfoExecGetFile.Location = new System.Drawing.Point(456, 46);
            this.bInfoExecGetFile.Name = "bInfoExecGetFile";
            this.bInfoExecGetFile.Size = new System.Drawing.Size(60, 23);
            this.bInfoExecGetFile.TabIndex = 4;
            this.bInfoExecGetFile.Text = "Datei";
            this.bInfoExecGetFile.Click += new System.EventHandler(this.bInfoExecGetFile_Click);
            // 
            // bInfoExecGetDirectory
            // 
            this.bInfoExecGetDirectory.Location = new System.Drawing.Point(522, 46);
            this.bInfoExecGetDirectory.Name = "bInfoExecGetDirectory";
            this.bInfoExecGetDirectory.Size = new System.Drawing.Size(60, 23);
            this.bInfoExecGetDirectory.TabIndex = 5;
            this.bInfoExecGetDirectory.Text = "Ordner";
            this.bInfoExecGetDirectory.Click += new System.EventHandler(this.bInfoExecGetDirectory_Click);
            // 
            // bInfoExecGetClipBoard
            // 
            this.bInfoExecGetClipBoard.Location = new System.Drawing.Point(588, 46);
            this.bInfoExecGetClipBoard.Name = "bInfoExecGetClipBoard";
            this.bInfoExecGetClipBoard.Size = new System.Drawing.Size(114, 23);
            this.bInfoExecGetClipBoard.TabIndex = 6;
            this.bInfoExecGetClipBoard.Text = "Zwischenspeicher";
            this.bInfoExecGetClipBoard.Click += new System.EventHandler(this.bInfoExecGetClipBoard_Click);
            // 
            // bInfoGetServer
            // 
            this.bInfoGetServer.Location = new System.Drawing.Point(708, 46);
            this.bInfoGetServer.Name = "bInfoGetServer";
            this.bInfoGetServer.Size = new System.Drawing.Size(64, 23);
            this.bInfoGetServer.TabIndex = 7;
            this.bInfoGetServer.Text = "%Server%";
            this.bInfoGetServer.Click += new System.EventHandler(this.bInfoGetServer_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 16);
            this.label8.Text = "Höhe:";
            // 
            // tbInfoHeight
            // 
            this.tbInfoHeight.Location = new System.Drawing.Point(130, 74);
            this.tbInfoHeight.Name = "tbInfoHeight";
            this.tbInfoHeight.Size = new System.Drawing.Size(80, 20);
            this.tbInfoHeight.TabIndex = 9;
            this.tbInfoHeight.TextChanged += new System.EventHandler(this.tbInfoHeight_TextChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(402, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 16);
            this.label7.Text = "Breite:";
            // 
            // tbInfoWidth
            // 
            this.tbInfoWidth.Location = new System.Drawing.Point(520, 74);
            this.tbInfoWidth.Name = "tbInfoWidth";
            this.tbInfoWidth.Size = new System.Drawing.Size(80, 20);
            this.tbInfoWidth.TabIndex = 11;
            this.tbInfoWidth.TextChanged += new System.EventHandler(this.tbInfoWidth_TextChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(606, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(160, 16);
            this.label13.Text = "(wie Tool-Button)";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(12, 102);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 16);
            this.label15.Text = "Schriftfarbe:";
            // 
            // tbInfoForegroundcolor
            // 
            this.tbInfoForegroundcolor.Location = new System.Drawing.Point(130, 100);
            this.tbInfoForegroundcolor.Name = "tbInfoForegroundcolor";
            this.tbInfoForegroundcolor.Size = new System.Drawing.Size(180, 20);
            this.tbInfoForegroundcolor.TabIndex = 14;
            this.tbInfoForegroundcolor.TextChanged += new System.EventHandler(this.tbInfoForegroundcolor_TextChanged);
            // 
            // bInfoGetForegroundcolor
            // 
            this.bInfoGetForegroundcolor.Location = new System.Drawing.Point(316, 98);
            this.bInfoGetForegroundcolor.Name = "bInfoGetForegroundcolor";
            this.bInfoGetForegroundcolor.Size = new System.Drawing.Size(40, 23);
            this.bInfoGetForegroundcolor.TabIndex = 15;
            this.bInfoGetForegroundcolor.Text = "...";
            this.bInfoGetForegroundcolor.Click += new System.EventHandler(this.bInfoGetForegroundcolor_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(402, 102);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 16);
            this.label14.Text = "Hintergrundfarbe:";
            // 
            // tbInfoBackgroundcolor
            // 
            this.tbInfoBackgroundcolor.Location = new System.Drawing.Point(520, 100);
            this.tbInfoBackgroundcolor.Name = "tbInfoBackgroundcolor";
            this.tbInfoBackgroundcolor.Size = new System.Drawing.Size(180, 20);
            this.tbInfoBackgroundcolor.TabIndex = 17;
            this.tbInfoBackgroundcolor.TextChanged += new System.EventHandler(this.tbInfoBackgroundcolor_TextChanged);
            // 
            // bInfoGetBackgroundcolor
            // 
            this.bInfoGetBackgroundcolor.Location = new System.Drawing.Point(706, 98);
            this.bInfoGetBackgroundcolor.Name = "bInfoGetBackgroundcolor";
            this.bInfoGetBackgroundcolor.Size = new System.Drawing.Size(40, 23);
            this.bInfoGetBackgroundcolor.TabIndex = 18;
            this.bInfoGetBackgroundcolor.Text = "...";
            this.bInfoGetBackgroundcolor.Click += new System.EventHandler(this.bInfoGetBackgroundcolor_Click);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(12, 128);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(115, 16);
            this.label28.Text = "Rahmenfarbe:";
            // 
            // tbInfoBorderColor
            // 
            this.tbInfoBorderColor.Location = new System.Drawing.Point(130, 126);
            this.tbInfoBorderColor.Name = "tbInfoBorderColor";
            this.tbInfoBorderColor.Size = new System.Drawing.Size(180, 20);
            this.tbInfoBorderColor.TabIndex = 20;
            this.tbInfoBorderColor.TextChanged += new System.EventHandler(this.tbInfoBorderColor_TextChanged);
            // 
            // bInfoGetBorderColor
            // 
            this.bInfoGetBorderColor.Location = new System.Drawing.Point(316, 124);
            this.bInfoGetBorderColor.Name = "bInfoGetBorderColor";
            this.bInfoGetBorderColor.Size = new System.Drawing.Size(40, 23);
            this.bInfoGetBorderColor.TabIndex = 21;
            this.bInfoGetBorderColor.Text = "...";
            this.bInfoGetBorderColor.Click += new System.EventHandler(this.bInfoGetBorderColor_Click);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(402, 128);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(115, 16);
            this.label29.Text = "Hoverfarbe:";
            // 
            // tbInfoHoverColor
            // 
            this.tbInfoHoverColor.Location = new System.Drawing.Point(520, 126);
            this.tbInfoHoverColor.Name = "tbInfoHoverColor";
            this.tbInfoHoverColor.Size = new System.Drawing.Size(180, 20);
            this.tbInfoHoverColor.TabIndex = 23;
            this.tbInfoHoverColor.TextChanged += new System.EventHandler(this.tbInfoHoverColor_TextChanged);
            // 
            // bInfoGetHoverColor
            // 
            this.bInfoGetHoverColor.Location = new System.Drawing.Point(706, 124);
            this.bInfoGetHoverColor.Name = "bInfoGetHoverColor";
            this.bInfoGetHoverColor.Size = new System.Drawing.Size(40, 23);
            this.bInfoGetHoverColor.TabIndex = 24;
            this.bInfoGetHoverColor.Text = "...";
            this.bInfoGetHoverColor.Click += new System.EventHandler(this.bInfoGetHoverColor_Click);
            // 
            // bSetLayoutTools
            // 
            this.bSetLayoutTools.Location = new System.Drawing.Point(402, 455);
            this.bSetLayoutTools.Name = "bSetLayoutTools";
            this.bSetLayoutTools.Size = new System.Drawing.Size(300, 30);
            this.bSetLayoutTools.TabIndex = 3;
            this.bSetLayoutTools.Text = "Layout auf Kategorie übernehmen";
            this.bSetLayoutTools.Click += new System.EventHandler(this.bSetLayoutTools_Click);
            // 
            // bSetLayoutCategories
            // 
            this.bSetLayoutCategories.Location = new System.Drawing.Point(708, 455);
            this.bSetLayoutCategories.Name = "bSetLayoutCategories";
            this.bSetLayoutCategories.Size = new System.Drawing.Size(300, 30);
            this.bSetLayoutCategories.TabIndex = 4;
            this.bSetLayoutCategories.Text = "Layout auf alle Kategorien übernehmen";
            this.bSetLayoutCategories.Click += new System.EventHandler(this.bSetLayoutCategories_Click);
            // 
            // gbSystem
            // 
            this.gbSystem.Controls.Add(this.gbAccess);
            this.gbSystem.Controls.Add(this.label30);
            this.gbSystem.Controls.Add(this.tbConnectionTimeout);
            this.gbSystem.Controls.Add(this.groupBox5);
            this.gbSystem.Location = new System.Drawing.Point(12, 28);
            this.gbSystem.Name = "gbSystem";
            this.gbSystem.Size = new System.Drawing.Size(1200, 850);
            this.gbSystem.Text = "System";
            // 
            // gbAccess
            // 
            this.gbAccess.Controls.Add(this.cbAccessConfigurationEnabled);
            this.gbAccess.Controls.Add(this.lbUserList);
            this.gbAccess.Controls.Add(this.bAddUserSys);
            this.gbAccess.Controls.Add(this.bDeleteUserSys);
            this.gbAccess.Controls.Add(this.gbEditUser);
            this.gbAccess.Location = new System.Drawing.Point(6, 19);
            this.gbAccess.Name = "gbAccess";
            this.gbAccess.Size = new System.Drawing.Size(590, 500);
            this.gbAccess.Text = "Zugriffsverwaltung";
            // 
            // cbAccessConfigurationEnabled
            // 
            this.cbAccessConfigurationEnabled.Location = new System.Drawing.Point(12, 22);
            this.cbAccessConfigurationEnabled.Name = "cbAccessConfigurationEnabled";
            this.cbAccessConfigurationEnabled.Size = new System.Drawing.Size(250, 17);
            this.cbAccessConfigurationEnabled.TabIndex = 0;
            this.cbAccessConfigurationEnabled.Text = "Zugriffsschutz aktiv";
            this.cbAccessConfigurationEnabled.CheckedChanged += new System.EventHandler(this.cbAccessConfigurationEnabled_CheckedChanged);
            // 
            // lbUserList
            // 
            this.lbUserList.Location = new System.Drawing.Point(12, 48);
            this.lbUserList.Name = "lbUserList";
            this.lbUserList.Size = new System.Drawing.Size(250, 394);
            this.lbUserList.TabIndex = 1;
            this.lbUserList.SelectedIndexChanged += new System.EventHandler(this.lbUserList_SelectedIndexChanged);
            // 
            // bAddUserSys
            // 
            this.bAddUserSys.Location = new System.Drawing.Point(12, 452);
            this.bAddUserSys.Name = "bAddUserSys";
            this.bAddUserSys.Size = new System.Drawing.Size(120, 30);
            this.bAddUserSys.TabIndex = 2;
            this.bAddUserSys.Text = "Hinzufügen";
            this.bAddUserSys.Click += new System.EventHandler(this.bAddUserSys_Click);
            // 
            // bDeleteUserSys
            // 
            this.bDeleteUserSys.Location = new System.Drawing.Point(142, 452);
            this.bDeleteUserSys.Name = "bDeleteUserSys";
            this.bDeleteUserSys.Size = new System.Drawing.Size(120, 30);
            this.bDeleteUserSys.TabIndex = 3;
            this.bDeleteUserSys.Text = "Löschen";
            this.bDeleteUserSys.Click += new System.EventHandler(this.bDeleteUserSys_Click);
            // 
            // gbEditUser
            // 
            this.gbEditUser.Controls.Add(this.gbAccessInfos);
            this.gbEditUser.Controls.Add(this.gbRechte);
            this.gbEditUser.Enabled = false;
            this.gbEditUser.Location = new System.Drawing.Point(270, 48);
            this.gbEditUser.Name = "gbEditUser";
            this.gbEditUser.Size = new System.Drawing.Size(312, 187);
            this.gbEditUser.Text = "Benutzer bearbeiten";
            // 
            // gbAccessInfos
            // 
            this.gbAccessInfos.Controls.Add(this.label2);
            this.gbAccessInfos.Controls.Add(this.tbNameUser);
            this.gbAccessInfos.Controls.Add(this.label3);
            this.gbAccessInfos.Controls.Add(this.tbAdNameConfig);
            this.gbAccessInfos.Location = new System.Drawing.Point(6, 19);
            this.gbAccessInfos.Name = "gbAccessInfos";
            this.gbAccessInfos.Size = new System.Drawing.Size(300, 80);
            this.gbAccessInfos.Text = "Benutzerdaten";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.Text = "Name:";
            // 
            // tbNameUser
            // 
            this.tbNameUser.Location = new System.Drawing.Point(90, 19);
            this.tbNameUser.Name = "tbNameUser";
            this.tbNameUser.Size = new System.Drawing.Size(200, 20);
            this.tbNameUser.TabIndex = 1;
            this.tbNameUser.TextChanged += new System.EventHandler(this.tbNameUser_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 16);
            this.label3.Text = "AD-Name:";
            // 
            // tbAdNameConfig
            // 
            this.tbAdNameConfig.Location = new System.Drawing.Point(90, 45);
            this.tbAdNameConfig.Name = "tbAdNameConfig";
            this.tbAdNameConfig.Size = new System.Drawing.Size(200, 20);
            this.tbAdNameConfig.TabIndex = 3;
            this.tbAdNameConfig.TextChanged += new System.EventHandler(this.tbAdNameConfig_TextChanged);
            // 
            // gbRechte
            // 
            this.gbRechte.Controls.Add(this.cbRightView);
            this.gbRechte.Controls.Add(this.cbRightConfig);
            this.gbRechte.Location = new System.Drawing.Point(6, 105);
            this.gbRechte.Name = "gbRechte";
            this.gbRechte.Size = new System.Drawing.Size(300, 72);
            this.gbRechte.Text = "Rechte";
            // 
            // cbRightView
            // 
            this.cbRightView.Location = new System.Drawing.Point(12, 21);
            this.cbRightView.Name = "cbRightView";
            this.cbRightView.Size = new System.Drawing.Size(200, 17);
            this.cbRightView.TabIndex = 0;
            this.cbRightView.Text = "Ansicht";
            this.cbRightView.CheckedChanged += new System.EventHandler(this.cbRightView_CheckedChanged);
            // 
            // cbRightConfig
            // 
            this.cbRightConfig.Location = new System.Drawing.Point(12, 45);
            this.cbRightConfig.Name = "cbRightConfig";
            this.cbRightConfig.Size = new System.Drawing.Size(200, 17);
            this.cbRightConfig.TabIndex = 1;
            this.cbRightConfig.Text = "Konfiguration";
            this.cbRightConfig.CheckedChanged += new System.EventHandler(this.cbRightConfig_CheckedChanged);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(12, 531);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(150, 16);
            this.label30.Text = "Verbindungs-Timeout (ms):";
            // 
            // tbConnectionTimeout
            // 
            this.tbConnectionTimeout.Location = new System.Drawing.Point(168, 529);
            this.tbConnectionTimeout.Name = "tbConnectionTimeout";
            this.tbConnectionTimeout.Size = new System.Drawing.Size(100, 20);
            this.tbConnectionTimeout.TabIndex = 2;
            this.tbConnectionTimeout.TextChanged += new System.EventHandler(this.tbConnectionTimeout_TextChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox9);
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.bRefreshOnlineStatus);
            this.groupBox5.Controls.Add(this.bClearOnlineUsers);
            this.groupBox5.Controls.Add(this.cbCloseApplication);
            this.groupBox5.Location = new System.Drawing.Point(602, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(592, 500);
            this.groupBox5.Text = "Online-Status";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lbUsersOnlineConfig);
            this.groupBox9.Location = new System.Drawing.Point(6, 19);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(287, 400);
            this.groupBox9.Text = "Online in der Konfiguration";
            // 
            // lbUsersOnlineConfig
            // 
            this.lbUsersOnlineConfig.Location = new System.Drawing.Point(6, 19);
            this.lbUsersOnlineConfig.Name = "lbUsersOnlineConfig";
            this.lbUsersOnlineConfig.Size = new System.Drawing.Size(275, 368);
            this.lbUsersOnlineConfig.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lbUsersOnlineView);
            this.groupBox7.Location = new System.Drawing.Point(299, 19);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(287, 400);
            this.groupBox7.Text = "Online im SolutionCenter";
            // 
            // lbUsersOnlineView
            // 
            this.lbUsersOnlineView.Location = new System.Drawing.Point(6, 19);
            this.lbUsersOnlineView.Name = "lbUsersOnlineView";
            this.lbUsersOnlineView.Size = new System.Drawing.Size(275, 368);
            this.lbUsersOnlineView.TabIndex = 0;
            // 
            // bRefreshOnlineStatus
            // 
            this.bRefreshOnlineStatus.Location = new System.Drawing.Point(6, 427);
            this.bRefreshOnlineStatus.Name = "bRefreshOnlineStatus";
            this.bRefreshOnlineStatus.Size = new System.Drawing.Size(180, 30);
            this.bRefreshOnlineStatus.TabIndex = 2;
            this.bRefreshOnlineStatus.Text = "Status aktualisieren";
            this.bRefreshOnlineStatus.Click += new System.EventHandler(this.bRefreshOnlineStatus_Click);
            // 
            // bClearOnlineUsers
            // 
            this.bClearOnlineUsers.Location = new System.Drawing.Point(192, 427);
            this.bClearOnlineUsers.Name = "bClearOnlineUsers";
            this.bClearOnlineUsers.Size = new System.Drawing.Size(180, 30);
            this.bClearOnlineUsers.TabIndex = 3;
            this.bClearOnlineUsers.Text = "Online-Status zurücksetzen";
            this.bClearOnlineUsers.Click += new System.EventHandler(this.bClearOnlineUsers_Click);
            // 
            // cbCloseApplication
            // 
            this.cbCloseApplication.Location = new System.Drawing.Point(6, 467);
            this.cbCloseApplication.Name = "cbCloseApplication";
            this.cbCloseApplication.Size = new System.Drawing.Size(400, 17);
            this.cbCloseApplication.TabIndex = 4;
            this.cbCloseApplication.Text = "SolutionCenter auf allen Rechnern beenden";
            this.cbCloseApplication.CheckedChanged += new System.EventHandler(this.cbCloseApplication_CheckedChanged);
            // 
            // gbModule
            // 
            this.gbModule.Controls.Add(this.gbServerManager);
            this.gbModule.Controls.Add(this.gbMessenger);
            this.gbModule.Controls.Add(this.groupBox3);
            this.gbModule.Location = new System.Drawing.Point(12, 28);
            this.gbModule.Name = "gbModule";
            this.gbModule.Size = new System.Drawing.Size(1200, 850);
            this.gbModule.Text = "Module";
            // 
            // gbServerManager
            // 
            this.gbServerManager.Controls.Add(this.lbServers);
            this.gbServerManager.Controls.Add(this.bServerUp);
            this.gbServerManager.Controls.Add(this.bServerDown);
            this.gbServerManager.Controls.Add(this.bAddServer);
            this.gbServerManager.Controls.Add(this.bDeleteServer);
            this.gbServerManager.Controls.Add(this.gbServersInformation);
            this.gbServerManager.Controls.Add(this.label21);
            this.gbServerManager.Location = new System.Drawing.Point(6, 19);
            this.gbServerManager.Name = "gbServerManager";
            this.gbServerManager.Size = new System.Drawing.Size(590, 300);
            this.gbServerManager.Text = "Server-Manager";
            // 
            // lbServers
            // 
            this.lbServers.Location = new System.Drawing.Point(12, 19);
            this.lbServers.Name = "lbServers";
            this.lbServers.Size = new System.Drawing.Size(200, 212);
            this.lbServers.TabIndex = 0;
            this.lbServers.SelectedIndexChanged += new System.EventHandler(this.lbServers_SelectedIndexChanged);
            // 
            // bServerUp
            // 
            this.bServerUp.Location = new System.Drawing.Point(218, 19);
            this.bServerUp.Name = "bServerUp";
            this.bServerUp.Size = new System.Drawing.Size(80, 28);
            this.bServerUp.TabIndex = 1;
            this.bServerUp.Text = "Hoch";
            this.bServerUp.Click += new System.EventHandler(this.bServerUp_Click);
            // 
            // bServerDown
            // 
            this.bServerDown.Location = new System.Drawing.Point(218, 53);
            this.bServerDown.Name = "bServerDown";
            this.bServerDown.Size = new System.Drawing.Size(80, 28);
            this.bServerDown.TabIndex = 2;
            this.bServerDown.Text = "Runter";
            this.bServerDown.Click += new System.EventHandler(this.bServerDown_Click);
            // 
            // bAddServer
            // 
            this.bAddServer.Location = new System.Drawing.Point(12, 237);
            this.bAddServer.Name = "bAddServer";
            this.bAddServer.Size = new System.Drawing.Size(95, 28);
            this.bAddServer.TabIndex = 3;
            this.bAddServer.Text = "Hinzufügen";
            this.bAddServer.Click += new System.EventHandler(this.bAddServer_Click);
            // 
            // bDeleteServer
            // 
            this.bDeleteServer.Location = new System.Drawing.Point(117, 237);
            this.bDeleteServer.Name = "bDeleteServer";
            this.bDeleteServer.Size = new System.Drawing.Size(95, 28);
            this.bDeleteServer.TabIndex = 4;
            this.bDeleteServer.Text = "Löschen";
            this.bDeleteServer.Click += new System.EventHandler(this.bDeleteServer_Click);
            // 
            // gbServersInformation
            // 
            this.gbServersInformation.Controls.Add(this.label20);
            this.gbServersInformation.Controls.Add(this.tbServerName);
            this.gbServersInformation.Controls.Add(this.label19);
            this.gbServersInformation.Controls.Add(this.tbServerFQDN);
            this.gbServersInformation.Enabled = false;
            this.gbServersInformation.Location = new System.Drawing.Point(304, 19);
            this.gbServersInformation.Name = "gbServersInformation";
            this.gbServersInformation.Size = new System.Drawing.Size(280, 80);
            this.gbServersInformation.Text = "Server-Informationen";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 16);
            this.label20.Text = "Servername:";
            // 
            // tbServerName
            // 
            this.tbServerName.Location = new System.Drawing.Point(86, 19);
            this.tbServerName.Name = "tbServerName";
            this.tbServerName.Size = new System.Drawing.Size(186, 20);
            this.tbServerName.TabIndex = 1;
            this.tbServerName.TextChanged += new System.EventHandler(this.tbServerName_TextChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 16);
            this.label19.Text = "FQDN:";
            // 
            // tbServerFQDN
            // 
            this.tbServerFQDN.Location = new System.Drawing.Point(86, 45);
            this.tbServerFQDN.Name = "tbServerFQDN";
            this.tbServerFQDN.Size = new System.Drawing.Size(186, 20);
            this.tbServerFQDN.TabIndex = 3;
            this.tbServerFQDN.TextChanged += new System.EventHandler(this.tbServerFQDN_TextChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(12, 274);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(572, 16);
            this.label21.Text = "Hinweis: %Server% wird durch den ersten erreichbaren Server dieser Liste ersetzt.";
            // 
            // gbMessenger
            // 
            this.gbMessenger.Controls.Add(this.label34);
            this.gbMessenger.Controls.Add(this.tbMessage);
            this.gbMessenger.Controls.Add(this.bSendMessage);
            this.gbMessenger.Controls.Add(this.bDelMessage);
            this.gbMessenger.Location = new System.Drawing.Point(6, 325);
            this.gbMessenger.Name = "gbMessenger";
            this.gbMessenger.Size = new System.Drawing.Size(590, 290);
            this.gbMessenger.Text = "Nachrichten";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(12, 18);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(566, 16);
            this.label34.Text = "Nachricht an alle SolutionCenter-Benutzer:";
            // 
            // tbMessage
            // 
            this.tbMessage.Location = new System.Drawing.Point(12, 37);
            this.tbMessage.Multiline = true;
            this.tbMessage.Name = "tbMessage";
            this.tbMessage.Size = new System.Drawing.Size(566, 200);
            this.tbMessage.TabIndex = 1;
            // 
            // bSendMessage
            // 
            this.bSendMessage.Location = new System.Drawing.Point(12, 245);
            this.bSendMessage.Name = "bSendMessage";
            this.bSendMessage.Size = new System.Drawing.Size(160, 30);
            this.bSendMessage.TabIndex = 2;
            this.bSendMessage.Text = "Nachricht senden";
            this.bSendMessage.Click += new System.EventHandler(this.bSendMessage_Click);
            // 
            // bDelMessage
            // 
            this.bDelMessage.Location = new System.Drawing.Point(178, 245);
            this.bDelMessage.Name = "bDelMessage";
            this.bDelMessage.Size = new System.Drawing.Size(160, 30);
            this.bDelMessage.TabIndex = 3;
            this.bDelMessage.Text = "Nachricht löschen";
            this.bDelMessage.Click += new System.EventHandler(this.bDelMessage_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbBackupManagerEnabled);
            this.groupBox3.Controls.Add(this.gbBackupManager);
            this.groupBox3.Location = new System.Drawing.Point(602, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(592, 606);
            this.groupBox3.Text = "Backup-Manager";
            // 
            // cbBackupManagerEnabled
            // 
            this.cbBackupManagerEnabled.Location = new System.Drawing.Point(12, 22);
            this.cbBackupManagerEnabled.Name = "cbBackupManagerEnabled";
            this.cbBackupManagerEnabled.Size = new System.Drawing.Size(250, 17);
            this.cbBackupManagerEnabled.TabIndex = 0;
            this.cbBackupManagerEnabled.Text = "Backup-Manager aktiv";
            this.cbBackupManagerEnabled.CheckedChanged += new System.EventHandler(this.cbBackupManagerEnabled_CheckedChanged);
            // 
            // gbBackupManager
            // 
            this.gbBackupManager.Controls.Add(this.lbBackups);
            this.gbBackupManager.Controls.Add(this.bAddBackup);
            this.gbBackupManager.Controls.Add(this.bDeleteBackup);
            this.gbBackupManager.Controls.Add(this.gbBackupInformation);
            this.gbBackupManager.Controls.Add(this.gbBackupPath);
            this.gbBackupManager.Enabled = false;
            this.gbBackupManager.Location = new System.Drawing.Point(6, 45);
            this.gbBackupManager.Name = "gbBackupManager";
            this.gbBackupManager.Size = new System.Drawing.Size(580, 555);
            this.gbBackupManager.Text = "Backups";
            // 
            // lbBackups
            // 
            this.lbBackups.Location = new System.Drawing.Point(12, 19);
            this.lbBackups.Name = "lbBackups";
            this.lbBackups.Size = new System.Drawing.Size(200, 485);
            this.lbBackups.TabIndex = 0;
            this.lbBackups.SelectedIndexChanged += new System.EventHandler(this.lbBackups_SelectedIndexChanged);
            // 
            // bAddBackup
            // 
            this.bAddBackup.Location = new System.Drawing.Point(12, 512);
            this.bAddBackup.Name = "bAddBackup";
            this.bAddBackup.Size = new System.Drawing.Size(95, 30);
            this.bAddBackup.TabIndex = 1;
            this.bAddBackup.Text = "Hinzufügen";
            this.bAddBackup.Click += new System.EventHandler(this.bAddBackup_Click);
            // 
            // bDeleteBackup
            // 
            this.bDeleteBackup.Location = new System.Drawing.Point(117, 512);
            this.bDeleteBackup.Name = "bDeleteBackup";
            this.bDeleteBackup.Size = new System.Drawing.Size(95, 30);
            this.bDeleteBackup.TabIndex = 2;
            this.bDeleteBackup.Text = "Löschen";
            this.bDeleteBackup.Click += new System.EventHandler(this.bDeleteBackup_Click);
            // 
            // gbBackupInformation
            // 
            this.gbBackupInformation.Controls.Add(this.label25);
            this.gbBackupInformation.Controls.Add(this.tbBackupName);
            this.gbBackupInformation.Controls.Add(this.label24);
            this.gbBackupInformation.Controls.Add(this.cbBackupIntervall);
            this.gbBackupInformation.Controls.Add(this.label31);
            this.gbBackupInformation.Controls.Add(this.tbBackupLastExecution);
            this.gbBackupInformation.Controls.Add(this.label32);
            this.gbBackupInformation.Controls.Add(this.tbBackupNextExecution);
            this.gbBackupInformation.Controls.Add(this.bTestBackup);
            this.gbBackupInformation.Enabled = false;
            this.gbBackupInformation.Location = new System.Drawing.Point(218, 19);
            this.gbBackupInformation.Name = "gbBackupInformation";
            this.gbBackupInformation.Size = new System.Drawing.Size(356, 160);
            this.gbBackupInformation.Text = "Backup-Informationen";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(118, 16);
            this.label25.Text = "Name:";
            // 
            // tbBackupName
            // 
            this.tbBackupName.Location = new System.Drawing.Point(130, 19);
            this.tbBackupName.Name = "tbBackupName";
            this.tbBackupName.Size = new System.Drawing.Size(215, 20);
            this.tbBackupName.TabIndex = 1;
            this.tbBackupName.TextChanged += new System.EventHandler(this.tbBackupName_TextChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 47);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(118, 16);
            this.label24.Text = "Intervall:";
            // 
            // cbBackupIntervall
            // 
            this.cbBackupIntervall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBackupIntervall.Location = new System.Drawing.Point(130, 45);
            this.cbBackupIntervall.Name = "cbBackupIntervall";
            this.cbBackupIntervall.Size = new System.Drawing.Size(215, 21);
            this.cbBackupIntervall.TabIndex = 3;
            this.cbBackupIntervall.SelectedIndexChanged += new System.EventHandler(this.cbBackupIntervall_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 74);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(118, 16);
            this.label31.Text = "Letzte Ausführung:";
            // 
            // tbBackupLastExecution
            // 
            this.tbBackupLastExecution.Location = new System.Drawing.Point(130, 72);
            this.tbBackupLastExecution.Name = "tbBackupLastExecution";
            this.tbBackupLastExecution.ReadOnly = true;
            this.tbBackupLastExecution.Size = new System.Drawing.Size(215, 20);
            this.tbBackupLastExecution.TabIndex = 5;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 100);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(118, 16);
            this.label32.Text = "Nächste Ausführung:";
            // 
            // tbBackupNextExecution
            // 
            this.tbBackupNextExecution.Location = new System.Drawing.Point(130, 98);
            this.tbBackupNextExecution.Name = "tbBackupNextExecution";
            this.tbBackupNextExecution.ReadOnly = true;
            this.tbBackupNextExecution.Size = new System.Drawing.Size(215, 20);
            this.tbBackupNextExecution.TabIndex = 7;
            // 
            // bTestBackup
            // 
            this.bTestBackup.Location = new System.Drawing.Point(130, 124);
            this.bTestBackup.Name = "bTestBackup";
            this.bTestBackup.Size = new System.Drawing.Size(215, 28);
            this.bTestBackup.TabIndex = 8;
            this.bTestBackup.Text = "Backup testen";
            this.bTestBackup.Click += new System.EventHandler(this.bTestBackup_Click);
            // 
            // gbBackupPath
            // 
            this.gbBackupPath.Controls.Add(this.label23);
            this.gbBackupPath.Controls.Add(this.tbBackupFrom);
            this.gbBackupPath.Controls.Add(this.bGetBackupSourceDir);
            this.gbBackupPath.Controls.Add(this.label22);
            this.gbBackupPath.Controls.Add(this.tbBackupTo);
            this.gbBackupPath.Controls.Add(this.bGetBackupDestinationDir);
            this.gbBackupPath.Enabled = false;
            this.gbBackupPath.Location = new System.Drawing.Point(218, 185);
            this.gbBackupPath.Name = "gbBackupPath";
            this.gbBackupPath.Size = new System.Drawing.Size(356, 80);
            this.gbBackupPath.Text = "Pfade";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 21);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(58, 16);
            this.label23.Text = "Quelle:";
            // 
            // tbBackupFrom
            // 
            this.tbBackupFrom.Location = new System.Drawing.Point(70, 19);
            this.tbBackupFrom.Name = "tbBackupFrom";
            this.tbBackupFrom.Size = new System.Drawing.Size(200, 20);
            this.tbBackupFrom.TabIndex = 1;
            this.tbBackupFrom.TextChanged += new System.EventHandler(this.tbBackupFrom_TextChanged);
            // 
            // bGetBackupSourceDir
            // 
            this.bGetBackupSourceDir.Location = new System.Drawing.Point(276, 17);
            this.bGetBackupSourceDir.Name = "bGetBackupSourceDir";
            this.bGetBackupSourceDir.Size = new System.Drawing.Size(70, 23);
            this.bGetBackupSourceDir.TabIndex = 2;
            this.bGetBackupSourceDir.Text = "Ordner";
            this.bGetBackupSourceDir.Click += new System.EventHandler(this.bGetBackupSourceDir_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(58, 16);
            this.label22.Text = "Ziel:";
            // 
            // tbBackupTo
            // 
            this.tbBackupTo.Location = new System.Drawing.Point(70, 48);
            this.tbBackupTo.Name = "tbBackupTo";
            this.tbBackupTo.Size = new System.Drawing.Size(200, 20);
            this.tbBackupTo.TabIndex = 4;
            this.tbBackupTo.TextChanged += new System.EventHandler(this.tbBackupTo_TextChanged);
            // 
            // bGetBackupDestinationDir
            // 
            this.bGetBackupDestinationDir.Location = new System.Drawing.Point(276, 46);
            this.bGetBackupDestinationDir.Name = "bGetBackupDestinationDir";
            this.bGetBackupDestinationDir.Size = new System.Drawing.Size(70, 23);
            this.bGetBackupDestinationDir.TabIndex = 5;
            this.bGetBackupDestinationDir.Text = "Ordner";
            this.bGetBackupDestinationDir.Click += new System.EventHandler(this.bGetBackupDestinationDir_Click);
            // 
            // bTestLayout
            // 
            this.bTestLayout.Location = new System.Drawing.Point(12, 886);
            this.bTestLayout.Name = "bTestLayout";
            this.bTestLayout.Size = new System.Drawing.Size(150, 30);
            this.bTestLayout.TabIndex = 3;
            this.bTestLayout.Text = "Layout testen";
            this.bTestLayout.Click += new System.EventHandler(this.bTestLayout_Click);
            // 
            // bSaveLayout
            // 
            this.bSaveLayout.Location = new System.Drawing.Point(906, 886);
            this.bSaveLayout.Name = "bSaveLayout";
            this.bSaveLayout.Size = new System.Drawing.Size(150, 30);
            this.bSaveLayout.TabIndex = 4;
            this.bSaveLayout.Text = "Speichern";
            this.bSaveLayout.Click += new System.EventHandler(this.bSaveLayout_Click);
            // 
            // bCloseLayout
            // 
            this.bCloseLayout.Location = new System.Drawing.Point(1062, 886);
            this.bCloseLayout.Name = "bCloseLayout";
            this.bCloseLayout.Size = new System.Drawing.Size(150, 30);
            this.bCloseLayout.TabIndex = 5;
            this.bCloseLayout.Text = "Beenden";
            this.bCloseLayout.Click += new System.EventHandler(this.bCloseLayout_Click);
            // 
            // SolutionCenterConfig
            // 
            this.ClientSize = new System.Drawing.Size(1224, 926);
            this.Controls.Add(this.gbLayout);
            this.Controls.Add(this.gbSystem);
            this.Controls.Add(this.gbModule);
            this.Controls.Add(this.bTestLayout);
            this.Controls.Add(this.bSaveLayout);
            this.Controls.Add(this.bCloseLayout);
            this.Controls.Add(this.tsSolutionCenter);
            this.Name = "SolutionCenterConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.SolutionCenterConfig_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SolutionCenterConfig_FormClosing);
            this.tsSolutionCenter.ResumeLayout(false);
            this.tsSolutionCenter.PerformLayout();
            this.gbLayout.ResumeLayout(false);
            this.gbCategories.ResumeLayout(false);
            this.gbCategories.PerformLayout();
            this.gbCategorieType.ResumeLayout(false);
            this.gbCategorieType.PerformLayout();
            this.gbTools.ResumeLayout(false);
            this.gbTools.PerformLayout();
            this.gbToolSettings.ResumeLayout(false);
            this.gbToolSettings.PerformLayout();
            this.gbConfigTool.ResumeLayout(false);
            this.gbConfigTool.PerformLayout();
            this.gbConfigInfo.ResumeLayout(false);
            this.gbConfigInfo.PerformLayout();
            this.gbSystem.ResumeLayout(false);
            this.gbSystem.PerformLayout();
            this.gbAccess.ResumeLayout(false);
            this.gbAccess.PerformLayout();
            this.gbEditUser.ResumeLayout(false);
            this.gbAccessInfos.ResumeLayout(false);
            this.gbAccessInfos.PerformLayout();
            this.gbRechte.ResumeLayout(false);
            this.gbRechte.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.gbModule.ResumeLayout(false);
            this.gbServerManager.ResumeLayout(false);
            this.gbServerManager.PerformLayout();
            this.gbServersInformation.ResumeLayout(false);
            this.gbServersInformation.PerformLayout();
            this.gbMessenger.ResumeLayout(false);
            this.gbMessenger.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbBackupManager.ResumeLayout(false);
            this.gbBackupInformation.ResumeLayout(false);
            this.gbBackupInformation.PerformLayout();
            this.gbBackupPath.ResumeLayout(false);
            this.gbBackupPath.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
