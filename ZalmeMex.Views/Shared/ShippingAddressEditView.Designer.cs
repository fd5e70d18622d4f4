namespace ZalmeMex.Views.Shared
{
    partial class ShippingAddressEditView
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
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlStreet = new DevExpress.XtraEditors.LabelControl();
            this.textEditStreet = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPostalCode = new DevExpress.XtraEditors.LabelControl();
            this.textEditPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCity = new DevExpress.XtraEditors.LabelControl();
            this.textEditCity = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCountry = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlContactPerson = new DevExpress.XtraEditors.LabelControl();
            this.textEditContactPerson = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditPhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEmail = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControlUserComment = new DevExpress.XtraEditors.LabelControl();
            this.memoEditUserComment = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContactPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.ShippingAddressDto);
            // 
            // labelControlName
            // 
            this.labelControlName.Location = new System.Drawing.Point(12, 15);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(150, 16);
            this.labelControlName.Text = ZalmeMex.Resources.Captions.Name;
            // 
            // textEditName
            // 
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Name", true));
            this.textEditName.Location = new System.Drawing.Point(170, 12);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlStreet
            // 
            this.labelControlStreet.Location = new System.Drawing.Point(12, 45);
            this.labelControlStreet.Name = "labelControlStreet";
            this.labelControlStreet.Size = new System.Drawing.Size(150, 16);
            this.labelControlStreet.Text = ZalmeMex.Resources.Captions.Street;
            // 
            // textEditStreet
            // 
            this.textEditStreet.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Street", true));
            this.textEditStreet.Location = new System.Drawing.Point(170, 42);
            this.textEditStreet.Name = "textEditStreet";
            this.textEditStreet.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlPostalCode
            // 
            this.labelControlPostalCode.Location = new System.Drawing.Point(12, 75);
            this.labelControlPostalCode.Name = "labelControlPostalCode";
            this.labelControlPostalCode.Size = new System.Drawing.Size(150, 16);
            this.labelControlPostalCode.Text = ZalmeMex.Resources.Captions.PostalCode;
            // 
            // textEditPostalCode
            // 
            this.textEditPostalCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PostalCode", true));
            this.textEditPostalCode.Location = new System.Drawing.Point(170, 72);
            this.textEditPostalCode.Name = "textEditPostalCode";
            this.textEditPostalCode.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlCity
            // 
            this.labelControlCity.Location = new System.Drawing.Point(12, 105);
            this.labelControlCity.Name = "labelControlCity";
            this.labelControlCity.Size = new System.Drawing.Size(150, 16);
            this.labelControlCity.Text = ZalmeMex.Resources.Captions.City;
            // 
            // textEditCity
            // 
            this.textEditCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "City", true));
            this.textEditCity.Location = new System.Drawing.Point(170, 102);
            this.textEditCity.Name = "textEditCity";
            this.textEditCity.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlCountry
            // 
            this.labelControlCountry.Location = new System.Drawing.Point(12, 135);
            this.labelControlCountry.Name = "labelControlCountry";
            this.labelControlCountry.Size = new System.Drawing.Size(150, 16);
            this.labelControlCountry.Text = ZalmeMex.Resources.Captions.Country;
            // 
            // lookUpEditCountry
            // 
            this.lookUpEditCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Country", true));
            this.lookUpEditCountry.Location = new System.Drawing.Point(170, 132);
            this.lookUpEditCountry.Name = "lookUpEditCountry";
            this.lookUpEditCountry.Size = new System.Drawing.Size(298, 22);
            this.lookUpEditCountry.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.LookUpEditCountryOnEditValueChanging);
            // 
            // labelControlContactPerson
            // 
            this.labelControlContactPerson.Location = new System.Drawing.Point(12, 165);
            this.labelControlContactPerson.Name = "labelControlContactPerson";
            this.labelControlContactPerson.Size = new System.Drawing.Size(150, 16);
            this.labelControlContactPerson.Text = ZalmeMex.Resources.Captions.ContactPerson;
            // 
            // textEditContactPerson
            // 
            this.textEditContactPerson.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ContactPerson", true));
            this.textEditContactPerson.Location = new System.Drawing.Point(170, 162);
            this.textEditContactPerson.Name = "textEditContactPerson";
            this.textEditContactPerson.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlPhoneNumber
            // 
            this.labelControlPhoneNumber.Location = new System.Drawing.Point(12, 195);
            this.labelControlPhoneNumber.Name = "labelControlPhoneNumber";
            this.labelControlPhoneNumber.Size = new System.Drawing.Size(150, 16);
            this.labelControlPhoneNumber.Text = ZalmeMex.Resources.Captions.PhoneNumber;
            // 
            // textEditPhoneNumber
            // 
            this.textEditPhoneNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PhoneNumber", true));
            this.textEditPhoneNumber.Location = new System.Drawing.Point(170, 192);
            this.textEditPhoneNumber.Name = "textEditPhoneNumber";
            this.textEditPhoneNumber.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlEmail
            // 
            this.labelControlEmail.Location = new System.Drawing.Point(12, 225);
            this.labelControlEmail.Name = "labelControlEmail";
            this.labelControlEmail.Size = new System.Drawing.Size(150, 16);
            this.labelControlEmail.Text = ZalmeMex.Resources.Captions.Email;
            // 
            // textEditEmail
            // 
            this.textEditEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Email", true));
            this.textEditEmail.Location = new System.Drawing.Point(170, 222);
            this.textEditEmail.Name = "textEditEmail";
            this.textEditEmail.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlUserComment
            // 
            this.labelControlUserComment.Location = new System.Drawing.Point(12, 255);
            this.labelControlUserComment.Name = "labelControlUserComment";
            this.labelControlUserComment.Size = new System.Drawing.Size(150, 16);
            this.labelControlUserComment.Text = ZalmeMex.Resources.Captions.UserComment;
            // 
            // memoEditUserComment
            // 
            this.memoEditUserComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "UserComment", true));
            this.memoEditUserComment.Location = new System.Drawing.Point(170, 252);
            this.memoEditUserComment.Name = "memoEditUserComment";
            this.memoEditUserComment.Size = new System.Drawing.Size(298, 48);
            // 
            // ShippingAddressEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(480, 312);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlStreet);
            this.Controls.Add(this.textEditStreet);
            this.Controls.Add(this.labelControlPostalCode);
            this.Controls.Add(this.textEditPostalCode);
            this.Controls.Add(this.labelControlCity);
            this.Controls.Add(this.textEditCity);
            this.Controls.Add(this.labelControlCountry);
            this.Controls.Add(this.lookUpEditCountry);
            this.Controls.Add(this.labelControlContactPerson);
            this.Controls.Add(this.textEditContactPerson);
            this.Controls.Add(this.labelControlPhoneNumber);
            this.Controls.Add(this.textEditPhoneNumber);
            this.Controls.Add(this.labelControlEmail);
            this.Controls.Add(this.textEditEmail);
            this.Controls.Add(this.labelControlUserComment);
            this.Controls.Add(this.memoEditUserComment);
            this.Name = "ShippingAddressEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContactPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlStreet;
        private DevExpress.XtraEditors.TextEdit textEditStreet;
        private DevExpress.XtraEditors.LabelControl labelControlPostalCode;
        private DevExpress.XtraEditors.TextEdit textEditPostalCode;
        private DevExpress.XtraEditors.LabelControl labelControlCity;
        private DevExpress.XtraEditors.TextEdit textEditCity;
        private DevExpress.XtraEditors.LabelControl labelControlCountry;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCountry;
        private DevExpress.XtraEditors.LabelControl labelControlContactPerson;
        private DevExpress.XtraEditors.TextEdit textEditContactPerson;
        private DevExpress.XtraEditors.LabelControl labelControlPhoneNumber;
        private DevExpress.XtraEditors.TextEdit textEditPhoneNumber;
        private DevExpress.XtraEditors.LabelControl labelControlEmail;
        private DevExpress.XtraEditors.TextEdit textEditEmail;
        private DevExpress.XtraEditors.LabelControl labelControlUserComment;
        private DevExpress.XtraEditors.MemoEdit memoEditUserComment;
    }
}
