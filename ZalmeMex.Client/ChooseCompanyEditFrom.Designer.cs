namespace ZalmeMex.Client
{
    partial class ChooseCompanyEditFrom
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseCompanyEditFrom));
            this.separatorControl10 = new DevExpress.XtraEditors.SeparatorControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditSameSettings = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.textEditCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceCompanyDb = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.toggleSwitch1 = new DevExpress.XtraEditors.ToggleSwitch();
            this.bindingSourceApiConfig = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonApiTest = new DevExpress.XtraEditors.SimpleButton();
            this.textEditApiUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEditRunLocal = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemApiUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRunLocal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditLoacalDatabaseEvnetsFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.bindingSourceCompanyEvents = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonEventsTest = new DevExpress.XtraEditors.SimpleButton();
            this.textEditSqlEventsName = new DevExpress.XtraEditors.TextEdit();
            this.textEditSqlEventsPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditUSerEvents = new DevExpress.XtraEditors.TextEdit();
            this.textEditSQLServerEventsInstance = new DevExpress.XtraEditors.TextEdit();
            this.textEditLocalEventsDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.textEditLocalDatabaseEventsInstance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditEventDatabaseType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemEvenetsDatabaseTRype = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEventsLocalDbInstance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLocalEventsDatabaseName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSQLServerEventsInstance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSqlEventsUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSqlEventsPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSqlEventsName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLoacalEvnetsDatabasePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditLocalDatabaseFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButtonTestDbSettings = new DevExpress.XtraEditors.SimpleButton();
            this.textEditSqlName = new DevExpress.XtraEditors.TextEdit();
            this.textEditSqlPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditUser = new DevExpress.XtraEditors.TextEdit();
            this.textEditSQLServerInstance = new DevExpress.XtraEditors.TextEdit();
            this.textEditLocalDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.textEditLocalDatabaseInstance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDatabaseType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemdatabaseLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemdatabaseType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLocalDatabaseInstance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLocalDatabaseName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSQLServerInstance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSqlUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSqlPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSQLName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLocalDatabasePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSameSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCompanyDb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceApiConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditRunLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRunLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoacalDatabaseEvnetsFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCompanyEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSqlEventsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSqlEventsPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUSerEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSQLServerEventsInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalEventsDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalDatabaseEventsInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEventDatabaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEvenetsDatabaseTRype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEventsLocalDbInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalEventsDatabaseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSQLServerEventsInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSqlEventsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSqlEventsPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSqlEventsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoacalEvnetsDatabasePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalDatabaseFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSqlName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSqlPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSQLServerInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalDatabaseInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDatabaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdatabaseLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdatabaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalDatabaseInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalDatabaseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSQLServerInstance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSqlUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSqlPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSQLName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalDatabasePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // separatorControl10
            // 
            this.separatorControl10.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            resources.ApplyResources(this.separatorControl10, "separatorControl10");
            this.separatorControl10.Name = "separatorControl10";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEditSameSettings);
            this.layoutControl1.Controls.Add(this.simpleButtonCancel);
            this.layoutControl1.Controls.Add(this.simpleButtonSave);
            this.layoutControl1.Controls.Add(this.textEditCompanyName);
            this.layoutControl1.Controls.Add(this.layoutControl4);
            this.layoutControl1.Controls.Add(this.layoutControl3);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // checkEditSameSettings
            // 
            resources.ApplyResources(this.checkEditSameSettings, "checkEditSameSettings");
            this.checkEditSameSettings.Name = "checkEditSameSettings";
            this.checkEditSameSettings.Properties.Caption = resources.GetString("checkEditSameSettings.Properties.Caption");
            this.checkEditSameSettings.StyleController = this.layoutControl1;
            this.checkEditSameSettings.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButtonCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCancel.ImageOptions.SvgImage")));
            this.simpleButtonCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.StyleController = this.layoutControl1;
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButtonSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonSave.ImageOptions.SvgImage")));
            this.simpleButtonSave.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.StyleController = this.layoutControl1;
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // textEditCompanyName
            // 
            this.textEditCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyDb, "CompanyName", true));
            resources.ApplyResources(this.textEditCompanyName, "textEditCompanyName");
            this.textEditCompanyName.Name = "textEditCompanyName";
            this.textEditCompanyName.StyleController = this.layoutControl1;
            // 
            // bindingSourceCompanyDb
            // 
            this.bindingSourceCompanyDb.DataSource = typeof(ZalmeMex.Common.Settings.DatabaseConfigDto);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.toggleSwitch1);
            this.layoutControl4.Controls.Add(this.simpleButtonApiTest);
            this.layoutControl4.Controls.Add(this.textEditApiUrl);
            this.layoutControl4.Controls.Add(this.labelControl3);
            this.layoutControl4.Controls.Add(this.checkedComboBoxEditRunLocal);
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            // 
            // toggleSwitch1
            // 
            this.toggleSwitch1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceApiConfig, "CompressResponse", true));
            resources.ApplyResources(this.toggleSwitch1, "toggleSwitch1");
            this.toggleSwitch1.Name = "toggleSwitch1";
            this.toggleSwitch1.Properties.OffText = resources.GetString("toggleSwitch1.Properties.OffText");
            this.toggleSwitch1.Properties.OnText = resources.GetString("toggleSwitch1.Properties.OnText");
            this.toggleSwitch1.StyleController = this.layoutControl4;
            // 
            // bindingSourceApiConfig
            // 
            this.bindingSourceApiConfig.DataSource = typeof(ZalmeMex.Common.Settings.ApiConfigDto);
            // 
            // simpleButtonApiTest
            // 
            resources.ApplyResources(this.simpleButtonApiTest, "simpleButtonApiTest");
            this.simpleButtonApiTest.Name = "simpleButtonApiTest";
            this.simpleButtonApiTest.StyleController = this.layoutControl4;
            this.simpleButtonApiTest.Click += new System.EventHandler(this.simpleButtonApiTest_Click);
            // 
            // textEditApiUrl
            // 
            this.textEditApiUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceApiConfig, "ApiUrls", true));
            resources.ApplyResources(this.textEditApiUrl, "textEditApiUrl");
            this.textEditApiUrl.Name = "textEditApiUrl";
            this.textEditApiUrl.StyleController = this.layoutControl4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.layoutControl4;
            // 
            // checkedComboBoxEditRunLocal
            // 
            this.checkedComboBoxEditRunLocal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceApiConfig, "RunLocal", true));
            resources.ApplyResources(this.checkedComboBoxEditRunLocal, "checkedComboBoxEditRunLocal");
            this.checkedComboBoxEditRunLocal.Name = "checkedComboBoxEditRunLocal";
            this.checkedComboBoxEditRunLocal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkedComboBoxEditRunLocal.Properties.OffText = resources.GetString("checkedComboBoxEditRunLocal.Properties.OffText");
            this.checkedComboBoxEditRunLocal.Properties.OnText = resources.GetString("checkedComboBoxEditRunLocal.Properties.OnText");
            this.checkedComboBoxEditRunLocal.StyleController = this.layoutControl4;
            this.checkedComboBoxEditRunLocal.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditRunLocal_EditValueChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.emptySpaceItem3,
            this.layoutControlItemApiUrl,
            this.layoutControlItemRunLocal,
            this.layoutControlItem11,
            this.layoutControlItem13});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(909, 151);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl3;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(889, 25);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 116);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(889, 15);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemApiUrl
            // 
            this.layoutControlItemApiUrl.Control = this.textEditApiUrl;
            this.layoutControlItemApiUrl.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItemApiUrl.Name = "layoutControlItemApiUrl";
            this.layoutControlItemApiUrl.Size = new System.Drawing.Size(889, 30);
            this.layoutControlItemApiUrl.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemApiUrl, "layoutControlItemApiUrl");
            this.layoutControlItemApiUrl.TextSize = new System.Drawing.Size(131, 16);
            // 
            // layoutControlItemRunLocal
            // 
            this.layoutControlItemRunLocal.Control = this.checkedComboBoxEditRunLocal;
            this.layoutControlItemRunLocal.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItemRunLocal.Name = "layoutControlItemRunLocal";
            this.layoutControlItemRunLocal.Size = new System.Drawing.Size(443, 30);
            this.layoutControlItemRunLocal.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemRunLocal, "layoutControlItemRunLocal");
            this.layoutControlItemRunLocal.TextSize = new System.Drawing.Size(131, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.simpleButtonApiTest;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(889, 31);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.toggleSwitch1;
            this.layoutControlItem13.Location = new System.Drawing.Point(443, 55);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(446, 30);
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.TextSize = new System.Drawing.Size(131, 16);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.textEditLoacalDatabaseEvnetsFilePath);
            this.layoutControl3.Controls.Add(this.simpleButtonEventsTest);
            this.layoutControl3.Controls.Add(this.textEditSqlEventsName);
            this.layoutControl3.Controls.Add(this.textEditSqlEventsPassword);
            this.layoutControl3.Controls.Add(this.textEditUSerEvents);
            this.layoutControl3.Controls.Add(this.textEditSQLServerEventsInstance);
            this.layoutControl3.Controls.Add(this.textEditLocalEventsDatabaseName);
            this.layoutControl3.Controls.Add(this.textEditLocalDatabaseEventsInstance);
            this.layoutControl3.Controls.Add(this.labelControl2);
            this.layoutControl3.Controls.Add(this.comboBoxEditEventDatabaseType);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            // 
            // textEditLoacalDatabaseEvnetsFilePath
            // 
            this.textEditLoacalDatabaseEvnetsFilePath.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyEvents, "SqlLocalDbFileName", true));
            resources.ApplyResources(this.textEditLoacalDatabaseEvnetsFilePath, "textEditLoacalDatabaseEvnetsFilePath");
            this.textEditLoacalDatabaseEvnetsFilePath.Name = "textEditLoacalDatabaseEvnetsFilePath";
            this.textEditLoacalDatabaseEvnetsFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditLoacalDatabaseEvnetsFilePath.StyleController = this.layoutControl3;
            this.textEditLoacalDatabaseEvnetsFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnDatabaseEventsPathClick);
            // 
            // bindingSourceCompanyEvents
            // 
            this.bindingSourceCompanyEvents.DataSource = typeof(ZalmeMex.Common.Settings.DatabaseConfigDto);
            // 
            // simpleButtonEventsTest
            // 
            resources.ApplyResources(this.simpleButtonEventsTest, "simpleButtonEventsTest");
            this.simpleButtonEventsTest.Name = "simpleButtonEventsTest";
            this.simpleButtonEventsTest.StyleController = this.layoutControl3;
            this.simpleButtonEventsTest.Click += new System.EventHandler(this.simpleButtonEventsTest_Click);
            // 
            // textEditSqlEventsName
            // 
            this.textEditSqlEventsName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyEvents, "SqlDatabaseName", true));
            resources.ApplyResources(this.textEditSqlEventsName, "textEditSqlEventsName");
            this.textEditSqlEventsName.Name = "textEditSqlEventsName";
            this.textEditSqlEventsName.StyleController = this.layoutControl3;
            // 
            // textEditSqlEventsPassword
            // 
            this.textEditSqlEventsPassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyEvents, "SqlPassword", true));
            resources.ApplyResources(this.textEditSqlEventsPassword, "textEditSqlEventsPassword");
            this.textEditSqlEventsPassword.Name = "textEditSqlEventsPassword";
            this.textEditSqlEventsPassword.Properties.PasswordChar = '*';
            this.textEditSqlEventsPassword.StyleController = this.layoutControl3;
            // 
            // textEditUSerEvents
            // 
            this.textEditUSerEvents.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyEvents, "SqlUser", true));
            resources.ApplyResources(this.textEditUSerEvents, "textEditUSerEvents");
            this.textEditUSerEvents.Name = "textEditUSerEvents";
            this.textEditUSerEvents.StyleController = this.layoutControl3;
            // 
            // textEditSQLServerEventsInstance
            // 
            this.textEditSQLServerEventsInstance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyEvents, "SqlInstance", true));
            resources.ApplyResources(this.textEditSQLServerEventsInstance, "textEditSQLServerEventsInstance");
            this.textEditSQLServerEventsInstance.Name = "textEditSQLServerEventsInstance";
            this.textEditSQLServerEventsInstance.StyleController = this.layoutControl3;
            // 
            // textEditLocalEventsDatabaseName
            // 
            this.textEditLocalEventsDatabaseName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyEvents, "SqlLocalDbDatabaseName", true));
            resources.ApplyResources(this.textEditLocalEventsDatabaseName, "textEditLocalEventsDatabaseName");
            this.textEditLocalEventsDatabaseName.Name = "textEditLocalEventsDatabaseName";
            this.textEditLocalEventsDatabaseName.StyleController = this.layoutControl3;
            // 
            // textEditLocalDatabaseEventsInstance
            // 
            this.textEditLocalDatabaseEventsInstance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyEvents, "SqlLocalDbInstance", true));
            resources.ApplyResources(this.textEditLocalDatabaseEventsInstance, "textEditLocalDatabaseEventsInstance");
            this.textEditLocalDatabaseEventsInstance.Name = "textEditLocalDatabaseEventsInstance";
            this.textEditLocalDatabaseEventsInstance.StyleController = this.layoutControl3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.layoutControl3;
            // 
            // comboBoxEditEventDatabaseType
            // 
            this.comboBoxEditEventDatabaseType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyEvents, "DatabaseType", true));
            resources.ApplyResources(this.comboBoxEditEventDatabaseType, "comboBoxEditEventDatabaseType");
            this.comboBoxEditEventDatabaseType.Name = "comboBoxEditEventDatabaseType";
            this.comboBoxEditEventDatabaseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditEventDatabaseType.Properties.Buttons"))))});
            this.comboBoxEditEventDatabaseType.Properties.NullText = resources.GetString("comboBoxEditEventDatabaseType.Properties.NullText");
            this.comboBoxEditEventDatabaseType.Properties.PopupSizeable = false;
            this.comboBoxEditEventDatabaseType.StyleController = this.layoutControl3;
            this.comboBoxEditEventDatabaseType.EditValueChanged += new System.EventHandler(this.comboBoxEditEventDatabaseType_EditValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItemEvenetsDatabaseTRype,
            this.layoutControlItemEventsLocalDbInstance,
            this.layoutControlItemLocalEventsDatabaseName,
            this.layoutControlItemSQLServerEventsInstance,
            this.layoutControlItemSqlEventsUser,
            this.layoutControlItemSqlEventsPassword,
            this.layoutControlItemSqlEventsName,
            this.layoutControlItem10,
            this.layoutControlItemLoacalEvnetsDatabasePath});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(464, 333);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl2;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(444, 29);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 265);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(444, 17);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemEvenetsDatabaseTRype
            // 
            this.layoutControlItemEvenetsDatabaseTRype.Control = this.comboBoxEditEventDatabaseType;
            this.layoutControlItemEvenetsDatabaseTRype.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItemEvenetsDatabaseTRype.Name = "layoutControlItemEvenetsDatabaseTRype";
            this.layoutControlItemEvenetsDatabaseTRype.Size = new System.Drawing.Size(444, 30);
            this.layoutControlItemEvenetsDatabaseTRype.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemEvenetsDatabaseTRype, "layoutControlItemEvenetsDatabaseTRype");
            this.layoutControlItemEvenetsDatabaseTRype.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemEvenetsDatabaseTRype.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemEventsLocalDbInstance
            // 
            this.layoutControlItemEventsLocalDbInstance.Control = this.textEditLocalDatabaseEventsInstance;
            this.layoutControlItemEventsLocalDbInstance.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItemEventsLocalDbInstance.Name = "layoutControlItemEventsLocalDbInstance";
            this.layoutControlItemEventsLocalDbInstance.Size = new System.Drawing.Size(444, 30);
            this.layoutControlItemEventsLocalDbInstance.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemEventsLocalDbInstance, "layoutControlItemEventsLocalDbInstance");
            this.layoutControlItemEventsLocalDbInstance.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemEventsLocalDbInstance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemLocalEventsDatabaseName
            // 
            this.layoutControlItemLocalEventsDatabaseName.Control = this.textEditLocalEventsDatabaseName;
            this.layoutControlItemLocalEventsDatabaseName.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemLocalEventsDatabaseName.Name = "layoutControlItemLocalEventsDatabaseName";
            this.layoutControlItemLocalEventsDatabaseName.Size = new System.Drawing.Size(444, 30);
            this.layoutControlItemLocalEventsDatabaseName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemLocalEventsDatabaseName, "layoutControlItemLocalEventsDatabaseName");
            this.layoutControlItemLocalEventsDatabaseName.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemLocalEventsDatabaseName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemSQLServerEventsInstance
            // 
            this.layoutControlItemSQLServerEventsInstance.Control = this.textEditSQLServerEventsInstance;
            this.layoutControlItemSQLServerEventsInstance.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItemSQLServerEventsInstance.Name = "layoutControlItemSQLServerEventsInstance";
            this.layoutControlItemSQLServerEventsInstance.Size = new System.Drawing.Size(444, 30);
            this.layoutControlItemSQLServerEventsInstance.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemSQLServerEventsInstance, "layoutControlItemSQLServerEventsInstance");
            this.layoutControlItemSQLServerEventsInstance.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemSQLServerEventsInstance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemSqlEventsUser
            // 
            this.layoutControlItemSqlEventsUser.Control = this.textEditUSerEvents;
            this.layoutControlItemSqlEventsUser.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItemSqlEventsUser.Name = "layoutControlItemSqlEventsUser";
            this.layoutControlItemSqlEventsUser.Size = new System.Drawing.Size(444, 30);
            this.layoutControlItemSqlEventsUser.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemSqlEventsUser, "layoutControlItemSqlEventsUser");
            this.layoutControlItemSqlEventsUser.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemSqlEventsUser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemSqlEventsPassword
            // 
            this.layoutControlItemSqlEventsPassword.Control = this.textEditSqlEventsPassword;
            this.layoutControlItemSqlEventsPassword.Location = new System.Drawing.Point(0, 205);
            this.layoutControlItemSqlEventsPassword.Name = "layoutControlItemSqlEventsPassword";
            this.layoutControlItemSqlEventsPassword.Size = new System.Drawing.Size(444, 30);
            this.layoutControlItemSqlEventsPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemSqlEventsPassword, "layoutControlItemSqlEventsPassword");
            this.layoutControlItemSqlEventsPassword.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemSqlEventsPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemSqlEventsName
            // 
            this.layoutControlItemSqlEventsName.Control = this.textEditSqlEventsName;
            this.layoutControlItemSqlEventsName.Location = new System.Drawing.Point(0, 235);
            this.layoutControlItemSqlEventsName.Name = "layoutControlItemSqlEventsName";
            this.layoutControlItemSqlEventsName.Size = new System.Drawing.Size(444, 30);
            this.layoutControlItemSqlEventsName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemSqlEventsName, "layoutControlItemSqlEventsName");
            this.layoutControlItemSqlEventsName.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemSqlEventsName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.simpleButtonEventsTest;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 282);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(444, 31);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItemLoacalEvnetsDatabasePath
            // 
            this.layoutControlItemLoacalEvnetsDatabasePath.Control = this.textEditLoacalDatabaseEvnetsFilePath;
            this.layoutControlItemLoacalEvnetsDatabasePath.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItemLoacalEvnetsDatabasePath.Name = "layoutControlItemLoacalEvnetsDatabasePath";
            this.layoutControlItemLoacalEvnetsDatabasePath.Size = new System.Drawing.Size(444, 26);
            resources.ApplyResources(this.layoutControlItemLoacalEvnetsDatabasePath, "layoutControlItemLoacalEvnetsDatabasePath");
            this.layoutControlItemLoacalEvnetsDatabasePath.TextSize = new System.Drawing.Size(141, 16);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.textEditLocalDatabaseFilePath);
            this.layoutControl2.Controls.Add(this.simpleButtonTestDbSettings);
            this.layoutControl2.Controls.Add(this.textEditSqlName);
            this.layoutControl2.Controls.Add(this.textEditSqlPassword);
            this.layoutControl2.Controls.Add(this.textEditUser);
            this.layoutControl2.Controls.Add(this.textEditSQLServerInstance);
            this.layoutControl2.Controls.Add(this.textEditLocalDatabaseName);
            this.layoutControl2.Controls.Add(this.textEditLocalDatabaseInstance);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.comboBoxEditDatabaseType);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            // 
            // textEditLocalDatabaseFilePath
            // 
            this.textEditLocalDatabaseFilePath.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyDb, "SqlLocalDbFileName", true));
            resources.ApplyResources(this.textEditLocalDatabaseFilePath, "textEditLocalDatabaseFilePath");
            this.textEditLocalDatabaseFilePath.Name = "textEditLocalDatabaseFilePath";
            this.textEditLocalDatabaseFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditLocalDatabaseFilePath.StyleController = this.layoutControl2;
            this.textEditLocalDatabaseFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnDatabasePathClick);
            // 
            // simpleButtonTestDbSettings
            // 
            resources.ApplyResources(this.simpleButtonTestDbSettings, "simpleButtonTestDbSettings");
            this.simpleButtonTestDbSettings.Name = "simpleButtonTestDbSettings";
            this.simpleButtonTestDbSettings.StyleController = this.layoutControl2;
            this.simpleButtonTestDbSettings.Click += new System.EventHandler(this.simpleButtonTestDbSettings_Click);
            // 
            // textEditSqlName
            // 
            this.textEditSqlName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyDb, "SqlDatabaseName", true));
            resources.ApplyResources(this.textEditSqlName, "textEditSqlName");
            this.textEditSqlName.Name = "textEditSqlName";
            this.textEditSqlName.StyleController = this.layoutControl2;
            // 
            // textEditSqlPassword
            // 
            this.textEditSqlPassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyDb, "SqlPassword", true));
            resources.ApplyResources(this.textEditSqlPassword, "textEditSqlPassword");
            this.textEditSqlPassword.Name = "textEditSqlPassword";
            this.textEditSqlPassword.Properties.PasswordChar = '*';
            this.textEditSqlPassword.StyleController = this.layoutControl2;
            // 
            // textEditUser
            // 
            this.textEditUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyDb, "SqlUser", true));
            resources.ApplyResources(this.textEditUser, "textEditUser");
            this.textEditUser.Name = "textEditUser";
            this.textEditUser.StyleController = this.layoutControl2;
            // 
            // textEditSQLServerInstance
            // 
            this.textEditSQLServerInstance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyDb, "SqlInstance", true));
            resources.ApplyResources(this.textEditSQLServerInstance, "textEditSQLServerInstance");
            this.textEditSQLServerInstance.Name = "textEditSQLServerInstance";
            this.textEditSQLServerInstance.StyleController = this.layoutControl2;
            // 
            // textEditLocalDatabaseName
            // 
            this.textEditLocalDatabaseName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyDb, "SqlLocalDbDatabaseName", true));
            resources.ApplyResources(this.textEditLocalDatabaseName, "textEditLocalDatabaseName");
            this.textEditLocalDatabaseName.Name = "textEditLocalDatabaseName";
            this.textEditLocalDatabaseName.StyleController = this.layoutControl2;
            // 
            // textEditLocalDatabaseInstance
            // 
            this.textEditLocalDatabaseInstance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyDb, "SqlLocalDbInstance", true));
            resources.ApplyResources(this.textEditLocalDatabaseInstance, "textEditLocalDatabaseInstance");
            this.textEditLocalDatabaseInstance.Name = "textEditLocalDatabaseInstance";
            this.textEditLocalDatabaseInstance.StyleController = this.layoutControl2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.layoutControl2;
            // 
            // comboBoxEditDatabaseType
            // 
            this.comboBoxEditDatabaseType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCompanyDb, "DatabaseType", true));
            resources.ApplyResources(this.comboBoxEditDatabaseType, "comboBoxEditDatabaseType");
            this.comboBoxEditDatabaseType.Name = "comboBoxEditDatabaseType";
            this.comboBoxEditDatabaseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDatabaseType.Properties.Buttons"))))});
            this.comboBoxEditDatabaseType.Properties.NullText = resources.GetString("comboBoxEditDatabaseType.Properties.NullText");
            this.comboBoxEditDatabaseType.Properties.PopupSizeable = false;
            this.comboBoxEditDatabaseType.StyleController = this.layoutControl2;
            this.comboBoxEditDatabaseType.EditValueChanged += new System.EventHandler(this.comboBoxEditDatabaseType_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemdatabaseLabel,
            this.emptySpaceItem1,
            this.layoutControlItemdatabaseType,
            this.layoutControlItemLocalDatabaseInstance,
            this.layoutControlItemLocalDatabaseName,
            this.layoutControlItemSQLServerInstance,
            this.layoutControlItemSqlUser,
            this.layoutControlItemSqlPassword,
            this.layoutControlItemSQLName,
            this.layoutControlItem9,
            this.layoutControlItemLocalDatabasePath});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(441, 333);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemdatabaseLabel
            // 
            this.layoutControlItemdatabaseLabel.Control = this.labelControl1;
            this.layoutControlItemdatabaseLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdatabaseLabel.Name = "layoutControlItemdatabaseLabel";
            this.layoutControlItemdatabaseLabel.Size = new System.Drawing.Size(421, 29);
            this.layoutControlItemdatabaseLabel.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemdatabaseLabel, "layoutControlItemdatabaseLabel");
            this.layoutControlItemdatabaseLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdatabaseLabel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 265);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(421, 17);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemdatabaseType
            // 
            this.layoutControlItemdatabaseType.Control = this.comboBoxEditDatabaseType;
            this.layoutControlItemdatabaseType.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItemdatabaseType.Name = "layoutControlItemdatabaseType";
            this.layoutControlItemdatabaseType.Size = new System.Drawing.Size(421, 30);
            this.layoutControlItemdatabaseType.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemdatabaseType, "layoutControlItemdatabaseType");
            this.layoutControlItemdatabaseType.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemdatabaseType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemLocalDatabaseInstance
            // 
            this.layoutControlItemLocalDatabaseInstance.Control = this.textEditLocalDatabaseInstance;
            this.layoutControlItemLocalDatabaseInstance.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItemLocalDatabaseInstance.Name = "layoutControlItemLocalDatabaseInstance";
            this.layoutControlItemLocalDatabaseInstance.Size = new System.Drawing.Size(421, 30);
            this.layoutControlItemLocalDatabaseInstance.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemLocalDatabaseInstance, "layoutControlItemLocalDatabaseInstance");
            this.layoutControlItemLocalDatabaseInstance.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemLocalDatabaseInstance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemLocalDatabaseName
            // 
            this.layoutControlItemLocalDatabaseName.Control = this.textEditLocalDatabaseName;
            this.layoutControlItemLocalDatabaseName.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemLocalDatabaseName.Name = "layoutControlItemLocalDatabaseName";
            this.layoutControlItemLocalDatabaseName.Size = new System.Drawing.Size(421, 30);
            this.layoutControlItemLocalDatabaseName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemLocalDatabaseName, "layoutControlItemLocalDatabaseName");
            this.layoutControlItemLocalDatabaseName.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemLocalDatabaseName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemSQLServerInstance
            // 
            this.layoutControlItemSQLServerInstance.Control = this.textEditSQLServerInstance;
            this.layoutControlItemSQLServerInstance.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItemSQLServerInstance.Name = "layoutControlItemSQLServerInstance";
            this.layoutControlItemSQLServerInstance.Size = new System.Drawing.Size(421, 30);
            this.layoutControlItemSQLServerInstance.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemSQLServerInstance, "layoutControlItemSQLServerInstance");
            this.layoutControlItemSQLServerInstance.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemSQLServerInstance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemSqlUser
            // 
            this.layoutControlItemSqlUser.Control = this.textEditUser;
            this.layoutControlItemSqlUser.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItemSqlUser.Name = "layoutControlItemSqlUser";
            this.layoutControlItemSqlUser.Size = new System.Drawing.Size(421, 30);
            this.layoutControlItemSqlUser.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemSqlUser, "layoutControlItemSqlUser");
            this.layoutControlItemSqlUser.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemSqlUser.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemSqlPassword
            // 
            this.layoutControlItemSqlPassword.Control = this.textEditSqlPassword;
            this.layoutControlItemSqlPassword.Location = new System.Drawing.Point(0, 205);
            this.layoutControlItemSqlPassword.Name = "layoutControlItemSqlPassword";
            this.layoutControlItemSqlPassword.Size = new System.Drawing.Size(421, 30);
            this.layoutControlItemSqlPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemSqlPassword, "layoutControlItemSqlPassword");
            this.layoutControlItemSqlPassword.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemSqlPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemSQLName
            // 
            this.layoutControlItemSQLName.Control = this.textEditSqlName;
            this.layoutControlItemSQLName.Location = new System.Drawing.Point(0, 235);
            this.layoutControlItemSQLName.Name = "layoutControlItemSQLName";
            this.layoutControlItemSQLName.Size = new System.Drawing.Size(421, 30);
            this.layoutControlItemSQLName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItemSQLName, "layoutControlItemSQLName");
            this.layoutControlItemSQLName.TextSize = new System.Drawing.Size(141, 16);
            this.layoutControlItemSQLName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.simpleButtonTestDbSettings;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 282);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(421, 31);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItemLocalDatabasePath
            // 
            this.layoutControlItemLocalDatabasePath.Control = this.textEditLocalDatabaseFilePath;
            this.layoutControlItemLocalDatabasePath.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItemLocalDatabasePath.Name = "layoutControlItemLocalDatabasePath";
            this.layoutControlItemLocalDatabasePath.Size = new System.Drawing.Size(421, 26);
            resources.ApplyResources(this.layoutControlItemLocalDatabasePath, "layoutControlItemLocalDatabasePath");
            this.layoutControlItemLocalDatabasePath.TextSize = new System.Drawing.Size(141, 16);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem12});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(933, 628);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(445, 337);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.layoutControl3;
            this.layoutControlItem2.Location = new System.Drawing.Point(445, 58);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(468, 337);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.layoutControl4;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 395);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(913, 155);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditCompanyName;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(913, 30);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(17, 17, 2, 2);
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.TextSize = new System.Drawing.Size(89, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButtonSave;
            this.layoutControlItem7.Location = new System.Drawing.Point(825, 550);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 58);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(87, 58);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(88, 58);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.simpleButtonCancel;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 550);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 58);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(815, 58);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(825, 58);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(728, 0, 0, 0);
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.checkEditSameSettings;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(913, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(286, 0, 0, 0);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // ChooseCompanyEditFrom
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ChooseCompanyEditFrom.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("ChooseCompanyEditFrom.IconOptions.Image")));
            this.Name = "ChooseCompanyEditFrom";
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSameSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCompanyDb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceApiConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditRunLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRunLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLoacalDatabaseEvnetsFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCompanyEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSqlEventsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSqlEventsPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUSerEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSQLServerEventsInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalEventsDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalDatabaseEventsInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEventDatabaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEvenetsDatabaseTRype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEventsLocalDbInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalEventsDatabaseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSQLServerEventsInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSqlEventsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSqlEventsPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSqlEventsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoacalEvnetsDatabasePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalDatabaseFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSqlName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSqlPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSQLServerInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalDatabaseInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDatabaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdatabaseLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdatabaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalDatabaseInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalDatabaseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSQLServerInstance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSqlUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSqlPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSQLName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalDatabasePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource bindingSourceCompanyDb;
        private System.Windows.Forms.BindingSource bindingSourceCompanyEvents;
        private DevExpress.XtraEditors.SeparatorControl separatorControl10;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.BindingSource bindingSourceApiConfig;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit textEditCompanyName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdatabaseLabel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit textEditApiUrl;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRunLocal;
        private DevExpress.XtraEditors.TextEdit textEditSqlEventsName;
        private DevExpress.XtraEditors.TextEdit textEditSqlEventsPassword;
        private DevExpress.XtraEditors.TextEdit textEditUSerEvents;
        private DevExpress.XtraEditors.TextEdit textEditSQLServerEventsInstance;
        private DevExpress.XtraEditors.TextEdit textEditLocalEventsDatabaseName;
        private DevExpress.XtraEditors.TextEdit textEditLocalDatabaseEventsInstance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEvenetsDatabaseTRype;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEventsLocalDbInstance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLocalEventsDatabaseName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSQLServerEventsInstance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSqlEventsUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSqlEventsPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSqlEventsName;
        private DevExpress.XtraEditors.TextEdit textEditSqlName;
        private DevExpress.XtraEditors.TextEdit textEditSqlPassword;
        private DevExpress.XtraEditors.TextEdit textEditUser;
        private DevExpress.XtraEditors.TextEdit textEditSQLServerInstance;
        private DevExpress.XtraEditors.TextEdit textEditLocalDatabaseName;
        private DevExpress.XtraEditors.TextEdit textEditLocalDatabaseInstance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdatabaseType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLocalDatabaseInstance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLocalDatabaseName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSQLServerInstance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSqlUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSqlPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSQLName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LookUpEdit comboBoxEditEventDatabaseType;
        private DevExpress.XtraEditors.LookUpEdit comboBoxEditDatabaseType;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApiTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEventsTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTestDbSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ButtonEdit textEditLoacalDatabaseEvnetsFilePath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLoacalEvnetsDatabasePath;
        private DevExpress.XtraEditors.ButtonEdit textEditLocalDatabaseFilePath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLocalDatabasePath;
        private DevExpress.XtraEditors.ToggleSwitch checkedComboBoxEditRunLocal;
        private DevExpress.XtraEditors.CheckEdit checkEditSameSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    }
}
