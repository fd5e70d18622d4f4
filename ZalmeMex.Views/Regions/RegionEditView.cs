/*
 * Shows one region's reference, name, description and removed flag in editors bound to RegionDto,
 * and sends the region to the region API client. The designer code binds each editor through
 * regionBindingSource, and the constructor hands that source to the base view as its default
 * binding source. Both create and update clear the cached region list once the client call
 * returns. Validation checks only reference and name.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Resources;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalmeMex.Views.Regions
{
    /// <summary>
    /// Dialog for one RegionDto, used both to create and to edit a region.
    /// </summary>
    public class RegionEditView : BaseEditView<RegionDto>
    {
        private IContainer components;
        private TextEdit textEditDescription;
        private TextEdit textEditName;
        private BindingSource regionBindingSource;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private TextEdit textEditReference;
        private LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Bound to RegionDto.Removed, so unticking it sets the flag to false on the bound region.
        /// </summary>
        private CheckEdit deleteEdit1;
        private LayoutControlItem deleteLayoutControlItem6;

        public RegionEditView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which is where regionBindingSource is created;
            // assigned earlier, the field would get null.
            defaultBindingSource = regionBindingSource;
            Text = Captions.Region;
        }

        protected override Task InitializeEditingViewAsync()
        {
            // The Removed checkbox is hidden by default and shown only for a region already
            // flagged removed. That lets the flag be cleared here but not set.
            if (DataSource.Removed)
            {
                deleteLayoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Reference cannot be changed while editing, yet validation still requires it.
            textEditReference.Enabled = false;
            return Task.CompletedTask;
        }

        protected override async Task PerformSaveAsync()
        {
            var currentRegion = DataSource;
            // The id returned by Create is written back, so the list view's AddItem receives the
            // region with its server id.
            currentRegion.Id = await ClientProvider.Provide<IRegionClient>().Create(DataSource);
            // Passing null clears the cached regions so later readers fetch them again; if Create
            // throws, the await rethrows before this runs and the cache stays as it was.
            ViewCache.SetRegions(null);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IRegionClient>().Update(DataSource.Id, DataSource);
            // Same cache clearing as after a create.
            ViewCache.SetRegions(null);
        }

        protected override Task PerformValidateViewAsync()
        {
            // Reference and name are required. Description may stay empty.
            ValidateValueIsNotEmpty(textEditReference);
            ValidateValueIsNotEmpty(textEditName);
            return Task.CompletedTask;
        }

        protected override void Dispose(bool disposing)
        {
            // regionBindingSource was created with components as its container, so it is disposed
            // here too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows stack at y 0, 28, 56 and 84 (reference, name, description, removed), each 28 high
        /// in a 380-wide column.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(RegionEditView));
            layoutControl2 = new LayoutControl();
            deleteEdit1 = new CheckEdit();
            regionBindingSource = new BindingSource(components);
            textEditReference = new TextEdit();
            textEditName = new TextEdit();
            textEditDescription = new TextEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            deleteLayoutControlItem6 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            ((ISupportInitialize)defaultBindingSource).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)deleteEdit1.Properties).BeginInit();
            ((ISupportInitialize)regionBindingSource).BeginInit();
            ((ISupportInitialize)textEditReference.Properties).BeginInit();
            ((ISupportInitialize)textEditName.Properties).BeginInit();
            ((ISupportInitialize)textEditDescription.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)deleteLayoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Controls.Add(deleteEdit1);
            layoutControl2.Controls.Add(textEditReference);
            layoutControl2.Controls.Add(textEditName);
            layoutControl2.Controls.Add(textEditDescription);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            // 
            // deleteEdit1
            // 
            resources.ApplyResources(deleteEdit1, "deleteEdit1");
            deleteEdit1.DataBindings.Add(new Binding("EditValue", regionBindingSource, "Removed", true));
            deleteEdit1.Name = "deleteEdit1";
            deleteEdit1.Properties.Caption = resources.GetString("deleteEdit1.Properties.Caption");
            deleteEdit1.Properties.DisplayValueChecked = resources.GetString("deleteEdit1.Properties.DisplayValueChecked");
            deleteEdit1.Properties.DisplayValueGrayed = resources.GetString("deleteEdit1.Properties.DisplayValueGrayed");
            deleteEdit1.Properties.DisplayValueUnchecked = resources.GetString("deleteEdit1.Properties.DisplayValueUnchecked");
            deleteEdit1.Properties.GlyphVerticalAlignment = (DevExpress.Utils.VertAlignment)resources.GetObject("deleteEdit1.Properties.GlyphVerticalAlignment");
            deleteEdit1.StyleController = layoutControl2;
            // 
            // regionBindingSource
            // 
            regionBindingSource.DataSource = typeof(RegionDto);
            // 
            // textEditReference
            // 
            resources.ApplyResources(textEditReference, "textEditReference");
            textEditReference.DataBindings.Add(new Binding("EditValue", regionBindingSource, "Reference", true));
            textEditReference.Name = "textEditReference";
            textEditReference.StyleController = layoutControl2;
            // 
            // textEditName
            // 
            resources.ApplyResources(textEditName, "textEditName");
            textEditName.DataBindings.Add(new Binding("EditValue", regionBindingSource, "Name", true));
            textEditName.Name = "textEditName";
            textEditName.StyleController = layoutControl2;
            // 
            // textEditDescription
            // 
            resources.ApplyResources(textEditDescription, "textEditDescription");
            textEditDescription.DataBindings.Add(new Binding("EditValue", regionBindingSource, "Description", true));
            textEditDescription.Name = "textEditDescription";
            textEditDescription.StyleController = layoutControl2;
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem5, deleteLayoutControlItem6 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(400, 132);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = textEditName;
            layoutControlItem1.Location = new System.Drawing.Point(0, 28);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(380, 28);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem1.TextSize = new System.Drawing.Size(32, 13);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = textEditDescription;
            layoutControlItem2.Location = new System.Drawing.Point(0, 56);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(380, 28);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem2.TextSize = new System.Drawing.Size(32, 13);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = textEditReference;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(380, 28);
            layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem5.TextSize = new System.Drawing.Size(32, 13);
            // 
            // deleteLayoutControlItem6
            // 
            resources.ApplyResources(deleteLayoutControlItem6, "deleteLayoutControlItem6");
            deleteLayoutControlItem6.Control = deleteEdit1;
            deleteLayoutControlItem6.Location = new System.Drawing.Point(0, 84);
            deleteLayoutControlItem6.Name = "deleteLayoutControlItem6";
            deleteLayoutControlItem6.Size = new System.Drawing.Size(380, 28);
            deleteLayoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            deleteLayoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            deleteLayoutControlItem6.TextVisible = false;
            deleteLayoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = textEditName;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem1";
            layoutControlItem3.Size = new System.Drawing.Size(396, 30);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem3.TextSize = new System.Drawing.Size(40, 13);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = textEditName;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem1";
            layoutControlItem4.Size = new System.Drawing.Size(396, 30);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem4.TextSize = new System.Drawing.Size(40, 13);
            // 
            // RegionEditView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl2);
            Name = "RegionEditView";
            ((ISupportInitialize)defaultBindingSource).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)deleteEdit1.Properties).EndInit();
            ((ISupportInitialize)regionBindingSource).EndInit();
            ((ISupportInitialize)textEditReference.Properties).EndInit();
            ((ISupportInitialize)textEditName.Properties).EndInit();
            ((ISupportInitialize)textEditDescription.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)deleteLayoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
        }
    }
}
