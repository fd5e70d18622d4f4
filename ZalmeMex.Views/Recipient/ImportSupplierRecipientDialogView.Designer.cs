namespace ZalmeMex.Views.Recipient {
    public partial class ImportSupplierRecipientDialogView {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportSupplierRecipientDialogView));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            simpleButtonDownloadTemplate = new DevExpress.XtraEditors.SimpleButton();
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            textEditFail = new DevExpress.XtraEditors.TextEdit();
            textEditSuccess = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoEditLog.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSuccess.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Controls.Add(groupControl3);
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            // 
            // groupControl3
            // 
            resources.ApplyResources(groupControl3, "groupControl3");
            groupControl3.Controls.Add(layoutControl4);
            groupControl3.Name = "groupControl3";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(layoutControl4, "layoutControl4");
            layoutControl4.Controls.Add(simpleButtonDownloadTemplate);
            layoutControl4.Controls.Add(memoEdit1);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup4;
            // 
            // simpleButtonDownloadTemplate
            // 
            simpleButtonDownloadTemplate.Appearance.ForeColor = System.Drawing.Color.Red;
            simpleButtonDownloadTemplate.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(simpleButtonDownloadTemplate, "simpleButtonDownloadTemplate");
            simpleButtonDownloadTemplate.Name = "simpleButtonDownloadTemplate";
            simpleButtonDownloadTemplate.StyleController = layoutControl4;
            simpleButtonDownloadTemplate.Click += simpleButtonDownloadTemplate_Click;
            // 
            // memoEdit1
            // 
            resources.ApplyResources(memoEdit1, "memoEdit1");
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Properties.Appearance.Options.UseTextOptions = true;
            memoEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            memoEdit1.Properties.ReadOnly = true;
            memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            memoEdit1.StyleController = layoutControl4;
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(layoutControlGroup4, "layoutControlGroup4");
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem9, layoutControlItem2 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(505, 96);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = memoEdit1;
            resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(485, 50);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = simpleButtonDownloadTemplate;
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Location = new System.Drawing.Point(0, 50);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(485, 26);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // groupControl1
            // 
            resources.ApplyResources(groupControl1, "groupControl1");
            groupControl1.Controls.Add(layoutControl3);
            groupControl1.Name = "groupControl1";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(layoutControl3, "layoutControl3");
            layoutControl3.Controls.Add(memoEditLog);
            layoutControl3.Controls.Add(simpleButtonImport);
            layoutControl3.Controls.Add(textEditFail);
            layoutControl3.Controls.Add(textEditSuccess);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup3;
            // 
            // memoEditLog
            // 
            resources.ApplyResources(memoEditLog, "memoEditLog");
            memoEditLog.Name = "memoEditLog";
            memoEditLog.Properties.NullValuePrompt = resources.GetString("memoEditLog.Properties.NullValuePrompt");
            memoEditLog.Properties.ReadOnly = true;
            memoEditLog.StyleController = layoutControl3;
            // 
            // simpleButtonImport
            // 
            simpleButtonImport.Appearance.ForeColor = System.Drawing.Color.Red;
            simpleButtonImport.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(simpleButtonImport, "simpleButtonImport");
            simpleButtonImport.Name = "simpleButtonImport";
            simpleButtonImport.StyleController = layoutControl3;
            simpleButtonImport.Click += new System.EventHandler(this.SimpleButtonImportClick);
            // 
            // textEditFail
            // 
            resources.ApplyResources(textEditFail, "textEditFail");
            textEditFail.Name = "textEditFail";
            textEditFail.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("textEditFail.Properties.Appearance.Font");
            textEditFail.Properties.Appearance.Options.UseFont = true;
            textEditFail.Properties.Mask.EditMask = resources.GetString("textEditFail.Properties.Mask.EditMask");
            textEditFail.Properties.ReadOnly = true;
            textEditFail.StyleController = layoutControl3;
            // 
            // textEditSuccess
            // 
            resources.ApplyResources(textEditSuccess, "textEditSuccess");
            textEditSuccess.Name = "textEditSuccess";
            textEditSuccess.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("textEditSuccess.Properties.Appearance.Font");
            textEditSuccess.Properties.Appearance.Options.UseFont = true;
            textEditSuccess.Properties.Mask.EditMask = resources.GetString("textEditSuccess.Properties.Mask.EditMask");
            textEditSuccess.Properties.NullValuePrompt = resources.GetString("textEditSuccess.Properties.NullValuePrompt");
            textEditSuccess.Properties.ReadOnly = true;
            textEditSuccess.StyleController = layoutControl3;
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(layoutControlGroup3, "layoutControlGroup3");
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, layoutControlItem7, layoutControlItem11, layoutControlItem5 });
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(505, 291);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = textEditSuccess;
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Location = new System.Drawing.Point(0, 26);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(485, 34);
            layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            layoutControlItem6.TextSize = new System.Drawing.Size(49, 13);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = textEditFail;
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.Location = new System.Drawing.Point(0, 60);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(485, 34);
            layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            layoutControlItem7.TextSize = new System.Drawing.Size(49, 13);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = memoEditLog;
            resources.ApplyResources(layoutControlItem11, "layoutControlItem11");
            layoutControlItem11.Location = new System.Drawing.Point(0, 94);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(485, 177);
            layoutControlItem11.TextSize = new System.Drawing.Size(49, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = simpleButtonImport;
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(485, 26);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem8 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(533, 459);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = groupControl1;
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Location = new System.Drawing.Point(0, 122);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(513, 317);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = groupControl3;
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(513, 122);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ImportSupplierRecipientDialogView";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)memoEditLog.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditFail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSuccess.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit textEditFail;
        private DevExpress.XtraEditors.TextEdit textEditSuccess;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.MemoEdit memoEditLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDownloadTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
