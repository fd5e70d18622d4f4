/*
 * Edits a MachineFilterDto in a three-tab WinForms view whose editors bind through one
 * BindingSource to IncludeRemoved, FetchAutomatically, FetchPlace, RefreshOnViewChange and
 * PageSize. The constructor builds the controls and then hands that binding source to the
 * inherited defaultBindingSource field. Toggling the fetch-automatically check box enables or
 * disables the group that holds the FetchPlace option.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using ZalmeMex.Common;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Machines
{
    public class MachineFilterEditView : BaseEditView<MachineFilterDto>
    {
        private IContainer components;
        private BindingSource bindingSourceMachineFilterDto;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private XtraTabPage xtraTabPage2;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private XtraTabPage xtraTabPage3;
        private CheckEdit checkEdit1;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControl layoutControl4;
        private CheckEdit checkEdit10;
        private TextEdit textEditAsyncPackageSize;
        private LayoutControlGroup layoutControlGroup4;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItemAsyncPackageSize;
        private LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Wraps checkEdit3, which is bound to FetchPlace; SetCheckedItems switches its Enabled
        /// state.
        /// </summary>
        private GroupControl groupControlFetchItems;
        private LayoutControl layoutControl3;
        private CheckEdit checkEdit3;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem3;
        private CheckEdit checkEditFetchAutomatically;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;

        public MachineFilterEditView()
        {
            InitializeComponent();

            // Must come after InitializeComponent, because bindingSourceMachineFilterDto is only
            // created there.
            defaultBindingSource = bindingSourceMachineFilterDto;
        }

        protected override Task InitializeViewAsync()
        {
            Text = Captions.Filter;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Called only from the CheckedChanged handler that InitializeComponent wires up.
        /// </summary>
        private void SetCheckedItems()
        {
            // Inverse of Checked: when FetchAutomatically is checked, the FetchPlace group is
            // disabled; when it is unchecked, the group is enabled.
            groupControlFetchItems.Enabled = !checkEditFetchAutomatically.Checked;
        }


        private void checkEditFetchAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckedItems();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container owns bindingSourceMachineFilterDto, which was created with it, so
                // the binding source is disposed here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Each tab page hosts a LayoutControl whose Root group positions the items. The
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs bracket all property setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MachineFilterEditView));
            bindingSourceMachineFilterDto = new BindingSource(components);
            xtraTabControl1 = new XtraTabControl();
            xtraTabPage1 = new XtraTabPage();
            layoutControl1 = new LayoutControl();
            checkEdit1 = new CheckEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            xtraTabPage2 = new XtraTabPage();
            layoutControl2 = new LayoutControl();
            groupControlFetchItems = new GroupControl();
            layoutControl3 = new LayoutControl();
            checkEdit3 = new CheckEdit();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            checkEditFetchAutomatically = new CheckEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            xtraTabPage3 = new XtraTabPage();
            layoutControl4 = new LayoutControl();
            checkEdit10 = new CheckEdit();
            textEditAsyncPackageSize = new TextEdit();
            layoutControlGroup4 = new LayoutControlGroup();
            emptySpaceItem3 = new EmptySpaceItem();
            layoutControlItemAsyncPackageSize = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            ((ISupportInitialize)defaultBindingSource).BeginInit();
            ((ISupportInitialize)bindingSourceMachineFilterDto).BeginInit();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)checkEdit1.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)groupControlFetchItems).BeginInit();
            groupControlFetchItems.SuspendLayout();
            ((ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((ISupportInitialize)checkEdit3.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup3).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)checkEditFetchAutomatically.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            xtraTabPage3.SuspendLayout();
            ((ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((ISupportInitialize)checkEdit10.Properties).BeginInit();
            ((ISupportInitialize)textEditAsyncPackageSize.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup4).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)layoutControlItemAsyncPackageSize).BeginInit();
            ((ISupportInitialize)layoutControlItem10).BeginInit();
            SuspendLayout();
            // 
            // bindingSourceMachineFilterDto
            // 
            bindingSourceMachineFilterDto.DataSource = typeof(MachineFilterDto);
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(xtraTabControl1, "xtraTabControl1");
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage3 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(layoutControl1);
            resources.ApplyResources(xtraTabPage1, "xtraTabPage1");
            xtraTabPage1.Name = "xtraTabPage1";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(checkEdit1);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            // 
            // checkEdit1
            // 
            checkEdit1.DataBindings.Add(new Binding("EditValue", bindingSourceMachineFilterDto, "IncludeRemoved", true));
            resources.ApplyResources(checkEdit1, "checkEdit1");
            checkEdit1.Name = "checkEdit1";
            checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            checkEdit1.StyleController = layoutControl1;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(559, 527);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = checkEdit1;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(539, 28);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 28);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(539, 479);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(layoutControl2);
            resources.ApplyResources(xtraTabPage2, "xtraTabPage2");
            xtraTabPage2.Name = "xtraTabPage2";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(groupControlFetchItems);
            layoutControl2.Controls.Add(checkEditFetchAutomatically);
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            // 
            // groupControlFetchItems
            // 
            groupControlFetchItems.Controls.Add(layoutControl3);
            resources.ApplyResources(groupControlFetchItems, "groupControlFetchItems");
            groupControlFetchItems.Name = "groupControlFetchItems";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(checkEdit3);
            resources.ApplyResources(layoutControl3, "layoutControl3");
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup3;
            // 
            // checkEdit3
            // 
            checkEdit3.DataBindings.Add(new Binding("EditValue", bindingSourceMachineFilterDto, "FetchPlace", true));
            resources.ApplyResources(checkEdit3, "checkEdit3");
            checkEdit3.Name = "checkEdit3";
            checkEdit3.Properties.Caption = resources.GetString("checkEdit3.Properties.Caption");
            checkEdit3.StyleController = layoutControl3;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3 });
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new Size(531, 448);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = checkEdit3;
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(511, 428);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // checkEditFetchAutomatically
            // 
            checkEditFetchAutomatically.DataBindings.Add(new Binding("EditValue", bindingSourceMachineFilterDto, "FetchAutomatically", true));
            resources.ApplyResources(checkEditFetchAutomatically, "checkEditFetchAutomatically");
            checkEditFetchAutomatically.Name = "checkEditFetchAutomatically";
            checkEditFetchAutomatically.Properties.Caption = resources.GetString("checkEditFetchAutomatically.Properties.Caption");
            checkEditFetchAutomatically.StyleController = layoutControl2;
            checkEditFetchAutomatically.CheckedChanged += new EventHandler(checkEditFetchAutomatically_CheckedChanged);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem4, layoutControlItem5 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(559, 527);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = checkEditFetchAutomatically;
            layoutControlItem4.Location = new Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(539, 28);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = groupControlFetchItems;
            layoutControlItem5.Location = new Point(0, 28);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(539, 479);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(layoutControl4);
            resources.ApplyResources(xtraTabPage3, "xtraTabPage3");
            xtraTabPage3.Name = "xtraTabPage3";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(checkEdit10);
            layoutControl4.Controls.Add(textEditAsyncPackageSize);
            resources.ApplyResources(layoutControl4, "layoutControl4");
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup4;
            // 
            // checkEdit10
            // 
            checkEdit10.DataBindings.Add(new Binding("EditValue", bindingSourceMachineFilterDto, "RefreshOnViewChange", true));
            resources.ApplyResources(checkEdit10, "checkEdit10");
            checkEdit10.Name = "checkEdit10";
            checkEdit10.Properties.Caption = resources.GetString("checkEdit10.Properties.Caption");
            checkEdit10.StyleController = layoutControl4;
            // 
            // textEditAsyncPackageSize
            // 
            textEditAsyncPackageSize.DataBindings.Add(new Binding("EditValue", bindingSourceMachineFilterDto, "PageSize", true));
            resources.ApplyResources(textEditAsyncPackageSize, "textEditAsyncPackageSize");
            textEditAsyncPackageSize.Name = "textEditAsyncPackageSize";
            textEditAsyncPackageSize.Properties.Mask.EditMask = resources.GetString("textEditAsyncPackageSize.Properties.Mask.EditMask");
            textEditAsyncPackageSize.Properties.Mask.MaskType = (MaskType)resources.GetObject("textEditAsyncPackageSize.Properties.Mask.MaskType");
            textEditAsyncPackageSize.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("textEditAsyncPackageSize.Properties.Mask.UseMaskAsDisplayFormat");
            textEditAsyncPackageSize.Properties.NullValuePrompt = resources.GetString("textEditAsyncPackageSize.Properties.NullValuePrompt");
            textEditAsyncPackageSize.StyleController = layoutControl4;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem3, layoutControlItemAsyncPackageSize, layoutControlItem10 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroup4.Size = new Size(559, 527);
            layoutControlGroup4.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new Point(0, 58);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(539, 449);
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // layoutControlItemAsyncPackageSize
            // 
            layoutControlItemAsyncPackageSize.Control = textEditAsyncPackageSize;
            layoutControlItemAsyncPackageSize.Location = new Point(0, 0);
            layoutControlItemAsyncPackageSize.Name = "layoutControlItemAsyncPackageSize";
            layoutControlItemAsyncPackageSize.Size = new Size(539, 30);
            layoutControlItemAsyncPackageSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(layoutControlItemAsyncPackageSize, "layoutControlItemAsyncPackageSize");
            layoutControlItemAsyncPackageSize.TextSize = new Size(73, 16);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = checkEdit10;
            layoutControlItem10.Location = new Point(0, 30);
            layoutControlItem10.Name = "layoutControlItem3";
            layoutControlItem10.Size = new Size(539, 28);
            layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem10.TextSize = new Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // MachineFilterEditView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(xtraTabControl1);
            Name = "MachineFilterEditView";
            ((ISupportInitialize)defaultBindingSource).EndInit();
            ((ISupportInitialize)bindingSourceMachineFilterDto).EndInit();
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)checkEdit1.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)groupControlFetchItems).EndInit();
            groupControlFetchItems.ResumeLayout(false);
            ((ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)checkEdit3.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup3).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)checkEditFetchAutomatically.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            xtraTabPage3.ResumeLayout(false);
            ((ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((ISupportInitialize)checkEdit10.Properties).EndInit();
            ((ISupportInitialize)textEditAsyncPackageSize.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup4).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)layoutControlItemAsyncPackageSize).EndInit();
            ((ISupportInitialize)layoutControlItem10).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
