namespace ZalmeMex.Views.Attachment
{
    partial class AttachmentEditView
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
            this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditFile = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlComment = new DevExpress.XtraEditors.LabelControl();
            this.memoEditComment = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.AttachmentService.AttachmentDto);
            // 
            // labelControlFile
            // 
            this.labelControlFile.Location = new System.Drawing.Point(12, 15);
            this.labelControlFile.Name = "labelControlFile";
            this.labelControlFile.Size = new System.Drawing.Size(150, 16);
            this.labelControlFile.Text = "File";
            // 
            // buttonEditFile
            // 
            this.buttonEditFile.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Name", true));
            this.buttonEditFile.Location = new System.Drawing.Point(170, 12);
            this.buttonEditFile.Name = "buttonEditFile";
            this.buttonEditFile.Size = new System.Drawing.Size(298, 22);
            this.buttonEditFile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditFileOnButtonClick);
            // 
            // labelControlComment
            // 
            this.labelControlComment.Location = new System.Drawing.Point(12, 45);
            this.labelControlComment.Name = "labelControlComment";
            this.labelControlComment.Size = new System.Drawing.Size(150, 16);
            this.labelControlComment.Text = "Comment";
            // 
            // memoEditComment
            // 
            this.memoEditComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Comment", true));
            this.memoEditComment.Location = new System.Drawing.Point(170, 42);
            this.memoEditComment.Name = "memoEditComment";
            this.memoEditComment.Size = new System.Drawing.Size(298, 80);
            // 
            // AttachmentEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(480, 134);
            this.Controls.Add(this.labelControlFile);
            this.Controls.Add(this.buttonEditFile);
            this.Controls.Add(this.labelControlComment);
            this.Controls.Add(this.memoEditComment);
            this.Name = "AttachmentEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlFile;
        private DevExpress.XtraEditors.ButtonEdit buttonEditFile;
        private DevExpress.XtraEditors.LabelControl labelControlComment;
        private DevExpress.XtraEditors.MemoEdit memoEditComment;
    }
}
