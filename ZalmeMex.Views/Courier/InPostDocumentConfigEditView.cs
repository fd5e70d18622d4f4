using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// Widok edycji InPostDocumentConfigDto, typu dokumentu.
    /// </summary>
    public class InPostDocumentConfigEditView : BaseEditView<InPostDocumentConfigDto>
    {
        /// <summary>
        /// Enum values are added as items here so that InitializeViewAsync finds them when it
        /// restores the saved ticks.
        /// </summary>
        public InPostDocumentConfigEditView()
        {
            InitializeComponent();
            defaultBindingSource = bindingSourceConfig;
            EnumBinder<InpostServiceTypeEnum>.BindToLookup(lookUpEditService);
            checkedComboBoxEditAddictionalServices.Properties.AddEnum(typeof(InpostAdditionalServiceEnum));
        }

        /// <summary>
        /// Ticks each item whose value is in the saved list. A null list leaves every item
        /// unticked. Items are never unticked here.
        /// </summary>
        protected override Task InitializeViewAsync()
        {
            foreach (CheckedListBoxItem item in checkedComboBoxEditAddictionalServices.Properties.Items)
            {
                if (DataSource.AdditionalService != null &&
                    DataSource.AdditionalService.Contains((InpostAdditionalServiceEnum) item.Value))
                {
                    item.CheckState = CheckState.Checked;
                }
            }

            return Task.CompletedTask;
        }


        /// <summary>
        /// Rebuilds the saved list from the ticked items. With nothing ticked it becomes an empty
        /// list, not null.
        /// </summary>
        private void checkedComboBoxEditAdditionalServices_EditValueChanged(object sender, EventArgs e)
        {
            DataSource.AdditionalService = checkedComboBoxEditAddictionalServices.Properties.Items
                .Where(x => x.CheckState == CheckState.Checked)
                .Select(x => (InpostAdditionalServiceEnum) x.Value).ToList();
        }

        private void lookUpEditService_EditValueChanged(object sender, EventArgs e)
        {
            var eventArgs = e as DevExpress.XtraEditors.Controls.ChangingEventArgs;
            // Stops at null, DBNull or a value that is not a defined InpostServiceTypeEnum member,
            // so the casts below only see valid service types.
            if (eventArgs?.NewValue == null || DBNull.Value.Equals(eventArgs.NewValue) ||
                !Enum.GetValues(typeof(InpostServiceTypeEnum)).Cast<InpostServiceTypeEnum>().ToList()
                    .Contains((InpostServiceTypeEnum) eventArgs.NewValue))
            {
                return;
            }

            // Ticks are cleared only when one service type replaces another. When the old value is
            // null, as on the first set, the ticks loaded from the saved list stay.
            if (eventArgs.OldValue != null && eventArgs.OldValue.GetType() == typeof(InpostServiceTypeEnum) &&
                eventArgs.NewValue.GetType() == typeof(InpostServiceTypeEnum))
            {
                // Re-enables every item first, so limits left by the previous service type do not
                // carry over.
                checkedComboBoxEditAddictionalServices.Properties.Items.ToList().ForEach(x =>
                {
                    x.CheckState = CheckState.Unchecked;
                    x.Enabled = true;
                });

                // Clears the shown text as well. The editor does not sync its edit value with the
                // checked items on its own.
                checkedComboBoxEditAddictionalServices.EditValue = null;
            }

            // The two rules below name Polish Post products (Paczka, Pocztex, Guarantee levels) from another
            // version of this config; the InPost enums hold InPost API literals and have none of them.
#if false
            // These four service types allow no extra services. Disabling does not change an
            // item's check state.
            if ((InpostServiceTypeEnum) eventArgs.NewValue == InpostServiceTypeEnum.PaczkaPaczkomat ||
                (InpostServiceTypeEnum) eventArgs.NewValue == InpostServiceTypeEnum.PaczkaKurier ||
                (InpostServiceTypeEnum) eventArgs.NewValue == InpostServiceTypeEnum.PocztexKurier ||
                (InpostServiceTypeEnum) eventArgs.NewValue == InpostServiceTypeEnum.PocztexAirMail)
            {
                checkedComboBoxEditAddictionalServices.Properties.Items.ToList().ForEach(x =>
                {
                    x.Enabled = false;
                });
            }

            // PaczkaA disallows every guarantee level and cash on delivery. All other items keep
            // the Enabled state set above.
            if ((InpostServiceTypeEnum) eventArgs.NewValue == InpostServiceTypeEnum.PaczkaA)
            {
                var paczkaA = new List<InpostAdditionalServiceEnum>
                {
                    InpostAdditionalServiceEnum.Guarantee,
                    InpostAdditionalServiceEnum.Guarantee1200,
                    InpostAdditionalServiceEnum.Guarantee1500,
                    InpostAdditionalServiceEnum.Guarantee2000,
                    InpostAdditionalServiceEnum.Guarantee3000,
                    InpostAdditionalServiceEnum.Guarantee5000,
                    InpostAdditionalServiceEnum.Guarantee10000,
                    InpostAdditionalServiceEnum.Guarantee20000,
                    InpostAdditionalServiceEnum.CollectOnDelivery,
                };
                checkedComboBoxEditAddictionalServices.Properties.Items
                    .Where(x => paczkaA.Contains((InpostAdditionalServiceEnum) x.Value)).ToList().ForEach(x =>
                    {
                        x.Enabled = false;
                    });
            }
#endif
        }


        /// <summary>
        /// Disposes the components container from InitializeComponent before the base view cleans
        /// up.
        /// </summary>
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
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InPostDocumentConfigEditView));
            bindingSourceConfig = new BindingSource(components);
            layoutControl1 = new LayoutControl();
            checkedComboBoxEditAddictionalServices = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            lookUpEditService = new DevExpress.XtraEditors.LookUpEdit();
            Root = new LayoutControlGroup();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            ((ISupportInitialize) defaultBindingSource).BeginInit();
            ((ISupportInitialize) bindingSourceConfig).BeginInit();
            ((ISupportInitialize) layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize) checkedComboBoxEditAddictionalServices.Properties).BeginInit();
            ((ISupportInitialize) lookUpEditService.Properties).BeginInit();
            ((ISupportInitialize) Root).BeginInit();
            ((ISupportInitialize) emptySpaceItem1).BeginInit();
            ((ISupportInitialize) layoutControlItem2).BeginInit();
            ((ISupportInitialize) layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // bindingSourceConfig
            // 
            bindingSourceConfig.DataSource = typeof(InPostDocumentConfigDto);
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Controls.Add(checkedComboBoxEditAddictionalServices);
            layoutControl1.Controls.Add(lookUpEditService);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            // 
            // checkedComboBoxEditAddictionalServices
            // 
            resources.ApplyResources(checkedComboBoxEditAddictionalServices, "checkedComboBoxEditAddictionalServices");
            checkedComboBoxEditAddictionalServices.Name = "checkedComboBoxEditAddictionalServices";
            checkedComboBoxEditAddictionalServices.Properties.Buttons.AddRange(
                new EditorButton[] {new EditorButton((ButtonPredefines) resources.GetObject("checkedComboBoxEditAddictionalServices.Properties.Buttons"))});
            checkedComboBoxEditAddictionalServices.Properties.SynchronizeEditValueWithCheckedItems = false;
            checkedComboBoxEditAddictionalServices.StyleController = layoutControl1;
            checkedComboBoxEditAddictionalServices.EditValueChanged +=
                checkedComboBoxEditAdditionalServices_EditValueChanged;
            // 
            // lookUpEditService
            // 
            resources.ApplyResources(lookUpEditService, "lookUpEditService");
            lookUpEditService.DataBindings.Add(new Binding("EditValue", bindingSourceConfig, "Service", true));
            lookUpEditService.Name = "lookUpEditService";
            lookUpEditService.Properties.Buttons.AddRange(new EditorButton[]
                {new EditorButton((ButtonPredefines) resources.GetObject("lookUpEditService.Properties.Buttons"))});
            lookUpEditService.StyleController = layoutControl1;
            lookUpEditService.EditValueChanging += lookUpEditService_EditValueChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] {emptySpaceItem1, layoutControlItem2, layoutControlItem4});
            Root.Name = "Root";
            Root.Size = new Size(454, 395);
            Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 60);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(434, 315);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = lookUpEditService;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(434, 30);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem2.TextSize = new Size(85, 13);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = checkedComboBoxEditAddictionalServices;
            layoutControlItem4.Location = new Point(0, 30);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(434, 30);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem4.TextSize = new Size(85, 13);
            // 
            // InPostDocumentConfigEditView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "InPostDocumentConfigEditView";
            ((ISupportInitialize) defaultBindingSource).EndInit();
            ((ISupportInitialize) bindingSourceConfig).EndInit();
            ((ISupportInitialize) layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize) checkedComboBoxEditAddictionalServices.Properties).EndInit();
            ((ISupportInitialize) lookUpEditService.Properties).EndInit();
            ((ISupportInitialize) Root).EndInit();
            ((ISupportInitialize) emptySpaceItem1).EndInit();
            ((ISupportInitialize) layoutControlItem2).EndInit();
            ((ISupportInitialize) layoutControlItem4).EndInit();
            ResumeLayout(false);
        }

        private IContainer components;
        private BindingSource bindingSourceConfig;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditService;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditAddictionalServices;
        private LayoutControlItem layoutControlItem4;
    }
}
