/*
 * An edit view for a material group DTO. Three text editors are bound to its Reference, Name and
 * Description through a BindingSource and placed in a DevExpress layout control. The constructor
 * passes that BindingSource to the base view as its default source. The overridden hooks do the
 * work: validation requires Reference and Name, save creates the group through the API client and
 * keeps the returned id, and update sends the current id with the data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Materials
{
    public class MaterialGroupEditView : BaseEditView<MaterialGroupDto>
    {
        private IContainer components;

        private TextEdit textEditDescription;

        private TextEdit textEditName;

        private BindingSource materialGroupBindingSource;

        private LayoutControl layoutControl2;

        private LayoutControlGroup layoutControlGroup2;

        private LayoutControlItem layoutControlItem1;

        private LayoutControlItem layoutControlItem2;

        private LayoutControlItem layoutControlItem3;

        private LayoutControlItem layoutControlItem4;

        private TextEdit textEditReference;

        private LayoutControlItem layoutControlItem5;

        public MaterialGroupEditView()
        {
            InitializeComponent();
            // This must come after InitializeComponent, which creates the binding source; assigned
            // any earlier, it would be null.
            defaultBindingSource = materialGroupBindingSource;
            Text = Resources.Captions.MaterialGroup;
        }

        protected override async Task PerformSaveAsync()
        {
            var dto = DataSource;

            // The id returned by Create is written onto the object read from DataSource, so a
            // later update targets the new record.
            dto.Id = await ClientProvider.Provide<IMaterialGroupClient>()
                .Create(DataSource);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IMaterialGroupClient>()
                .Update(DataSource.Id, DataSource);
        }

        protected override Task PerformValidateViewAsync()
        {
            // Description is not checked, so it may be left empty.
            ValidateValueIsNotEmpty(textEditReference);
            ValidateValueIsNotEmpty(textEditName);

            return Task.CompletedTask;
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The binding source was created with components as its container, so it is released
            // here.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(MaterialGroupEditView));
            layoutControl2 = new LayoutControl();
            textEditReference = new TextEdit();
            materialGroupBindingSource = new BindingSource(components);
            textEditName = new TextEdit();
            textEditDescription = new TextEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            ((ISupportInitialize) defaultBindingSource).BeginInit();
            ((ISupportInitialize) layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize) textEditReference.Properties).BeginInit();
            ((ISupportInitialize) materialGroupBindingSource).BeginInit();
            ((ISupportInitialize) textEditName.Properties).BeginInit();
            ((ISupportInitialize) textEditDescription.Properties).BeginInit();
            ((ISupportInitialize) layoutControlGroup2).BeginInit();
            ((ISupportInitialize) layoutControlItem1).BeginInit();
            ((ISupportInitialize) layoutControlItem2).BeginInit();
            ((ISupportInitialize) layoutControlItem5).BeginInit();
            ((ISupportInitialize) layoutControlItem3).BeginInit();
            ((ISupportInitialize) layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Appearance.DisabledLayoutGroupCaption.FontSizeDelta =
                (int) resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.FontSizeDelta");
            layoutControl2.Appearance.DisabledLayoutGroupCaption.FontStyleDelta =
                (FontStyle) resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.FontStyleDelta");
            layoutControl2.Appearance.DisabledLayoutGroupCaption.GradientMode =
                (LinearGradientMode) resources.GetObject(
                    "layoutControl2.Appearance.DisabledLayoutGroupCaption.GradientMode");
            layoutControl2.Appearance.DisabledLayoutGroupCaption.Image =
                (Image) resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.Image");
            layoutControl2.Appearance.DisabledLayoutItem.FontSizeDelta =
                (int) resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.FontSizeDelta");
            layoutControl2.Appearance.DisabledLayoutItem.FontStyleDelta =
                (FontStyle) resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.FontStyleDelta");
            layoutControl2.Appearance.DisabledLayoutItem.GradientMode =
                (LinearGradientMode) resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.GradientMode");
            layoutControl2.Appearance.DisabledLayoutItem.Image =
                (Image) resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.Image");
            layoutControl2.Controls.Add(textEditReference);
            layoutControl2.Controls.Add(textEditName);
            layoutControl2.Controls.Add(textEditDescription);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsPrint.AppearanceGroupCaption.FontSizeDelta =
                (int) resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.FontSizeDelta");
            layoutControl2.OptionsPrint.AppearanceGroupCaption.FontStyleDelta =
                (FontStyle) resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.FontStyleDelta");
            layoutControl2.OptionsPrint.AppearanceGroupCaption.GradientMode =
                (LinearGradientMode) resources.GetObject(
                    "layoutControl2.OptionsPrint.AppearanceGroupCaption.GradientMode");
            layoutControl2.OptionsPrint.AppearanceGroupCaption.Image =
                (Image) resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.Image");
            layoutControl2.OptionsPrint.AppearanceItemCaption.FontSizeDelta =
                (int) resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.FontSizeDelta");
            layoutControl2.OptionsPrint.AppearanceItemCaption.FontStyleDelta =
                (FontStyle) resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.FontStyleDelta");
            layoutControl2.OptionsPrint.AppearanceItemCaption.GradientMode =
                (LinearGradientMode) resources.GetObject(
                    "layoutControl2.OptionsPrint.AppearanceItemCaption.GradientMode");
            layoutControl2.OptionsPrint.AppearanceItemCaption.Image =
                (Image) resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.Image");
            layoutControl2.Root = layoutControlGroup2;
            // 
            // textEditReference
            // 
            resources.ApplyResources(textEditReference, "textEditReference");
            textEditReference.DataBindings.Add(new Binding("EditValue", materialGroupBindingSource, "Reference", true));
            textEditReference.Name = "textEditReference";
            textEditReference.Properties.AccessibleDescription =
                resources.GetString("textEditReference.Properties.AccessibleDescription");
            textEditReference.Properties.AccessibleName =
                resources.GetString("textEditReference.Properties.AccessibleName");
            textEditReference.Properties.AutoHeight = (bool) resources.GetObject("textEditReference.Properties.AutoHeight");
            textEditReference.Properties.Mask.AutoComplete =
                (DevExpress.XtraEditors.Mask.AutoCompleteType) resources.GetObject(
                    "textEditReference.Properties.Mask.AutoComplete");
            textEditReference.Properties.Mask.BeepOnError =
                (bool) resources.GetObject("textEditReference.Properties.Mask.BeepOnError");
            textEditReference.Properties.Mask.EditMask =
                resources.GetString("textEditReference.Properties.Mask.EditMask");
            textEditReference.Properties.Mask.IgnoreMaskBlank =
                (bool) resources.GetObject("textEditReference.Properties.Mask.IgnoreMaskBlank");
            textEditReference.Properties.Mask.MaskType =
                (DevExpress.XtraEditors.Mask.MaskType) resources.GetObject(
                    "textEditReference.Properties.Mask.MaskType");
            textEditReference.Properties.Mask.PlaceHolder =
                (char) resources.GetObject("textEditReference.Properties.Mask.PlaceHolder");
            textEditReference.Properties.Mask.SaveLiteral =
                (bool) resources.GetObject("textEditReference.Properties.Mask.SaveLiteral");
            textEditReference.Properties.Mask.ShowPlaceHolders =
                (bool) resources.GetObject("textEditReference.Properties.Mask.ShowPlaceHolders");
            textEditReference.Properties.Mask.UseMaskAsDisplayFormat =
                (bool) resources.GetObject("textEditReference.Properties.Mask.UseMaskAsDisplayFormat");
            textEditReference.Properties.NullValuePrompt =
                resources.GetString("textEditReference.Properties.NullValuePrompt");
            textEditReference.Properties.NullValuePromptShowForEmptyValue =
                (bool) resources.GetObject("textEditReference.Properties.NullValuePromptShowForEmptyValue");
            textEditReference.StyleController = layoutControl2;
            // 
            // materialGroupBindingSource
            // 
            materialGroupBindingSource.DataSource = typeof(MaterialGroupDto);
            // 
            // textEditName
            // 
            resources.ApplyResources(textEditName, "textEditName");
            textEditName.DataBindings.Add(new Binding("EditValue", materialGroupBindingSource, "Name", true));
            textEditName.Name = "textEditName";
            textEditName.Properties.AccessibleDescription =
                resources.GetString("textEditName.Properties.AccessibleDescription");
            textEditName.Properties.AccessibleName = resources.GetString("textEditName.Properties.AccessibleName");
            textEditName.Properties.AutoHeight = (bool) resources.GetObject("textEditName.Properties.AutoHeight");
            textEditName.Properties.Mask.AutoComplete =
                (DevExpress.XtraEditors.Mask.AutoCompleteType) resources.GetObject(
                    "textEditName.Properties.Mask.AutoComplete");
            textEditName.Properties.Mask.BeepOnError =
                (bool) resources.GetObject("textEditName.Properties.Mask.BeepOnError");
            textEditName.Properties.Mask.EditMask = resources.GetString("textEditName.Properties.Mask.EditMask");
            textEditName.Properties.Mask.IgnoreMaskBlank =
                (bool) resources.GetObject("textEditName.Properties.Mask.IgnoreMaskBlank");
            textEditName.Properties.Mask.MaskType =
                (DevExpress.XtraEditors.Mask.MaskType) resources.GetObject("textEditName.Properties.Mask.MaskType");
            textEditName.Properties.Mask.PlaceHolder =
                (char) resources.GetObject("textEditName.Properties.Mask.PlaceHolder");
            textEditName.Properties.Mask.SaveLiteral =
                (bool) resources.GetObject("textEditName.Properties.Mask.SaveLiteral");
            textEditName.Properties.Mask.ShowPlaceHolders =
                (bool) resources.GetObject("textEditName.Properties.Mask.ShowPlaceHolders");
            textEditName.Properties.Mask.UseMaskAsDisplayFormat =
                (bool) resources.GetObject("textEditName.Properties.Mask.UseMaskAsDisplayFormat");
            textEditName.Properties.NullValuePrompt = resources.GetString("textEditName.Properties.NullValuePrompt");
            textEditName.Properties.NullValuePromptShowForEmptyValue =
                (bool) resources.GetObject("textEditName.Properties.NullValuePromptShowForEmptyValue");
            textEditName.StyleController = layoutControl2;
            // 
            // textEditDescription
            // 
            resources.ApplyResources(textEditDescription, "textEditDescription");
            textEditDescription.DataBindings.Add(new Binding("EditValue", materialGroupBindingSource, "Description", true));
            textEditDescription.Name = "textEditDescription";
            textEditDescription.Properties.AccessibleDescription =
                resources.GetString("textEditDescription.Properties.AccessibleDescription");
            textEditDescription.Properties.AccessibleName =
                resources.GetString("textEditDescription.Properties.AccessibleName");
            textEditDescription.Properties.AutoHeight = (bool) resources.GetObject("textEditDescription.Properties.AutoHeight");
            textEditDescription.Properties.Mask.AutoComplete =
                (DevExpress.XtraEditors.Mask.AutoCompleteType) resources.GetObject(
                    "textEditDescription.Properties.Mask.AutoComplete");
            textEditDescription.Properties.Mask.BeepOnError =
                (bool) resources.GetObject("textEditDescription.Properties.Mask.BeepOnError");
            textEditDescription.Properties.Mask.EditMask =
                resources.GetString("textEditDescription.Properties.Mask.EditMask");
            textEditDescription.Properties.Mask.IgnoreMaskBlank =
                (bool) resources.GetObject("textEditDescription.Properties.Mask.IgnoreMaskBlank");
            textEditDescription.Properties.Mask.MaskType =
                (DevExpress.XtraEditors.Mask.MaskType) resources.GetObject(
                    "textEditDescription.Properties.Mask.MaskType");
            textEditDescription.Properties.Mask.PlaceHolder =
                (char) resources.GetObject("textEditDescription.Properties.Mask.PlaceHolder");
            textEditDescription.Properties.Mask.SaveLiteral =
                (bool) resources.GetObject("textEditDescription.Properties.Mask.SaveLiteral");
            textEditDescription.Properties.Mask.ShowPlaceHolders =
                (bool) resources.GetObject("textEditDescription.Properties.Mask.ShowPlaceHolders");
            textEditDescription.Properties.Mask.UseMaskAsDisplayFormat =
                (bool) resources.GetObject("textEditDescription.Properties.Mask.UseMaskAsDisplayFormat");
            textEditDescription.Properties.NullValuePrompt =
                resources.GetString("textEditDescription.Properties.NullValuePrompt");
            textEditDescription.Properties.NullValuePromptShowForEmptyValue =
                (bool) resources.GetObject("textEditDescription.Properties.NullValuePromptShowForEmptyValue");
            textEditDescription.StyleController = layoutControl2;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.BackgroundImageOptions.ImageIndex =
                (int) resources.GetObject("layoutControlGroup2.BackgroundImageOptions.ImageIndex");
            layoutControlGroup2.CaptionImageOptions.ImageIndex =
                (int) resources.GetObject("layoutControlGroup2.CaptionImageOptions.ImageIndex");
            layoutControlGroup2.ContentImageOptions.ImageIndex =
                (int) resources.GetObject("layoutControlGroup2.ContentImageOptions.ImageIndex");
            resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
                {layoutControlItem1, layoutControlItem2, layoutControlItem5});
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(401, 114);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = textEditName;
            layoutControlItem1.ImageOptions.ImageIndex = (int) resources.GetObject("layoutControlItem1.ImageOptions.ImageIndex");
            layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(381, 30);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem1.TextSize = new System.Drawing.Size(32, 13);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = textEditDescription;
            layoutControlItem2.ImageOptions.ImageIndex =
                (int) resources.GetObject("layoutControlItem2.ImageOptions.ImageIndex");
            layoutControlItem2.Location = new System.Drawing.Point(0, 60);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(381, 34);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem2.TextSize = new System.Drawing.Size(32, 13);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = textEditReference;
            layoutControlItem5.ImageOptions.ImageIndex =
                (int) resources.GetObject("layoutControlItem5.ImageOptions.ImageIndex");
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(381, 30);
            layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem5.TextSize = new System.Drawing.Size(32, 13);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = textEditName;
            layoutControlItem3.ImageOptions.ImageIndex = (int) resources.GetObject("layoutControlItem3.ImageOptions.ImageIndex");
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
            layoutControlItem4.ImageOptions.ImageIndex = (int) resources.GetObject("layoutControlItem4.ImageOptions.ImageIndex");
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem1";
            layoutControlItem4.Size = new System.Drawing.Size(396, 30);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            layoutControlItem4.TextSize = new System.Drawing.Size(40, 13);
            // 
            // this (MaterialGroupEditView)
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl2);
            Name = "MaterialGroupEditView";
            ((ISupportInitialize) defaultBindingSource).EndInit();
            ((ISupportInitialize) layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize) textEditReference.Properties).EndInit();
            ((ISupportInitialize) materialGroupBindingSource).EndInit();
            ((ISupportInitialize) textEditName.Properties).EndInit();
            ((ISupportInitialize) textEditDescription.Properties).EndInit();
            ((ISupportInitialize) layoutControlGroup2).EndInit();
            ((ISupportInitialize) layoutControlItem1).EndInit();
            ((ISupportInitialize) layoutControlItem2).EndInit();
            ((ISupportInitialize) layoutControlItem5).EndInit();
            ((ISupportInitialize) layoutControlItem3).EndInit();
            ((ISupportInitialize) layoutControlItem4).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
