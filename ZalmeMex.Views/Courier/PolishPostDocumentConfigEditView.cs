/*
 * An edit form for a Polish Post document configuration record, with two dropdowns for service
 * type and category and a text field for an order number, all bound through defaultBindingSource.
 * The constructor builds the layout and fills both dropdowns from enum values. It then shows or
 * hides the order number row from the current record, and checks again each time the binding
 * source's current item changes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    public class PolishPostDocumentConfigEditView : BaseEditView<PolishPostDocumentConfigDto>
    {
        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private EmptySpaceItem emptySpaceItem1;
        private LookUpEdit lookUpEditServiceType;
        private LookUpEdit lookUpEditCategoryType;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private TextEdit textEdit1;
        private LayoutControlItem allegro;

        public PolishPostDocumentConfigEditView()
        {
            InitializeComponent();
            // The lookup choices come from the enum values, so both lists are filled before any
            // data is bound.
            EnumBinder<PolishPostServiceType>.BindToLookup(lookUpEditServiceType);
            EnumBinder<PolishPostCategoryType>.BindToLookup(lookUpEditCategoryType);

            // Decided at construction and again whenever the bound record changes. A missing record
            // or an empty order number hides the field.
            UpdateAllegroVisibility();
            defaultBindingSource.CurrentChanged += (s, e) => UpdateAllegroVisibility();

        }

        private void UpdateAllegroVisibility()
        {
            // Falls back to DataSource when the binding source has no current record of this type,
            // such as before a record is bound; the result can still be null, hence the
            // null-conditional below.
            var dto = defaultBindingSource.Current as PolishPostDocumentConfigDto ?? DataSource;
            // Hides the whole layout item, label and editor together; a null or "" order number
            // gives Never.
            allegro.Visibility = string.IsNullOrEmpty(dto?.OrderIdAllegro) ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        /// <summary>
        /// Nothing loads asynchronously here, because the lookups are already filled in the
        /// constructor.
        /// </summary>
        protected override Task InitializeViewAsync()
        {
            return Task.CompletedTask;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can still be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three field rows stack at y 0, 28 and 56, with empty space filling from y 80. Every
        /// BeginInit is matched by an EndInit after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PolishPostDocumentConfigEditView));
            this.layoutControl1 = new LayoutControl();
            this.textEdit1 = new TextEdit();
            this.lookUpEditServiceType = new LookUpEdit();
            this.lookUpEditCategoryType = new LookUpEdit();
            this.Root = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.allegro = new LayoutControlItem();
            ((ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.lookUpEditServiceType.Properties)).BeginInit();
            ((ISupportInitialize)(this.lookUpEditCategoryType.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.allegro)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(PolishPostDocumentConfigDto);
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.lookUpEditServiceType);
            this.layoutControl1.Controls.Add(this.lookUpEditCategoryType);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.DataBindings.Add(new Binding("EditValue", this.defaultBindingSource, "OrderIdAllegro", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl1;
            // 
            // lookUpEditServiceType
            // 
            resources.ApplyResources(this.lookUpEditServiceType, "lookUpEditServiceType");
            this.lookUpEditServiceType.DataBindings.Add(new Binding("EditValue", this.defaultBindingSource, "ServiceType", true));
            this.lookUpEditServiceType.Name = "lookUpEditServiceType";
            this.lookUpEditServiceType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("lookUpEditServiceType.Properties.Buttons"))});
            this.lookUpEditServiceType.StyleController = this.layoutControl1;
            // 
            // lookUpEditCategoryType
            // 
            resources.ApplyResources(this.lookUpEditCategoryType, "lookUpEditCategoryType");
            this.lookUpEditCategoryType.DataBindings.Add(new Binding("EditValue", this.defaultBindingSource, "CategoryType", true));
            this.lookUpEditCategoryType.Name = "lookUpEditCategoryType";
            this.lookUpEditCategoryType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("lookUpEditCategoryType.Properties.Buttons"))});
            this.lookUpEditCategoryType.StyleController = this.layoutControl1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.emptySpaceItem1,
                this.layoutControlItem5,
                this.layoutControlItem6,
                this.allegro});
            this.Root.Name = "Root";
            this.Root.Size = new Size(454, 395);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 80);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(434, 295);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.lookUpEditServiceType;
            this.layoutControlItem5.Location = new Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(434, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem5.TextSize = new Size(112, 13);
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.lookUpEditCategoryType;
            this.layoutControlItem6.Location = new Point(0, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(434, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem6.TextSize = new Size(112, 13);
            // 
            // allegro
            // 
            resources.ApplyResources(this.allegro, "allegro");
            this.allegro.Control = this.textEdit1;
            this.allegro.Location = new Point(0, 56);
            this.allegro.Name = "allegro";
            this.allegro.Size = new Size(434, 24);
            this.allegro.TextSize = new Size(112, 13);
            // 
            // PolishPostDocumentConfigEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PolishPostDocumentConfigEditView";
            ((ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.lookUpEditServiceType.Properties)).EndInit();
            ((ISupportInitialize)(this.lookUpEditCategoryType.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.allegro)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
