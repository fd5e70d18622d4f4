namespace ZalmeMex.Views.Users.ListLayout
{
    partial class CustomLineFunctionEditView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupLine = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditRemoveEmptyChildren = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemRemoveEmptyChildren = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrder = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditValue = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditPercentWidth = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemPercentWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditBackColor = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemBackColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditFrontColor = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemFrontColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditFontSize = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemFontSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditAlignText = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemAlignText = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRemoveEmptyChildren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoveEmptyChildren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPercentWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPercentWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFrontColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrontColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAlignText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlignText)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.CustomLineFunctionDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditRemoveEmptyChildren);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.spinEditOrder);
            this.layoutControl.Controls.Add(this.textEditValue);
            this.layoutControl.Controls.Add(this.spinEditPercentWidth);
            this.layoutControl.Controls.Add(this.textEditBackColor);
            this.layoutControl.Controls.Add(this.textEditFrontColor);
            this.layoutControl.Controls.Add(this.spinEditFontSize);
            this.layoutControl.Controls.Add(this.lookUpEditAlignText);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(400, 296);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupLine});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(400, 296);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // checkEditRemoveEmptyChildren
            // 
            this.checkEditRemoveEmptyChildren.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "RemoveEmptyChildren", true));
            this.checkEditRemoveEmptyChildren.Name = "checkEditRemoveEmptyChildren";
            this.checkEditRemoveEmptyChildren.Properties.Caption = "Remove empty children";
            this.checkEditRemoveEmptyChildren.StyleController = this.layoutControl;
            // 
            // layoutControlItemRemoveEmptyChildren
            // 
            this.layoutControlItemRemoveEmptyChildren.Control = this.checkEditRemoveEmptyChildren;
            this.layoutControlItemRemoveEmptyChildren.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRemoveEmptyChildren.Name = "layoutControlItemRemoveEmptyChildren";
            this.layoutControlItemRemoveEmptyChildren.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemRemoveEmptyChildren.TextVisible = false;
            // 
            // textEditName
            // 
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Name", true));
            this.textEditName.Name = "textEditName";
            this.textEditName.StyleController = this.layoutControl;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditName;
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemName.Text = ZalmeMex.Resources.Captions.Name;
            // 
            // spinEditOrder
            // 
            this.spinEditOrder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Order", true));
            this.spinEditOrder.Name = "spinEditOrder";
            this.spinEditOrder.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrder
            // 
            this.layoutControlItemOrder.Control = this.spinEditOrder;
            this.layoutControlItemOrder.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemOrder.Name = "layoutControlItemOrder";
            this.layoutControlItemOrder.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrder.Text = "Order";
            // 
            // textEditValue
            // 
            this.textEditValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Value", true));
            this.textEditValue.Name = "textEditValue";
            this.textEditValue.StyleController = this.layoutControl;
            // 
            // layoutControlItemValue
            // 
            this.layoutControlItemValue.Control = this.textEditValue;
            this.layoutControlItemValue.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemValue.Name = "layoutControlItemValue";
            this.layoutControlItemValue.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemValue.Text = "Value";
            // 
            // spinEditPercentWidth
            // 
            this.spinEditPercentWidth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PercentWidth", true));
            this.spinEditPercentWidth.Name = "spinEditPercentWidth";
            this.spinEditPercentWidth.StyleController = this.layoutControl;
            // 
            // layoutControlItemPercentWidth
            // 
            this.layoutControlItemPercentWidth.Control = this.spinEditPercentWidth;
            this.layoutControlItemPercentWidth.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemPercentWidth.Name = "layoutControlItemPercentWidth";
            this.layoutControlItemPercentWidth.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPercentWidth.Text = "Percent width";
            // 
            // textEditBackColor
            // 
            this.textEditBackColor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "BackColor", true));
            this.textEditBackColor.Name = "textEditBackColor";
            this.textEditBackColor.StyleController = this.layoutControl;
            // 
            // layoutControlItemBackColor
            // 
            this.layoutControlItemBackColor.Control = this.textEditBackColor;
            this.layoutControlItemBackColor.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemBackColor.Name = "layoutControlItemBackColor";
            this.layoutControlItemBackColor.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemBackColor.Text = "Back color";
            // 
            // textEditFrontColor
            // 
            this.textEditFrontColor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FrontColor", true));
            this.textEditFrontColor.Name = "textEditFrontColor";
            this.textEditFrontColor.StyleController = this.layoutControl;
            // 
            // layoutControlItemFrontColor
            // 
            this.layoutControlItemFrontColor.Control = this.textEditFrontColor;
            this.layoutControlItemFrontColor.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemFrontColor.Name = "layoutControlItemFrontColor";
            this.layoutControlItemFrontColor.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFrontColor.Text = "Front color";
            // 
            // spinEditFontSize
            // 
            this.spinEditFontSize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FontSize", true));
            this.spinEditFontSize.Name = "spinEditFontSize";
            this.spinEditFontSize.StyleController = this.layoutControl;
            // 
            // layoutControlItemFontSize
            // 
            this.layoutControlItemFontSize.Control = this.spinEditFontSize;
            this.layoutControlItemFontSize.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemFontSize.Name = "layoutControlItemFontSize";
            this.layoutControlItemFontSize.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFontSize.Text = "Font size";
            // 
            // lookUpEditAlignText
            // 
            this.lookUpEditAlignText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "AlignText", true));
            this.lookUpEditAlignText.Name = "lookUpEditAlignText";
            this.lookUpEditAlignText.StyleController = this.layoutControl;
            // 
            // layoutControlItemAlignText
            // 
            this.layoutControlItemAlignText.Control = this.lookUpEditAlignText;
            this.layoutControlItemAlignText.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemAlignText.Name = "layoutControlItemAlignText";
            this.layoutControlItemAlignText.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAlignText.Text = "Align text";
            // 
            // layoutControlGroupLine
            // 
            this.layoutControlGroupLine.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRemoveEmptyChildren,
            this.layoutControlItemName,
            this.layoutControlItemOrder,
            this.layoutControlItemValue,
            this.layoutControlItemPercentWidth,
            this.layoutControlItemBackColor,
            this.layoutControlItemFrontColor,
            this.layoutControlItemFontSize,
            this.layoutControlItemAlignText});
            this.layoutControlGroupLine.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupLine.Name = "layoutControlGroupLine";
            this.layoutControlGroupLine.Size = new System.Drawing.Size(380, 276);
            this.layoutControlGroupLine.Text = "Line";
            // 
            // CustomLineFunctionEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "CustomLineFunctionEditView";
            this.Size = new System.Drawing.Size(400, 296);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRemoveEmptyChildren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoveEmptyChildren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPercentWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPercentWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFrontColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrontColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAlignText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlignText)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLine;
        private DevExpress.XtraEditors.CheckEdit checkEditRemoveEmptyChildren;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRemoveEmptyChildren;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.SpinEdit spinEditOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrder;
        private DevExpress.XtraEditors.TextEdit textEditValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemValue;
        private DevExpress.XtraEditors.SpinEdit spinEditPercentWidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPercentWidth;
        private DevExpress.XtraEditors.TextEdit textEditBackColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBackColor;
        private DevExpress.XtraEditors.TextEdit textEditFrontColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFrontColor;
        private DevExpress.XtraEditors.SpinEdit spinEditFontSize;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFontSize;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAlignText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlignText;
    }
}
