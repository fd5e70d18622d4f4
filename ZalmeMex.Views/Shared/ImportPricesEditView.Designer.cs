using DevExpress.XtraLayout;

namespace ZalmeMex.Views.Shared {
    partial class ImportPricesEditView {

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit memoEditStatus;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReadFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDownloadTemplate;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportPricesEditView));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleButtonDownloadTemplate = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonReadFile = new DevExpress.XtraEditors.SimpleButton();
            memoEditStatus = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)defaultBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(simpleButtonDownloadTemplate);
            layoutControl1.Controls.Add(groupControl3);
            layoutControl1.Controls.Add(simpleButtonReadFile);
            layoutControl1.Controls.Add(memoEditStatus);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(layoutControl4);
            resources.ApplyResources(groupControl3, "groupControl3");
            groupControl3.Name = "groupControl3";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(memoEdit1);
            resources.ApplyResources(layoutControl4, "layoutControl4");
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup4;
            // 
            // memoEdit1
            // 
            resources.ApplyResources(memoEdit1, "memoEdit1");
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Properties.Appearance.Options.UseTextOptions = true;
            memoEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            memoEdit1.Properties.NullValuePrompt = resources.GetString("memoEdit1.Properties.NullValuePrompt");
            memoEdit1.Properties.ReadOnly = true;
            memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            memoEdit1.StyleController = layoutControl4;
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(layoutControlGroup4, "layoutControlGroup4");
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem9 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(654, 85);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = memoEdit1;
            resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(634, 65);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // simpleButtonDownloadTemplate
            // 
            simpleButtonDownloadTemplate.Appearance.ForeColor = System.Drawing.Color.Red;
            simpleButtonDownloadTemplate.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(simpleButtonDownloadTemplate, "simpleButtonDownloadTemplate");
            simpleButtonDownloadTemplate.Name = "simpleButtonDownloadTemplate";
            simpleButtonDownloadTemplate.StyleController = layoutControl1;
            simpleButtonDownloadTemplate.Click += simpleButtonDownloadTemplate_Click;
            // 
            // simpleButtonReadFile
            // 
            resources.ApplyResources(simpleButtonReadFile, "simpleButtonReadFile");
            simpleButtonReadFile.Name = "simpleButtonReadFile";
            simpleButtonReadFile.StyleController = layoutControl1;
            simpleButtonReadFile.Click += simpleButtonReadFile_Click;
            // 
            // memoEditStatus
            // 
            resources.ApplyResources(memoEditStatus, "memoEditStatus");
            memoEditStatus.Name = "memoEditStatus";
            memoEditStatus.Properties.NullValuePrompt = resources.GetString("memoEditStatus.Properties.NullValuePrompt");
            memoEditStatus.Properties.ReadOnly = true;
            memoEditStatus.StyleController = layoutControl1;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem4, layoutControlItem7, layoutControlItem2 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroup1.Size = new System.Drawing.Size(682, 432);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = memoEditStatus;
            layoutControlItem3.Location = new System.Drawing.Point(0, 167);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(662, 245);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = simpleButtonReadFile;
            layoutControlItem4.Location = new System.Drawing.Point(0, 137);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(662, 30);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = groupControl3;
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(662, 111);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = simpleButtonDownloadTemplate;
            layoutControlItem2.Location = new System.Drawing.Point(0, 111);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(662, 26);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // ImportPricesEditView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ImportPricesEditView";
            ((System.ComponentModel.ISupportInitialize)defaultBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEditStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
        }
    }
}
