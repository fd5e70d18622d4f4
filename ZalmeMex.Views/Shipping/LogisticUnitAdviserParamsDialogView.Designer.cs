namespace ZalmeMex.Views.Shipping
{
    partial class LogisticUnitAdviserParamsDialogView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControlShippingOrder = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditShippingOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlUnitSearchScope = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditUnitSearchScope = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditAllowExpired = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSubtractReservations = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlWarehouses = new DevExpress.XtraEditors.LabelControl();
            this.checkedListBoxControlWarehouses = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlShippingOrder
            // 
            this.labelControlShippingOrder.Location = new System.Drawing.Point(12, 15);
            this.labelControlShippingOrder.Name = "labelControlShippingOrder";
            this.labelControlShippingOrder.Text = "Kolejność wydawania";
            // 
            // lookUpEditShippingOrder
            // 
            this.lookUpEditShippingOrder.Location = new System.Drawing.Point(160, 12);
            this.lookUpEditShippingOrder.Size = new System.Drawing.Size(212, 22);
            this.lookUpEditShippingOrder.Name = "lookUpEditShippingOrder";
            // 
            // labelControlUnitSearchScope
            // 
            this.labelControlUnitSearchScope.Location = new System.Drawing.Point(12, 43);
            this.labelControlUnitSearchScope.Name = "labelControlUnitSearchScope";
            this.labelControlUnitSearchScope.Text = "Zakres wyszukiwania";
            // 
            // lookUpEditUnitSearchScope
            // 
            this.lookUpEditUnitSearchScope.Location = new System.Drawing.Point(160, 40);
            this.lookUpEditUnitSearchScope.Size = new System.Drawing.Size(212, 22);
            this.lookUpEditUnitSearchScope.Name = "lookUpEditUnitSearchScope";
            // 
            // checkEditAllowExpired
            // 
            this.checkEditAllowExpired.Location = new System.Drawing.Point(12, 70);
            this.checkEditAllowExpired.Size = new System.Drawing.Size(360, 20);
            this.checkEditAllowExpired.Name = "checkEditAllowExpired";
            this.checkEditAllowExpired.Properties.Caption = "Wydawaj przeterminowane";
            // 
            // checkEditSubtractReservations
            // 
            this.checkEditSubtractReservations.Location = new System.Drawing.Point(12, 96);
            this.checkEditSubtractReservations.Size = new System.Drawing.Size(360, 20);
            this.checkEditSubtractReservations.Name = "checkEditSubtractReservations";
            this.checkEditSubtractReservations.Properties.Caption = "Uwzględniaj rezerwacje";
            // 
            // labelControlWarehouses
            // 
            this.labelControlWarehouses.Location = new System.Drawing.Point(12, 126);
            this.labelControlWarehouses.Name = "labelControlWarehouses";
            this.labelControlWarehouses.Text = "Magazyny (brak zaznaczenia - wszystkie)";
            // 
            // checkedListBoxControlWarehouses
            // 
            this.checkedListBoxControlWarehouses.Location = new System.Drawing.Point(12, 146);
            this.checkedListBoxControlWarehouses.Size = new System.Drawing.Size(360, 170);
            this.checkedListBoxControlWarehouses.Name = "checkedListBoxControlWarehouses";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Location = new System.Drawing.Point(166, 326);
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(272, 326);
            this.simpleButtonCancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // LogisticUnitAdviserParamsDialogView
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 366);
            this.Controls.Add(this.labelControlShippingOrder);
            this.Controls.Add(this.lookUpEditShippingOrder);
            this.Controls.Add(this.labelControlUnitSearchScope);
            this.Controls.Add(this.lookUpEditUnitSearchScope);
            this.Controls.Add(this.checkEditAllowExpired);
            this.Controls.Add(this.checkEditSubtractReservations);
            this.Controls.Add(this.labelControlWarehouses);
            this.Controls.Add(this.checkedListBoxControlWarehouses);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.Name = "LogisticUnitAdviserParamsDialogView";
            this.Text = "Parametry wydawania";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlShippingOrder;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditShippingOrder;
        private DevExpress.XtraEditors.LabelControl labelControlUnitSearchScope;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditUnitSearchScope;
        private DevExpress.XtraEditors.CheckEdit checkEditAllowExpired;
        private DevExpress.XtraEditors.CheckEdit checkEditSubtractReservations;
        private DevExpress.XtraEditors.LabelControl labelControlWarehouses;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlWarehouses;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
