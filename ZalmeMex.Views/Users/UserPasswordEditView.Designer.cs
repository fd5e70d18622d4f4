using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
namespace ZalmeMex.Views.Users
{
    partial class UserPasswordEditView
    {
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPasswordEditView));
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl1 = new LayoutControl();
            password2TextEdit = new TextEdit();
            passwordTextEdit = new TextEdit();
            userDtoBindingSource = new BindingSource(components);
            loginTextEdit = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItemPass = new LayoutControlItem();
            layoutControlItemPass2 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)defaultBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(password2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(passwordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)userDtoBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)loginTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPass2).BeginInit();
            SuspendLayout();
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(xtraTabControl1, "xtraTabControl1");
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(layoutControl1);
            xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(xtraTabPage1, "xtraTabPage1");
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(password2TextEdit);
            layoutControl1.Controls.Add(passwordTextEdit);
            layoutControl1.Controls.Add(loginTextEdit);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            // 
            // password2TextEdit
            // 
            resources.ApplyResources(password2TextEdit, "password2TextEdit");
            password2TextEdit.Name = "password2TextEdit";
            password2TextEdit.Properties.Mask.EditMask = resources.GetString("password2TextEdit.Properties.Mask.EditMask");
            password2TextEdit.Properties.NullValuePrompt = resources.GetString("password2TextEdit.Properties.NullValuePrompt");
            password2TextEdit.Properties.PasswordChar = '*';
            password2TextEdit.StyleController = layoutControl1;
            // 
            // passwordTextEdit
            // 
            passwordTextEdit.DataBindings.Add(new Binding("EditValue", userDtoBindingSource, "Password", true));
            resources.ApplyResources(passwordTextEdit, "passwordTextEdit");
            passwordTextEdit.Name = "passwordTextEdit";
            passwordTextEdit.Properties.Mask.EditMask = resources.GetString("passwordTextEdit.Properties.Mask.EditMask");
            passwordTextEdit.Properties.NullValuePrompt = resources.GetString("passwordTextEdit.Properties.NullValuePrompt");
            passwordTextEdit.Properties.PasswordChar = '*';
            passwordTextEdit.StyleController = layoutControl1;
            // 
            // userDtoBindingSource
            // 
            userDtoBindingSource.DataSource = typeof(ServiceInterfaces.UserService.UserDto);
            // 
            // loginTextEdit
            // 
            loginTextEdit.DataBindings.Add(new Binding("EditValue", userDtoBindingSource, "Login", true));
            resources.ApplyResources(loginTextEdit, "loginTextEdit");
            loginTextEdit.Name = "loginTextEdit";
            loginTextEdit.Properties.Mask.EditMask = resources.GetString("loginTextEdit.Properties.Mask.EditMask");
            loginTextEdit.Properties.NullValuePrompt = resources.GetString("loginTextEdit.Properties.NullValuePrompt");
            loginTextEdit.StyleController = layoutControl1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItemPass, layoutControlItemPass2 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(425, 131);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = loginTextEdit;
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(405, 28);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem1.TextSize = new Size(88, 13);
            // 
            // layoutControlItemPass
            // 
            layoutControlItemPass.Control = passwordTextEdit;
            resources.ApplyResources(layoutControlItemPass, "layoutControlItemPass");
            layoutControlItemPass.Location = new Point(0, 28);
            layoutControlItemPass.Name = "layoutControlItemPass";
            layoutControlItemPass.Size = new Size(405, 28);
            layoutControlItemPass.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItemPass.TextSize = new Size(88, 13);
            // 
            // layoutControlItemPass2
            // 
            layoutControlItemPass2.Control = password2TextEdit;
            resources.ApplyResources(layoutControlItemPass2, "layoutControlItemPass2");
            layoutControlItemPass2.Location = new Point(0, 56);
            layoutControlItemPass2.Name = "layoutControlItemPass2";
            layoutControlItemPass2.Size = new Size(405, 55);
            layoutControlItemPass2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItemPass2.TextSize = new Size(88, 13);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(xtraTabControl1);
            Name = "UserPasswordEditView";
            ((System.ComponentModel.ISupportInitialize)defaultBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(password2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(passwordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)userDtoBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)loginTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPass).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemPass2).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit password2TextEdit;
        private TextEdit passwordTextEdit;
        private TextEdit loginTextEdit;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItemPass;
        private LayoutControlItem layoutControlItemPass2;
        private BindingSource userDtoBindingSource;
    }
}
