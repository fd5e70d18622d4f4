/*
 * Edits the lot data of a delivery document's positions. InitializeViewAsync binds the document's
 * Positions collection to a grid in which lot number, production date, expiry date and description
 * can be edited, while material reference, name and planned quantity are read-only. A button above
 * the grid sets expiry dates from each material's default period and refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Views.BaseViews;
namespace ZalmeMex.Views.Delivery
{
    public class DeliveryDocumentLotEditView : BaseEditView<DeliveryDocumentDto>
    {
        private IContainer components;
        /// <summary>
        /// Feeds the grid with the document's positions; it is created in the components container,
        /// so it is disposed with it.
        /// </summary>
        private BindingSource bindingSourcePositions;
        private LayoutControl layoutControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private GridColumn colMaterialReference;
        private GridColumn colMaterialName;
        private GridColumn colExpirationTime;
        private GridColumn colLotNumber;
        private GroupControl groupControl1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControl layoutControl2;
        /// <summary>
        /// Shows centred text only: read-only, with no scroll bars.
        /// </summary>
        private MemoEdit memoEdit1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem5;
        private SimpleButton simpleButtonFillLotData;
        private LayoutControlItem layoutControlItem6;
        private GridColumn colProductionTime;
        private GridColumn colPlannedQuantity;
        private GridColumn gridColumn1;

        public DeliveryDocumentLotEditView()
        {
            InitializeComponent();
        }

        protected override Task InitializeViewAsync()
        {
            // Replaces the type set in InitializeComponent with the live collection; the fill
            // button casts this value back to ICollection<DeliveryDocumentPositionDto>, so it must
            // be set before a click.
            bindingSourcePositions.DataSource = DataSource.Positions;
            Text = Resources.Captions.DeliveryBatchInformation;
            // Nothing is awaited, so an already completed task is returned.
            return Task.CompletedTask;
        }

        private void simpleButtonFillLotData_Click(object sender, EventArgs e)
        {
            // Requires the Positions collection bound in InitializeViewAsync; an empty collection
            // changes nothing.
            foreach(var line in bindingSourcePositions.DataSource as ICollection<DeliveryDocumentPositionDto>)
            {
                // Lines whose material has no default period keep their expiry date. Any other
                // line's expiry date is overwritten, even one already typed in. The period is
                // counted in days: production on 1 March plus 30 gives 31 March. With no
                // production date, it counts from the current time, time of day included.
                if (line.Material.DefaultExpirationTimePeriod != null)
                    line.Lot.ExpirationTime = (line.Lot.ProductionTime ?? DateTime.Now).AddDays(line.Material.DefaultExpirationTimePeriod.Value);
            }
            // Makes the grid reread the changed dates. False means only values changed, not the
            // columns.
            bindingSourcePositions.ResetBindings(false);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container, which owns bindingSourcePositions, only on explicit
            // disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each component gets BeginInit or SuspendLayout before its properties are set and EndInit
        /// or ResumeLayout afterwards; most visual values are read from the view's resources.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeliveryDocumentLotEditView));
            bindingSourcePositions = new BindingSource(components);
            layoutControl1 = new LayoutControl();
            groupControl1 = new GroupControl();
            layoutControl2 = new LayoutControl();
            simpleButtonFillLotData = new SimpleButton();
            memoEdit1 = new MemoEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colMaterialReference = new GridColumn();
            colMaterialName = new GridColumn();
            colPlannedQuantity = new GridColumn();
            colExpirationTime = new GridColumn();
            colLotNumber = new GridColumn();
            colProductionTime = new GridColumn();
            gridColumn1 = new GridColumn();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            ((ISupportInitialize)defaultBindingSource).BeginInit();
            ((ISupportInitialize)bindingSourcePositions).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)memoEdit1.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // bindingSourcePositions
            // 
            bindingSourcePositions.DataSource = typeof(DeliveryDocumentPositionDto);
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = (int)resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta");
            layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = (FontStyle)resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta");
            layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode = (LinearGradientMode)resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode");
            layoutControl1.Appearance.DisabledLayoutGroupCaption.Image = (Image)resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.Image");
            layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta = (int)resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta");
            layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta = (FontStyle)resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta");
            layoutControl1.Appearance.DisabledLayoutItem.GradientMode = (LinearGradientMode)resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.GradientMode");
            layoutControl1.Appearance.DisabledLayoutItem.Image = (Image)resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.Image");
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = (int)resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta");
            layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = (FontStyle)resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta");
            layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode = (LinearGradientMode)resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode");
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Image = (Image)resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.Image");
            layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta = (int)resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta");
            layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta = (FontStyle)resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta");
            layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode = (LinearGradientMode)resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode");
            layoutControl1.OptionsPrint.AppearanceItemCaption.Image = (Image)resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.Image");
            layoutControl1.Root = layoutControlGroup1;
            // 
            // groupControl1
            // 
            resources.ApplyResources(groupControl1, "groupControl1");
            groupControl1.Controls.Add(layoutControl2);
            groupControl1.Name = "groupControl1";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = (int)resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.FontSizeDelta");
            layoutControl2.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = (FontStyle)resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.FontStyleDelta");
            layoutControl2.Appearance.DisabledLayoutGroupCaption.GradientMode = (LinearGradientMode)resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.GradientMode");
            layoutControl2.Appearance.DisabledLayoutGroupCaption.Image = (Image)resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.Image");
            layoutControl2.Appearance.DisabledLayoutItem.FontSizeDelta = (int)resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.FontSizeDelta");
            layoutControl2.Appearance.DisabledLayoutItem.FontStyleDelta = (FontStyle)resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.FontStyleDelta");
            layoutControl2.Appearance.DisabledLayoutItem.GradientMode = (LinearGradientMode)resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.GradientMode");
            layoutControl2.Appearance.DisabledLayoutItem.Image = (Image)resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.Image");
            layoutControl2.Controls.Add(simpleButtonFillLotData);
            layoutControl2.Controls.Add(memoEdit1);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = (int)resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.FontSizeDelta");
            layoutControl2.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = (FontStyle)resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.FontStyleDelta");
            layoutControl2.OptionsPrint.AppearanceGroupCaption.GradientMode = (LinearGradientMode)resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.GradientMode");
            layoutControl2.OptionsPrint.AppearanceGroupCaption.Image = (Image)resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.Image");
            layoutControl2.OptionsPrint.AppearanceItemCaption.FontSizeDelta = (int)resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.FontSizeDelta");
            layoutControl2.OptionsPrint.AppearanceItemCaption.FontStyleDelta = (FontStyle)resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.FontStyleDelta");
            layoutControl2.OptionsPrint.AppearanceItemCaption.GradientMode = (LinearGradientMode)resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.GradientMode");
            layoutControl2.OptionsPrint.AppearanceItemCaption.Image = (Image)resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.Image");
            layoutControl2.Root = layoutControlGroup2;
            // 
            // simpleButtonFillLotData
            // 
            resources.ApplyResources(simpleButtonFillLotData, "simpleButtonFillLotData");
            simpleButtonFillLotData.ImageOptions.ImageIndex = (int)resources.GetObject("simpleButtonFillLotData.ImageOptions.ImageIndex");
            simpleButtonFillLotData.Name = "simpleButtonFillLotData";
            simpleButtonFillLotData.StyleController = layoutControl2;
            simpleButtonFillLotData.Click += new EventHandler(simpleButtonFillLotData_Click);
            // 
            // memoEdit1
            // 
            resources.ApplyResources(memoEdit1, "memoEdit1");
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Properties.AccessibleDescription = resources.GetString("memoEdit1.Properties.AccessibleDescription");
            memoEdit1.Properties.AccessibleName = resources.GetString("memoEdit1.Properties.AccessibleName");
            memoEdit1.Properties.Appearance.FontSizeDelta = (int)resources.GetObject("memoEdit1.Properties.Appearance.FontSizeDelta");
            memoEdit1.Properties.Appearance.FontStyleDelta = (FontStyle)resources.GetObject("memoEdit1.Properties.Appearance.FontStyleDelta");
            memoEdit1.Properties.Appearance.GradientMode = (LinearGradientMode)resources.GetObject("memoEdit1.Properties.Appearance.GradientMode");
            memoEdit1.Properties.Appearance.Image = (Image)resources.GetObject("memoEdit1.Properties.Appearance.Image");
            memoEdit1.Properties.Appearance.Options.UseTextOptions = true;
            memoEdit1.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            memoEdit1.Properties.NullValuePrompt = resources.GetString("memoEdit1.Properties.NullValuePrompt");
            memoEdit1.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("memoEdit1.Properties.NullValuePromptShowForEmptyValue");
            memoEdit1.Properties.ReadOnly = true;
            memoEdit1.Properties.ScrollBars = ScrollBars.None;
            memoEdit1.StyleController = layoutControl2;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.BackgroundImageOptions.ImageIndex = (int)resources.GetObject("layoutControlGroup2.BackgroundImageOptions.ImageIndex");
            layoutControlGroup2.CaptionImageOptions.ImageIndex = (int)resources.GetObject("layoutControlGroup2.CaptionImageOptions.ImageIndex");
            layoutControlGroup2.ContentImageOptions.ImageIndex = (int)resources.GetObject("layoutControlGroup2.ContentImageOptions.ImageIndex");
            resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
            layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem5, layoutControlItem6 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(694, 108);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = memoEdit1;
            layoutControlItem5.ImageOptions.ImageIndex = (int)resources.GetObject("layoutControlItem5.ImageOptions.ImageIndex");
            layoutControlItem5.Location = new Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(674, 62);
            layoutControlItem5.TextLocation = Locations.Right;
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Control = simpleButtonFillLotData;
            layoutControlItem6.ImageOptions.ImageIndex = (int)resources.GetObject("layoutControlItem6.ImageOptions.ImageIndex");
            layoutControlItem6.Location = new Point(0, 62);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(674, 26);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // gridControl1
            // 
            resources.ApplyResources(gridControl1, "gridControl1");
            gridControl1.DataSource = bindingSourcePositions;
            gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = (DefaultBoolean)resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip");
            gridControl1.EmbeddedNavigator.Anchor = (AnchorStyles)resources.GetObject("gridControl1.EmbeddedNavigator.Anchor");
            gridControl1.EmbeddedNavigator.BackgroundImage = (Image)resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage");
            gridControl1.EmbeddedNavigator.BackgroundImageLayout = (ImageLayout)resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout");
            gridControl1.EmbeddedNavigator.ImeMode = (ImeMode)resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode");
            gridControl1.EmbeddedNavigator.MaximumSize = (Size)resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize");
            gridControl1.EmbeddedNavigator.TextLocation = (NavigatorButtonsTextLocation)resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation");
            gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            gridControl1.EmbeddedNavigator.ToolTipIconType = (ToolTipIconType)resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType");
            gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            resources.ApplyResources(gridView1, "gridView1");
            gridView1.Columns.AddRange(new GridColumn[] { colMaterialReference, colMaterialName, colPlannedQuantity, colExpirationTime, colLotNumber, colProductionTime, gridColumn1 });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(colMaterialReference, "colMaterialReference");
            colMaterialReference.FieldName = "Material.Reference";
            colMaterialReference.ImageOptions.ImageIndex = (int)resources.GetObject("colMaterialReference.ImageOptions.ImageIndex");
            colMaterialReference.Name = "colMaterialReference";
            colMaterialReference.OptionsColumn.AllowEdit = false;
            // 
            // colMaterialName
            // 
            resources.ApplyResources(colMaterialName, "colMaterialName");
            colMaterialName.FieldName = "Material.Name";
            colMaterialName.ImageOptions.ImageIndex = (int)resources.GetObject("colMaterialName.ImageOptions.ImageIndex");
            colMaterialName.Name = "colMaterialName";
            colMaterialName.OptionsColumn.AllowEdit = false;
            // 
            // colPlannedQuantity
            // 
            resources.ApplyResources(colPlannedQuantity, "colPlannedQuantity");
            colPlannedQuantity.DisplayFormat.FormatString = "n2";
            colPlannedQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            colPlannedQuantity.FieldName = "PlannedQuantity";
            colPlannedQuantity.ImageOptions.ImageIndex = (int)resources.GetObject("colPlannedQuantity.ImageOptions.ImageIndex");
            colPlannedQuantity.Name = "colPlannedQuantity";
            colPlannedQuantity.OptionsColumn.AllowEdit = false;
            // 
            // colExpirationTime
            // 
            resources.ApplyResources(colExpirationTime, "colExpirationTime");
            colExpirationTime.DisplayFormat.FormatString = "d";
            colExpirationTime.DisplayFormat.FormatType = FormatType.DateTime;
            colExpirationTime.FieldName = "Lot.ExpirationTime";
            colExpirationTime.ImageOptions.ImageIndex = (int)resources.GetObject("colExpirationTime.ImageOptions.ImageIndex");
            colExpirationTime.Name = "colExpirationTime";
            // 
            // colLotNumber
            // 
            resources.ApplyResources(colLotNumber, "colLotNumber");
            colLotNumber.FieldName = "Lot.Number";
            colLotNumber.ImageOptions.ImageIndex = (int)resources.GetObject("colLotNumber.ImageOptions.ImageIndex");
            colLotNumber.Name = "colLotNumber";
            // 
            // colProductionTime
            // 
            resources.ApplyResources(colProductionTime, "colProductionTime");
            colProductionTime.FieldName = "Lot.ProductionTime";
            colProductionTime.ImageOptions.ImageIndex = (int)resources.GetObject("colProductionTime.ImageOptions.ImageIndex");
            colProductionTime.Name = "colProductionTime";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(gridColumn1, "gridColumn1");
            gridColumn1.FieldName = "Lot.Description";
            gridColumn1.ImageOptions.ImageIndex = (int)resources.GetObject("gridColumn1.ImageOptions.ImageIndex");
            gridColumn1.MinWidth = 17;
            gridColumn1.Name = "gridColumn1";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.BackgroundImageOptions.ImageIndex = (int)resources.GetObject("layoutControlGroup1.BackgroundImageOptions.ImageIndex");
            layoutControlGroup1.CaptionImageOptions.ImageIndex = (int)resources.GetObject("layoutControlGroup1.CaptionImageOptions.ImageIndex");
            layoutControlGroup1.ContentImageOptions.ImageIndex = (int)resources.GetObject("layoutControlGroup1.ContentImageOptions.ImageIndex");
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem4 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(722, 538);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.ImageOptions.ImageIndex = (int)resources.GetObject("layoutControlItem1.ImageOptions.ImageIndex");
            layoutControlItem1.Location = new Point(0, 134);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(702, 384);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = groupControl1;
            layoutControlItem4.ImageOptions.ImageIndex = (int)resources.GetObject("layoutControlItem4.ImageOptions.ImageIndex");
            layoutControlItem4.Location = new Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(702, 134);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // DeliveryDocumentLotEditView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "DeliveryDocumentLotEditView";
            ((ISupportInitialize)defaultBindingSource).EndInit();
            ((ISupportInitialize)bindingSourcePositions).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)memoEdit1.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
        }
    }
}
