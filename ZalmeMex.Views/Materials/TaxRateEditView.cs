/*
 * Binds one TaxRateDto to the editors through taxRateBindingSource and hands that source to the
 * base edit view. The overrides plug into BaseEditView to create, update and validate the record
 * through ITaxRateClient. Changing the value shows or hides the legal type lookup and legal
 * description editor. Picking one lookup entry fills in the description.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Common.Enums;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Edit form for one tax rate. The legal type and legal description fields are shown only for a
    /// zero rate.
    /// </summary>
    public class TaxRateEditView : BaseEditView<TaxRateDto>
    {
        /// <summary>
        /// Owns both binding sources, which are created with it, so disposing it also releases
        /// them.
        /// </summary>
        private IContainer components;
        private TextEdit valTextBox;
        private TextEdit nameTextBox;
        private BindingSource taxRateBindingSource;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private TextEdit textEdit1;
        private LayoutControlItem layoutControlItem3;
        private CheckEdit checkEdit1;
        private LayoutControlItem layoutControlItem4;
        private TextEdit textEdit2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LookUpEdit lookUpEdit1;
        private BindingSource bindingSource1;

        public TaxRateEditView()
        {
            InitializeComponent();

            // This must come after InitializeComponent, because taxRateBindingSource is null until
            // that method creates it.
            defaultBindingSource = taxRateBindingSource;
            Text = Resources.Captions.TaxRate;
        }

        protected override Task InitializeViewAsync()
        {
            // Fill the legal type lookup from the TaxRateLegalType enum before the base view
            // initializes.
            EnumBinder<TaxRateLegalType>.BindToLookup(lookUpEdit1);

            return base.InitializeViewAsync();
        }

        protected override async Task PerformSaveAsync()
        {
            // Create is given DataSource, and the returned id is written back to this same object.
            var dataSource = DataSource;

            // Write the id returned by Create back to the DTO, so after saving it refers to the
            // stored record.
            var createdTaxRateId = await ClientProvider.Provide<ITaxRateClient>().Create(DataSource);
            dataSource.Id = createdTaxRateId;
        }

        protected override async Task PerformUpdateAsync()
        {
            // This relies on DataSource.Id already holding the stored id, for example the one
            // PerformSaveAsync wrote back.
            await ClientProvider.Provide<ITaxRateClient>().Update(DataSource.Id, DataSource);
        }

        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(nameTextBox);
            // Zero passes this check, and a zero value is what shows the legal basis fields.
            ValidateValueIsNotNegative(valTextBox);

            // Both checks run synchronously, so an already completed task is returned.
            return Task.CompletedTask;
        }

        /// <summary>
        /// layoutControlItem5 wraps lookUpEdit1 and layoutControlItem6 wraps textEdit2, which are
        /// the legal type and legal description editors.
        /// </summary>
        private void valTextBox_EditValueChanged(object sender, EventArgs e)
        {
            // Both fields are hidden first, so changing the value away from zero hides them again.
            // The check compares the displayed text, so only the exact text 0,00 counts as zero.
            layoutControlItem5.Visibility = LayoutVisibility.Never;
            layoutControlItem6.Visibility = LayoutVisibility.Never;

            if (valTextBox.Text == "0,00")
            {
                layoutControlItem5.Visibility = LayoutVisibility.Always;
                layoutControlItem6.Visibility = LayoutVisibility.Always;
            }   
        }

        private void nameTextBox_EditValueChanged(object sender, EventArgs e)
        {
            // A name edit reruns the same visibility check, which reads only the value text.
            valTextBox_EditValueChanged(sender, e);
        }

        /// <summary>
        /// ItemIndex is a position in the list that EnumBinder built, so reordering that list
        /// changes which entry triggers this.
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // The third lookup entry (index 2) sets the legal description in both the editor and
            // the DTO. Other entries leave the description unchanged.
            if (lookUpEdit1.ItemIndex == 2)
            {
                textEdit2.Text = "2006/112/WE";
                // The DTO is set directly as well as the editor, so it holds the description
                // without waiting for the binding to write it back.
                DataSource.LegalDescription = "2006/112/WE";
            }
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
        /// ApplyResources loads captions, sizes and valTextBox's mask from the resource file, and
        /// that mask decides whether a zero rate is displayed as 0,00.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(TaxRateEditView));
            layoutControl2 = new LayoutControl();
            textEdit2 = new TextEdit();
            checkEdit1 = new CheckEdit();
            textEdit1 = new TextEdit();
            nameTextBox = new TextEdit();
            valTextBox = new TextEdit();
            lookUpEdit1 = new LookUpEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            taxRateBindingSource = new BindingSource(components);
            bindingSource1 = new BindingSource(components);
            ((ISupportInitialize)defaultBindingSource).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)textEdit2.Properties).BeginInit();
            ((ISupportInitialize)checkEdit1.Properties).BeginInit();
            ((ISupportInitialize)textEdit1.Properties).BeginInit();
            ((ISupportInitialize)nameTextBox.Properties).BeginInit();
            ((ISupportInitialize)valTextBox.Properties).BeginInit();
            ((ISupportInitialize)lookUpEdit1.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)taxRateBindingSource).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Controls.Add(textEdit2);
            layoutControl2.Controls.Add(checkEdit1);
            layoutControl2.Controls.Add(textEdit1);
            layoutControl2.Controls.Add(nameTextBox);
            layoutControl2.Controls.Add(valTextBox);
            layoutControl2.Controls.Add(lookUpEdit1);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            // 
            // textEdit2
            // 
            resources.ApplyResources(textEdit2, "textEdit2");
            textEdit2.DataBindings.Add(new Binding("EditValue", taxRateBindingSource, "LegalDescription", true));
            textEdit2.Name = "textEdit2";
            textEdit2.StyleController = layoutControl2;
            // 
            // checkEdit1
            // 
            resources.ApplyResources(checkEdit1, "checkEdit1");
            checkEdit1.DataBindings.Add(new Binding("EditValue", taxRateBindingSource, "IsDefault", true));
            checkEdit1.Name = "checkEdit1";
            checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            checkEdit1.Properties.DisplayValueChecked = resources.GetString("checkEdit1.Properties.DisplayValueChecked");
            checkEdit1.Properties.DisplayValueGrayed = resources.GetString("checkEdit1.Properties.DisplayValueGrayed");
            checkEdit1.Properties.DisplayValueUnchecked = resources.GetString("checkEdit1.Properties.DisplayValueUnchecked");
            checkEdit1.Properties.GlyphVerticalAlignment = (DevExpress.Utils.VertAlignment)resources.GetObject("checkEdit1.Properties.GlyphVerticalAlignment");
            checkEdit1.StyleController = layoutControl2;
            // 
            // textEdit1
            // 
            resources.ApplyResources(textEdit1, "textEdit1");
            textEdit1.DataBindings.Add(new Binding("EditValue", taxRateBindingSource, "ExternalReference", true));
            textEdit1.Name = "textEdit1";
            textEdit1.StyleController = layoutControl2;
            // 
            // nameTextBox
            // 
            resources.ApplyResources(nameTextBox, "nameTextBox");
            nameTextBox.DataBindings.Add(new Binding("EditValue", taxRateBindingSource, "Name", true));
            nameTextBox.Name = "nameTextBox";
            nameTextBox.StyleController = layoutControl2;
            nameTextBox.EditValueChanged += new EventHandler(nameTextBox_EditValueChanged);
            // 
            // valTextBox
            // 
            resources.ApplyResources(valTextBox, "valTextBox");
            valTextBox.DataBindings.Add(new Binding("EditValue", taxRateBindingSource, "Value", true));
            valTextBox.Name = "valTextBox";
            valTextBox.Properties.Mask.EditMask = resources.GetString("valTextBox.Properties.Mask.EditMask");
            valTextBox.Properties.Mask.MaskType = (MaskType)resources.GetObject("valTextBox.Properties.Mask.MaskType");
            valTextBox.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("valTextBox.Properties.Mask.UseMaskAsDisplayFormat");
            valTextBox.StyleController = layoutControl2;
            valTextBox.EditValueChanged += new EventHandler(valTextBox_EditValueChanged);
            // 
            // lookUpEdit1
            // 
            resources.ApplyResources(lookUpEdit1, "lookUpEdit1");
            lookUpEdit1.DataBindings.Add(new Binding("EditValue", taxRateBindingSource, "TaxRateLegalType", true));
            lookUpEdit1.Name = "lookUpEdit1";
            lookUpEdit1.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("lookUpEdit1.Properties.Buttons"))});
            lookUpEdit1.StyleController = layoutControl2;
            lookUpEdit1.EditValueChanged += new EventHandler(lookUpEdit1_EditValueChanged);
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem4,
                layoutControlItem6,
                layoutControlItem5});
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(416, 206);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = nameTextBox;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(396, 30);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem1.TextSize = new Size(143, 13);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = valTextBox;
            layoutControlItem2.Location = new Point(0, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(396, 30);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem2.TextSize = new Size(143, 13);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = textEdit1;
            layoutControlItem3.Location = new Point(0, 60);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(396, 30);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem3.TextSize = new Size(143, 13);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = checkEdit1;
            layoutControlItem4.Location = new Point(0, 90);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(396, 29);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = lookUpEdit1;
            layoutControlItem5.Location = new Point(0, 119);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(396, 28);
            layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem5.TextSize = new Size(143, 13);
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Control = textEdit2;
            layoutControlItem6.Location = new Point(0, 147);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(396, 39);
            layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem6.TextSize = new Size(143, 13);
            // 
            // taxRateBindingSource
            // 
            taxRateBindingSource.DataSource = typeof(TaxRateDto);
            // 
            // TaxRateEditView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl2);
            Name = "TaxRateEditView";
            ((ISupportInitialize)defaultBindingSource).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)textEdit2.Properties).EndInit();
            ((ISupportInitialize)checkEdit1.Properties).EndInit();
            ((ISupportInitialize)textEdit1.Properties).EndInit();
            ((ISupportInitialize)nameTextBox.Properties).EndInit();
            ((ISupportInitialize)valTextBox.Properties).EndInit();
            ((ISupportInitialize)lookUpEdit1.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)taxRateBindingSource).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            ResumeLayout(false);
        }
    }
}
