/*
 * Lets the user edit which machines a material is produced on and the time spent on each machine.
 * InitializeViewAsync loads every machine for the row lookup and binds the grid to the material's
 * own Machines collection. The Add and Remove buttons and the grid editors change that collection
 * in place. The check box bound to IsOnMachines turns the grid and the total-time field on or off.
 * Before saving, each row must name a machine and CanBeSaved compares the row times with the
 * entered total; PerformSaveAsync then writes the collection back and sends the material.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.WaitForm;
using ZalmeMex.Views.Helpers;
using Captions = ZalmeMex.Resources.Captions;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;
using Messages = ZalmeMex.Resources.Messages;

namespace ZalmeMex.Views.Production
{
    public class MaterialMachineEditView : BaseEditView<MaterialDto>
    {
        /// <summary>
        /// Source of Id values for rows added in this view: the first added row gets 0, the next 1,
        /// and so on for the life of the view instance.
        /// </summary>
        private int _currentPositionId;

        /// <summary>
        /// Container that owns the three binding sources created in InitializeComponent and is
        /// disposed in Dispose.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControl1;
        private GroupControl positionsGridGroupControl;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private BindingSource materialBindingSource;
        private GridControl gridControl;
        private GridView gridView;
        /// <summary>
        /// Bound to the row's Quantity field, so the time a user types is stored as Quantity and
        /// summed in CanBeSaved.
        /// </summary>
        private GridColumn colTime;
        /// <summary>
        /// Bound to the row's Machine field and edited through the search lookup filled from
        /// machinesBindingSource.
        /// </summary>
        private GridColumn colMachine;
        private LayoutControl layoutControl4;
        private PanelControl panelControl3;
        private SimpleButton removeSimpleButton;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem13;
        private SimpleSeparator simpleSeparator1;
        private LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Feeds the grid; typed as MaterialMachineDto at design time and replaced by the
        /// material's Machines collection at load.
        /// </summary>
        private BindingSource materialMachinesBindingSource;
        private RepositoryItemTextEdit repositoryItemTextEditQuantity;
        private TextEdit materialTextEdit;
        private LayoutControlItem layoutControlItem3;
        private SimpleButton simpleButtonAdd;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEditMachine;
        private GridView gridView1;
        /// <summary>
        /// List behind the machine lookup, filled once in InitializeViewAsync.
        /// </summary>
        private BindingSource machinesBindingSource;
        /// <summary>
        /// Bound to the material's IsOnMachines flag; its state decides whether the grid can be
        /// edited and whether times are checked on save.
        /// </summary>
        private CheckEdit checkEditIsOnMachines;
        private LayoutControlItem layoutControlItem4;
        private GridColumn colReference;
        private GridColumn colName;
        /// <summary>
        /// Bound to MachinesTotalTime; CanBeSaved parses its text to compare with the row sum.
        /// </summary>
        private TextEdit textEditMachinesTotalTime;
        private LayoutControlItem layoutControlItem1;
        private GridColumn colUserComment;
        private GridColumn colOrderItem;

        public MaterialMachineEditView()
        {
            InitializeComponent();
            // Makes the material binding source the base view's default source; the header fields
            // bind through it.
            defaultBindingSource = materialBindingSource;
            Text = Captions.ProductionTimes;
        }

        protected override async Task InitializeViewAsync()
        {
            // The wait cursor stays on only while both data sources are being filled.
            using (WaitCursorHelper.Show(ParentForm))
            {
                // Page size of Int32.MaxValue fetches all machines in one page for the lookup
                // list.
                machinesBindingSource.DataSource = (await ClientProvider
                    .Provide<IMachineClient>()
                    .FindAll(new MachineFilterDto()
                    {
                        PageSize = Int32.MaxValue,
                    })).Items;
                // The grid binds to the material's own machine collection, so row edits change
                // that collection directly.
                materialMachinesBindingSource.DataSource = DataSource.Machines;
            }

            //Enable or disable machines grid.
            SetGridEnability(checkEditIsOnMachines.Checked);
        }

        protected override async Task PerformSaveAsync()
        {
            // If CanBeSaved... rather, if editing is not allowed the save stops here and nothing
            // is sent.
            if (!await CanBeEdited())
            {
                return;
            }

            // The grid's collection is written back to the material before sending, so edits made
            // in the grid reach the save call.
            DataSource.Machines = materialMachinesBindingSource.DataSource as ICollection<MaterialMachineDto>;

            // Sends the material Id together with the whole material, including its updated
            // Machines collection.
            await ClientProvider.Provide<IMaterialClient>().SaveMachines(DataSource.Id, DataSource);
        }

        protected override async Task PerformValidateViewAsync()
        {
            // Each row must have a machine before the base validation runs.
            await ValidateGridItemNotEmpty(gridControl, colMachine);
            await base.PerformValidateViewAsync();
        }

        protected override Task<bool> CanBeSaved()
        {
            // With machine production switched off the row times are not checked at all, so the
            // total-time question is never asked.
            if (checkEditIsOnMachines.Checked == false)
            {
                return Task.FromResult(true);
            }
            
            // Reads the same collection the grid edits, so rows just added or changed are
            // included.
            var listItems = materialMachinesBindingSource.DataSource as ICollection<MaterialMachineDto>;

            decimal time = default(decimal);
            // The sum covers every row in the grid, including new rows whose Quantity is still
            // zero.
            foreach (var item in listItems)
            {
                time += item.Quantity;
            }

            // TryParse leaves totalTime at 0 when the text is not a decimal, so an unparsable
            // total is compared as zero against the row sum.
            decimal.TryParse(textEditMachinesTotalTime.EditValue.ToString(), out decimal totalTime);

            // Exact decimal comparison: rows 1.5 and 2.5 match a total of 4 but not 4.01; any
            // difference asks the user, and only Yes lets the save proceed.
            if (time != totalTime)
            {
                var saveAnyway = MessageBoxHelper.Question(Messages
                                                           .TheTotalTimeDoesNotCorrespondToTheSumOfTimesAtIndividualJobGroupsDoYouWantToSaveTheItemsAnyway);
                if (saveAnyway == DialogResult.Yes)
                {
                    return Task.FromResult(true);
                }
            }
            else
            {
                return Task.FromResult(true);
            }

            // Reached only when the sum differs and the user answers anything other than Yes.
            return Task.FromResult(false);
        }

        private void OnRemovePositionButtonClick(object sender, EventArgs e)
        {
            // Only the selected row is removed; with nothing selected the user is warned and
            // nothing changes.
            var material = gridView.GetSelectedItem<MaterialMachineDto>();
            if (material == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Goes through the base helper so the binding source and the grid are updated
            // together.
            RemoveFromDataSource(materialMachinesBindingSource, material);
        }

        private void SimpleButtonAddClick(object sender, EventArgs e)
        {
            // A new row has no machine yet, so PerformValidateViewAsync rejects it until one is
            // chosen.
            var newItem = new MaterialMachineDto
            {
                Id = _currentPositionId++,
                Quantity = decimal.Zero
            };

            // Added through the bound source, so the row shows in the grid and lands in the
            // material's collection.
            AddToDataSource(materialMachinesBindingSource, newItem);
        }

        /// <summary>
        /// Row indicator width is set to 21 in InitializeComponent to leave room for these numbers.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    // Row headers show a 1-based row number; negative handles are skipped because
                    // they are not data rows.
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                    // ImageIndex -1 hides the indicator glyph so the number is readable.
                    e.Info.ImageIndex = -1;
                }
            }
        }

        private void repositoryItemSearchLookUpEditMaterial_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a machine resets the focused row's time to 0, so a time entered before the
            // machine is picked is lost.
            gridView.SetRowCellValue(gridView.FocusedRowHandle, colTime.FieldName, 0);
        }

        /// <summary>
        /// Wired to the IsOnMachines check box, so toggling it, by the user or through binding,
        /// re-enables or disables the grid at once.
        /// </summary>
        private void plannedDeliveryDateEdit_CheckedChanged(object sender, EventArgs e)
        {
            SetGridEnability(checkEditIsOnMachines.Checked);
        }

        /// <summary>
        /// The grid and the total-time field are enabled together, following the machine-production
        /// check box.
        /// </summary>
        private void SetGridEnability(bool enabled)
        {
            positionsGridGroupControl.Enabled = enabled;
            textEditMachinesTotalTime.Enabled = enabled;
        }

        /// <summary>
        /// Disposing the container also disposes the binding sources it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form: a header with the material reference, the IsOnMachines check box and
        /// the total time, then a group holding the Add and Remove buttons above the grid.
        /// Captions, masks and sizes come from the resource file. The grid has columns Machine,
        /// Quantity, UserComment and OrderItem. The machine lookup shows Reference and Name in its
        /// popup and displays Name in the cell. Remove has CausesValidation off, so a row can be
        /// removed while a cell holds an invalid value.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(MaterialMachineEditView));
            layoutControl1 = new LayoutControl();
            textEditMachinesTotalTime = new TextEdit();
            materialBindingSource = new BindingSource(components);
            materialTextEdit = new TextEdit();
            checkEditIsOnMachines = new CheckEdit();
            positionsGridGroupControl = new GroupControl();
            layoutControl4 = new LayoutControl();
            panelControl3 = new PanelControl();
            removeSimpleButton = new SimpleButton();
            simpleButtonAdd = new SimpleButton();
            gridControl = new GridControl();
            materialMachinesBindingSource = new BindingSource(components);
            gridView = new GridView();
            colMachine = new GridColumn();
            repositoryItemSearchLookUpEditMachine = new RepositoryItemSearchLookUpEdit();
            machinesBindingSource = new BindingSource(components);
            gridView1 = new GridView();
            colReference = new GridColumn();
            colName = new GridColumn();
            colTime = new GridColumn();
            repositoryItemTextEditQuantity = new RepositoryItemTextEdit();
            colUserComment = new GridColumn();
            colOrderItem = new GridColumn();
            layoutControlGroup4 = new LayoutControlGroup();
            layoutControlItem13 = new LayoutControlItem();
            simpleSeparator1 = new SimpleSeparator();
            layoutControlItem14 = new LayoutControlItem();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)defaultBindingSource).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)textEditMachinesTotalTime.Properties).BeginInit();
            ((ISupportInitialize)materialBindingSource).BeginInit();
            ((ISupportInitialize)materialTextEdit.Properties).BeginInit();
            ((ISupportInitialize)checkEditIsOnMachines.Properties).BeginInit();
            ((ISupportInitialize)positionsGridGroupControl).BeginInit();
            positionsGridGroupControl.SuspendLayout();
            ((ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)materialMachinesBindingSource).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)repositoryItemSearchLookUpEditMachine).BeginInit();
            ((ISupportInitialize)machinesBindingSource).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)repositoryItemTextEditQuantity).BeginInit();
            ((ISupportInitialize)layoutControlGroup4).BeginInit();
            ((ISupportInitialize)layoutControlItem13).BeginInit();
            ((ISupportInitialize)simpleSeparator1).BeginInit();
            ((ISupportInitialize)layoutControlItem14).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();

            // layoutControl1
            layoutControl1.Controls.Add(textEditMachinesTotalTime);
            layoutControl1.Controls.Add(materialTextEdit);
            layoutControl1.Controls.Add(checkEditIsOnMachines);
            layoutControl1.Controls.Add(positionsGridGroupControl);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;

            // textEditMachinesTotalTime
            textEditMachinesTotalTime.DataBindings.Add(new Binding("EditValue", materialBindingSource, "MachinesTotalTime", true));
            resources.ApplyResources(textEditMachinesTotalTime, "textEditMachinesTotalTime");
            textEditMachinesTotalTime.Name = "textEditMachinesTotalTime";
            textEditMachinesTotalTime.Properties.Mask.EditMask = resources.GetString("textEditMachinesTotalTime.Properties.Mask.EditMask");
            textEditMachinesTotalTime.Properties.Mask.MaskType = (MaskType)resources.GetObject("textEditMachinesTotalTime.Properties.Mask.MaskType");
            textEditMachinesTotalTime.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("textEditMachinesTotalTime.Properties.Mask.UseMaskAsDisplayFormat");
            textEditMachinesTotalTime.Properties.NullValuePrompt = resources.GetString("textEditMachinesTotalTime.Properties.NullValuePrompt");
            textEditMachinesTotalTime.StyleController = layoutControl1;

            // materialBindingSource
            materialBindingSource.DataSource = typeof(MaterialDto);

            // materialTextEdit
            materialTextEdit.DataBindings.Add(new Binding("EditValue", materialBindingSource, "Reference", true));
            resources.ApplyResources(materialTextEdit, "materialTextEdit");
            materialTextEdit.Name = "materialTextEdit";
            materialTextEdit.Properties.Mask.EditMask = resources.GetString("materialTextEdit.Properties.Mask.EditMask");
            materialTextEdit.Properties.NullValuePrompt = resources.GetString("materialTextEdit.Properties.NullValuePrompt");
            materialTextEdit.StyleController = layoutControl1;

            // checkEditIsOnMachines
            checkEditIsOnMachines.DataBindings.Add(new Binding("EditValue", materialBindingSource, "IsOnMachines", true));
            resources.ApplyResources(checkEditIsOnMachines, "checkEditIsOnMachines");
            checkEditIsOnMachines.Name = "checkEditIsOnMachines";
            checkEditIsOnMachines.Properties.BorderStyle = BorderStyles.Default;
            checkEditIsOnMachines.Properties.Caption = resources.GetString("checkEditIsOnMachines.Properties.Caption");
            checkEditIsOnMachines.StyleController = layoutControl1;
            checkEditIsOnMachines.CheckedChanged += plannedDeliveryDateEdit_CheckedChanged;

            // positionsGridGroupControl
            positionsGridGroupControl.Controls.Add(layoutControl4);
            resources.ApplyResources(positionsGridGroupControl, "positionsGridGroupControl");
            positionsGridGroupControl.Name = "positionsGridGroupControl";

            // layoutControl4
            layoutControl4.Controls.Add(panelControl3);
            layoutControl4.Controls.Add(gridControl);
            resources.ApplyResources(layoutControl4, "layoutControl4");
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup4;

            // panelControl3
            panelControl3.BorderStyle = BorderStyles.NoBorder;
            panelControl3.Controls.Add(removeSimpleButton);
            panelControl3.Controls.Add(simpleButtonAdd);
            resources.ApplyResources(panelControl3, "panelControl3");
            panelControl3.Name = "panelControl3";

            // removeSimpleButton
            removeSimpleButton.CausesValidation = false;
            resources.ApplyResources(removeSimpleButton, "removeSimpleButton");
            removeSimpleButton.ImageOptions.Image = Properties.Resources.Minus16;
            removeSimpleButton.Name = "removeSimpleButton";
            removeSimpleButton.Click += OnRemovePositionButtonClick;

            // simpleButtonAdd
            resources.ApplyResources(simpleButtonAdd, "simpleButtonAdd");
            simpleButtonAdd.ImageOptions.Image = Properties.Resources.Plus16;
            simpleButtonAdd.Name = "simpleButtonAdd";
            simpleButtonAdd.Click += SimpleButtonAddClick;

            // gridControl
            gridControl.DataSource = materialMachinesBindingSource;
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemTextEditQuantity, repositoryItemSearchLookUpEditMachine });
            gridControl.TabStop = false;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });

            // materialMachinesBindingSource
            materialMachinesBindingSource.DataSource = typeof(MaterialMachineDto);

            // gridView
            gridView.Columns.AddRange(new GridColumn[] { colMachine, colTime, colUserComment, colOrderItem });
            gridView.DetailHeight = 284;
            gridView.GridControl = gridControl;
            gridView.IndicatorWidth = 21;
            gridView.Name = "gridView";
            resources.ApplyResources(gridView, "gridView");
            gridView.OptionsView.ShowFooter = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // colMachine
            resources.ApplyResources(colMachine, "colMachine");
            colMachine.ColumnEdit = repositoryItemSearchLookUpEditMachine;
            colMachine.FieldName = "Machine";
            colMachine.MinWidth = 17;
            colMachine.Name = "colMachine";

            // repositoryItemSearchLookUpEditMachine
            resources.ApplyResources(repositoryItemSearchLookUpEditMachine, "repositoryItemSearchLookUpEditMachine");
            repositoryItemSearchLookUpEditMachine.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemSearchLookUpEditMachine.Buttons")) });
            repositoryItemSearchLookUpEditMachine.DataSource = machinesBindingSource;
            repositoryItemSearchLookUpEditMachine.DisplayMember = "Name";
            repositoryItemSearchLookUpEditMachine.Name = "repositoryItemSearchLookUpEditMachine";
            repositoryItemSearchLookUpEditMachine.PopupView = gridView1;
            repositoryItemSearchLookUpEditMachine.EditValueChanged += repositoryItemSearchLookUpEditMaterial_EditValueChanged;

            // machinesBindingSource
            machinesBindingSource.DataSource = typeof(MachineDto);

            // gridView1
            gridView1.Columns.AddRange(new GridColumn[] { colReference, colName });
            gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;

            // colReference
            resources.ApplyResources(colReference, "colReference");
            colReference.FieldName = "Reference";
            colReference.Name = "colReference";

            // colName
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.Name = "colName";

            // colTime
            resources.ApplyResources(colTime, "colTime");
            colTime.ColumnEdit = repositoryItemTextEditQuantity;
            colTime.FieldName = "Quantity";
            colTime.MinWidth = 17;
            colTime.Name = "colTime";

            // repositoryItemTextEditQuantity
            resources.ApplyResources(repositoryItemTextEditQuantity, "repositoryItemTextEditQuantity");
            repositoryItemTextEditQuantity.Mask.EditMask = resources.GetString("repositoryItemTextEditQuantity.Mask.EditMask");
            repositoryItemTextEditQuantity.Mask.MaskType = (MaskType)resources.GetObject("repositoryItemTextEditQuantity.Mask.MaskType");
            repositoryItemTextEditQuantity.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("repositoryItemTextEditQuantity.Mask.UseMaskAsDisplayFormat");
            repositoryItemTextEditQuantity.Name = "repositoryItemTextEditQuantity";

            // colUserComment
            resources.ApplyResources(colUserComment, "colUserComment");
            colUserComment.FieldName = "UserComment";
            colUserComment.MinWidth = 17;
            colUserComment.Name = "colUserComment";

            // colOrderItem
            resources.ApplyResources(colOrderItem, "colOrderItem");
            colOrderItem.FieldName = "OrderItem";
            colOrderItem.MinWidth = 17;
            colOrderItem.Name = "colOrderItem";

            // layoutControlGroup4
            resources.ApplyResources(layoutControlGroup4, "layoutControlGroup4");
            layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem13, simpleSeparator1, layoutControlItem14 });
            layoutControlGroup4.Name = "Root";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new Size(872, 362);
            layoutControlGroup4.TextVisible = false;

            // layoutControlItem13
            layoutControlItem13.Control = gridControl;
            resources.ApplyResources(layoutControlItem13, "layoutControlItem13");
            layoutControlItem13.Location = new Point(0, 31);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(872, 331);
            layoutControlItem13.TextSize = new Size(0, 0);
            layoutControlItem13.TextVisible = false;

            // simpleSeparator1
            simpleSeparator1.AllowHotTrack = false;
            resources.ApplyResources(simpleSeparator1, "simpleSeparator1");
            simpleSeparator1.Location = new Point(0, 29);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            simpleSeparator1.Size = new Size(872, 2);
            simpleSeparator1.Visibility = LayoutVisibility.Never;

            // layoutControlItem14
            layoutControlItem14.Control = panelControl3;
            resources.ApplyResources(layoutControlItem14, "layoutControlItem14");
            layoutControlItem14.Location = new Point(0, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new Size(872, 29);
            layoutControlItem14.TextSize = new Size(0, 0);
            layoutControlItem14.TextVisible = false;

            // layoutControlGroup1
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem1 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(900, 503);
            layoutControlGroup1.TextVisible = false;

            // layoutControlItem2
            layoutControlItem2.Control = positionsGridGroupControl;
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Location = new Point(0, 95);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(880, 388);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;

            // layoutControlItem3
            layoutControlItem3.Control = materialTextEdit;
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(880, 32);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem3.TextSize = new Size(47, 13);

            // layoutControlItem4
            layoutControlItem4.Control = checkEditIsOnMachines;
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Location = new Point(0, 32);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(880, 31);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;

            // layoutControlItem1
            layoutControlItem1.Control = textEditMachinesTotalTime;
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Location = new Point(0, 63);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(880, 32);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem1.TextSize = new Size(47, 13);

            // MaterialMachineEditView
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "MaterialMachineEditView";
            ((ISupportInitialize)defaultBindingSource).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)textEditMachinesTotalTime.Properties).EndInit();
            ((ISupportInitialize)materialBindingSource).EndInit();
            ((ISupportInitialize)materialTextEdit.Properties).EndInit();
            ((ISupportInitialize)checkEditIsOnMachines.Properties).EndInit();
            ((ISupportInitialize)positionsGridGroupControl).EndInit();
            positionsGridGroupControl.ResumeLayout(false);
            ((ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)materialMachinesBindingSource).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)repositoryItemSearchLookUpEditMachine).EndInit();
            ((ISupportInitialize)machinesBindingSource).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)repositoryItemTextEditQuantity).EndInit();
            ((ISupportInitialize)layoutControlGroup4).EndInit();
            ((ISupportInitialize)layoutControlItem13).EndInit();
            ((ISupportInitialize)simpleSeparator1).EndInit();
            ((ISupportInitialize)layoutControlItem14).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
