using DevExpress.XtraEditors.Controls;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalmeMex.Views.ReportTemplates
{
    partial class ReportTemplateSynchronizeDialogView
    {
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSynchronization;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.MemoEdit memoEditLog;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditLanguage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem Log;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ReportTemplateSynchronizeDialogView));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            checkedComboBoxEditLanguage = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            simpleButtonSynchronization = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            Log = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)memoEditLog.Properties).BeginInit();
            ((ISupportInitialize)checkedComboBoxEditLanguage.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)Log).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(memoEditLog);
            layoutControl1.Controls.Add(checkedComboBoxEditLanguage);
            layoutControl1.Controls.Add(simpleButtonSynchronization);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            // 
            // memoEditLog
            // 
            resources.ApplyResources(memoEditLog, "memoEditLog");
            memoEditLog.Name = "memoEditLog";
            memoEditLog.Properties.ReadOnly = true;
            memoEditLog.StyleController = layoutControl1;
            // 
            // checkedComboBoxEditLanguage
            // 
            resources.ApplyResources(checkedComboBoxEditLanguage, "checkedComboBoxEditLanguage");
            checkedComboBoxEditLanguage.Name = "checkedComboBoxEditLanguage";
            checkedComboBoxEditLanguage.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("checkedComboBoxEditLanguage.Properties.Buttons"))
            });
            checkedComboBoxEditLanguage.StyleController = layoutControl1;
            checkedComboBoxEditLanguage.EditValueChanged += checkedComboBoxEditLanguage_EditValueChanged;
            // 
            // simpleButtonSynchronization
            // 
            resources.ApplyResources(simpleButtonSynchronization, "simpleButtonSynchronization");
            simpleButtonSynchronization.Name = "simpleButtonSynchronization";
            simpleButtonSynchronization.StyleController = layoutControl1;
            simpleButtonSynchronization.Click += simpleButtonSynchronization_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                layoutControlItem2,
                layoutControlItem1,
                Log
            });
            Root.Name = "Root";
            Root.Size = new Size(681, 554);
            Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = simpleButtonSynchronization;
            layoutControlItem2.Location = new Point(0, 32);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(661, 31);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = checkedComboBoxEditLanguage;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(661, 32);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.TextSize = new Size(61, 16);
            // 
            // Log
            // 
            Log.Control = memoEditLog;
            Log.Location = new Point(0, 63);
            Log.Name = "Log";
            Log.Size = new Size(661, 471);
            Log.TextSize = new Size(0, 0);
            Log.TextVisible = false;
            // 
            // ReportTemplateSynchronizeDialogView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ReportTemplateSynchronizeDialogView";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)memoEditLog.Properties).EndInit();
            ((ISupportInitialize)checkedComboBoxEditLanguage.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)Log).EndInit();
            ResumeLayout(false);
        }
    }
}
