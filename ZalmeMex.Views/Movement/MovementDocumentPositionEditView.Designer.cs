namespace ZalmeMex.Views.Movement
{
    partial class MovementDocumentPositionEditView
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
            this.labelControlMaterial = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditMaterial = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlPlannedQuantity = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPlannedQuantity = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlSourcePlace = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditSourcePlace = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlDestinationPlace = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditDestinationPlace = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlLogisticUnitReference = new DevExpress.XtraEditors.LabelControl();
            this.textEditLogisticUnitReference = new DevExpress.XtraEditors.TextEdit();
            this.labelControlUserComment = new DevExpress.XtraEditors.LabelControl();
            this.memoEditUserComment = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPlannedQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSourcePlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDestinationPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogisticUnitReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.MovementService.MovementDocumentPositionDto);
            // 
            // labelControlMaterial
            // 
            this.labelControlMaterial.Location = new System.Drawing.Point(12, 15);
            this.labelControlMaterial.Name = "labelControlMaterial";
            this.labelControlMaterial.Size = new System.Drawing.Size(150, 16);
            this.labelControlMaterial.Text = ZalmeMex.Resources.Captions.Material;
            // 
            // buttonEditMaterial
            // 
            this.buttonEditMaterial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Material.Name", true));
            this.buttonEditMaterial.Location = new System.Drawing.Point(170, 12);
            this.buttonEditMaterial.Name = "buttonEditMaterial";
            this.buttonEditMaterial.Size = new System.Drawing.Size(298, 22);
            this.buttonEditMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditMaterial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditMaterialOnButtonClick);
            // 
            // labelControlPlannedQuantity
            // 
            this.labelControlPlannedQuantity.Location = new System.Drawing.Point(12, 45);
            this.labelControlPlannedQuantity.Name = "labelControlPlannedQuantity";
            this.labelControlPlannedQuantity.Size = new System.Drawing.Size(150, 16);
            this.labelControlPlannedQuantity.Text = ZalmeMex.Resources.Captions.Quantity;
            // 
            // spinEditPlannedQuantity
            // 
            this.spinEditPlannedQuantity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PlannedQuantity", true));
            this.spinEditPlannedQuantity.Location = new System.Drawing.Point(170, 42);
            this.spinEditPlannedQuantity.Name = "spinEditPlannedQuantity";
            this.spinEditPlannedQuantity.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlSourcePlace
            // 
            this.labelControlSourcePlace.Location = new System.Drawing.Point(12, 75);
            this.labelControlSourcePlace.Name = "labelControlSourcePlace";
            this.labelControlSourcePlace.Size = new System.Drawing.Size(150, 16);
            this.labelControlSourcePlace.Text = "Source place";
            // 
            // buttonEditSourcePlace
            // 
            this.buttonEditSourcePlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "SourcePlace.Reference", true));
            this.buttonEditSourcePlace.Location = new System.Drawing.Point(170, 72);
            this.buttonEditSourcePlace.Name = "buttonEditSourcePlace";
            this.buttonEditSourcePlace.Size = new System.Drawing.Size(298, 22);
            this.buttonEditSourcePlace.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditSourcePlace.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditSourcePlaceOnButtonClick);
            // 
            // labelControlDestinationPlace
            // 
            this.labelControlDestinationPlace.Location = new System.Drawing.Point(12, 105);
            this.labelControlDestinationPlace.Name = "labelControlDestinationPlace";
            this.labelControlDestinationPlace.Size = new System.Drawing.Size(150, 16);
            this.labelControlDestinationPlace.Text = "Destination place";
            // 
            // buttonEditDestinationPlace
            // 
            this.buttonEditDestinationPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DestinationPlace.Reference", true));
            this.buttonEditDestinationPlace.Location = new System.Drawing.Point(170, 102);
            this.buttonEditDestinationPlace.Name = "buttonEditDestinationPlace";
            this.buttonEditDestinationPlace.Size = new System.Drawing.Size(298, 22);
            this.buttonEditDestinationPlace.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditDestinationPlace.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditDestinationPlaceOnButtonClick);
            // 
            // labelControlLogisticUnitReference
            // 
            this.labelControlLogisticUnitReference.Location = new System.Drawing.Point(12, 135);
            this.labelControlLogisticUnitReference.Name = "labelControlLogisticUnitReference";
            this.labelControlLogisticUnitReference.Size = new System.Drawing.Size(150, 16);
            this.labelControlLogisticUnitReference.Text = "Logistic unit";
            // 
            // textEditLogisticUnitReference
            // 
            this.textEditLogisticUnitReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "LogisticUnitReference", true));
            this.textEditLogisticUnitReference.Location = new System.Drawing.Point(170, 132);
            this.textEditLogisticUnitReference.Name = "textEditLogisticUnitReference";
            this.textEditLogisticUnitReference.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlUserComment
            // 
            this.labelControlUserComment.Location = new System.Drawing.Point(12, 165);
            this.labelControlUserComment.Name = "labelControlUserComment";
            this.labelControlUserComment.Size = new System.Drawing.Size(150, 16);
            this.labelControlUserComment.Text = ZalmeMex.Resources.Captions.UserComment;
            // 
            // memoEditUserComment
            // 
            this.memoEditUserComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "UserComment", true));
            this.memoEditUserComment.Location = new System.Drawing.Point(170, 162);
            this.memoEditUserComment.Name = "memoEditUserComment";
            this.memoEditUserComment.Size = new System.Drawing.Size(298, 48);
            // 
            // MovementDocumentPositionEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(480, 222);
            this.Controls.Add(this.labelControlMaterial);
            this.Controls.Add(this.buttonEditMaterial);
            this.Controls.Add(this.labelControlPlannedQuantity);
            this.Controls.Add(this.spinEditPlannedQuantity);
            this.Controls.Add(this.labelControlSourcePlace);
            this.Controls.Add(this.buttonEditSourcePlace);
            this.Controls.Add(this.labelControlDestinationPlace);
            this.Controls.Add(this.buttonEditDestinationPlace);
            this.Controls.Add(this.labelControlLogisticUnitReference);
            this.Controls.Add(this.textEditLogisticUnitReference);
            this.Controls.Add(this.labelControlUserComment);
            this.Controls.Add(this.memoEditUserComment);
            this.Name = "MovementDocumentPositionEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPlannedQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSourcePlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDestinationPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogisticUnitReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlMaterial;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaterial;
        private DevExpress.XtraEditors.LabelControl labelControlPlannedQuantity;
        private DevExpress.XtraEditors.SpinEdit spinEditPlannedQuantity;
        private DevExpress.XtraEditors.LabelControl labelControlSourcePlace;
        private DevExpress.XtraEditors.ButtonEdit buttonEditSourcePlace;
        private DevExpress.XtraEditors.LabelControl labelControlDestinationPlace;
        private DevExpress.XtraEditors.ButtonEdit buttonEditDestinationPlace;
        private DevExpress.XtraEditors.LabelControl labelControlLogisticUnitReference;
        private DevExpress.XtraEditors.TextEdit textEditLogisticUnitReference;
        private DevExpress.XtraEditors.LabelControl labelControlUserComment;
        private DevExpress.XtraEditors.MemoEdit memoEditUserComment;
    }
}
