/*
 * Edit form for one e-commerce payment mapping, with four editors bound through a BindingSource to
 * the DTO's Source, SourceDetails, PaymentName and PaymentWay fields. InitializeViewAsync fills
 * the two lookups from enums. Save creates the record through the e-commerce client and stores the
 * returned id on the model. Update sends the current Id together with the whole DTO.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Ecommerce
{
    public class EcommercePaymentsEditView : BaseEditView<EcommercePaymentDto>
    {
        private object _subViewData;

        private IContainer components;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPageBasic;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private BindingSource bindingSourceEcommercePayment;
        private LookUpEdit lookUpEditPaymentWay;
        private TextEdit textEdit2;
        private TextEdit textEdit1;
        private LookUpEdit lookUpEditSource;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;

        public EcommercePaymentsEditView()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because bindingSourceEcommercePayment is only
            // created there.
            defaultBindingSource = bindingSourceEcommercePayment;

            Text = Captions.Payment_mapping;
        }

        #region View Method Overrides

        protected override Task InitializeViewAsync()
        {
            // Binds the lookups to the PaymentWay and DocumentSource enums, so the bound DTO
            // fields receive enum values.
            EnumBinder<PaymentWay>.BindToLookup(lookUpEditPaymentWay);
            EnumBinder<DocumentSource>.BindToLookup(lookUpEditSource);

            return Task.CompletedTask;
        }

        protected override async Task PerformSaveAsync()
        {
            var model = DataSource;
            var id = await ClientProvider.Provide<IEcommerceClient>().CreatePayment(DataSource);
            // Keeps the id returned by CreatePayment on the model so that PerformUpdateAsync can
            // later address the record by DataSource.Id.
            model.Id = id;
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IEcommerceClient>()
                .UpdatePayment(DataSource.Id, DataSource);
        }

        #endregion


        private async void lookUpEditCourierType_EditValueChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks four 30-pixel rows at y 0, 30, 60 and 90 for source, source details, payment name
        /// and payment way. An empty space item starting at y 120 fills the remaining 358 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(EcommercePaymentsEditView));
            xtraTabControl = new XtraTabControl();
            xtraTabPageBasic = new XtraTabPage();
            layoutControl1 = new LayoutControl();
            lookUpEditPaymentWay = new LookUpEdit();
            bindingSourceEcommercePayment = new BindingSource(components);
            textEdit2 = new TextEdit();
            textEdit1 = new TextEdit();
            lookUpEditSource = new LookUpEdit();
            Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            ((ISupportInitialize)defaultBindingSource).BeginInit();
            ((ISupportInitialize)xtraTabControl).BeginInit();
            xtraTabControl.SuspendLayout();
            xtraTabPageBasic.SuspendLayout();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)lookUpEditPaymentWay.Properties).BeginInit();
            ((ISupportInitialize)bindingSourceEcommercePayment).BeginInit();
            ((ISupportInitialize)textEdit2.Properties).BeginInit();
            ((ISupportInitialize)textEdit1.Properties).BeginInit();
            ((ISupportInitialize)lookUpEditSource.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // xtraTabControl
            // 
            resources.ApplyResources(xtraTabControl, "xtraTabControl");
            xtraTabControl.Name = "xtraTabControl";
            xtraTabControl.SelectedTabPage = xtraTabPageBasic;
            xtraTabControl.TabPages.AddRange(new XtraTabPage[] { xtraTabPageBasic });
            // 
            // xtraTabPageBasic
            // 
            resources.ApplyResources(xtraTabPageBasic, "xtraTabPageBasic");
            xtraTabPageBasic.Controls.Add(layoutControl1);
            xtraTabPageBasic.Name = "xtraTabPageBasic";
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Controls.Add(lookUpEditPaymentWay);
            layoutControl1.Controls.Add(textEdit2);
            layoutControl1.Controls.Add(textEdit1);
            layoutControl1.Controls.Add(lookUpEditSource);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            // 
            // lookUpEditPaymentWay
            // 
            resources.ApplyResources(lookUpEditPaymentWay, "lookUpEditPaymentWay");
            lookUpEditPaymentWay.DataBindings.Add(new Binding("EditValue", bindingSourceEcommercePayment, "PaymentWay", true));
            lookUpEditPaymentWay.Name = "lookUpEditPaymentWay";
            lookUpEditPaymentWay.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("lookUpEditPaymentWay.Properties.Buttons"))
            });
            lookUpEditPaymentWay.StyleController = layoutControl1;
            lookUpEditPaymentWay.EditValueChanged += lookUpEditCourierType_EditValueChanged;
            // 
            // bindingSourceEcommercePayment
            // 
            bindingSourceEcommercePayment.DataSource = typeof(EcommercePaymentDto);
            // 
            // textEdit2
            // 
            resources.ApplyResources(textEdit2, "textEdit2");
            textEdit2.DataBindings.Add(new Binding("EditValue", bindingSourceEcommercePayment, "PaymentName", true));
            textEdit2.Name = "textEdit2";
            textEdit2.StyleController = layoutControl1;
            // 
            // textEdit1
            // 
            resources.ApplyResources(textEdit1, "textEdit1");
            textEdit1.DataBindings.Add(new Binding("EditValue", bindingSourceEcommercePayment, "SourceDetails", true));
            textEdit1.Name = "textEdit1";
            textEdit1.StyleController = layoutControl1;
            // 
            // lookUpEditSource
            // 
            resources.ApplyResources(lookUpEditSource, "lookUpEditSource");
            lookUpEditSource.DataBindings.Add(new Binding("EditValue", bindingSourceEcommercePayment, "Source", true));
            lookUpEditSource.Name = "lookUpEditSource";
            lookUpEditSource.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("lookUpEditSource.Properties.Buttons"))
            });
            lookUpEditSource.StyleController = layoutControl1;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem1,
                emptySpaceItem1,
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem4
            });
            Root.Name = "Root";
            Root.Size = new Size(578, 498);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = lookUpEditSource;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(558, 30);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem1.TextSize = new Size(137, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 120);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(558, 358);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = textEdit1;
            layoutControlItem2.Location = new Point(0, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(558, 30);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem2.TextSize = new Size(137, 13);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = textEdit2;
            layoutControlItem3.Location = new Point(0, 60);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(558, 30);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem3.TextSize = new Size(137, 13);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = lookUpEditPaymentWay;
            layoutControlItem4.Location = new Point(0, 90);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(558, 30);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem4.TextSize = new Size(137, 13);
            // 
            // EcommercePaymentsEditView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(xtraTabControl);
            Name = "EcommercePaymentsEditView";
            ((ISupportInitialize)defaultBindingSource).EndInit();
            ((ISupportInitialize)xtraTabControl).EndInit();
            xtraTabControl.ResumeLayout(false);
            xtraTabPageBasic.ResumeLayout(false);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)lookUpEditPaymentWay.Properties).EndInit();
            ((ISupportInitialize)bindingSourceEcommercePayment).EndInit();
            ((ISupportInitialize)textEdit2.Properties).EndInit();
            ((ISupportInitialize)textEdit1.Properties).EndInit();
            ((ISupportInitialize)lookUpEditSource.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
        }
    }
}
