/*
 * Shows a sign-in dialog that can remember the user name, and optionally a DPAPI-encrypted
 * password, in a JSON settings file in the user's folder. On Load, UserLogin_Load either writes
 * default settings or reads the existing file, then fills the check boxes and fields. Unless an
 * "autologged" marker file exists, Load may also call OnOkButtonClick directly to sign in
 * automatically. OnOkButtonClick can also be started by the OK button or by Enter in the password
 * field. It sets credentials on the shared API client, fetches the authenticated user and its
 * rights into Credentials, then writes the settings back and closes with DialogResult.OK. The
 * single LoginSetting in _loginSetting is filled by Load and then updated by each successful
 * sign-in.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Properties;

namespace ZalmeMex.Views.Users
{
    public class UserLogin : BaseDialogView
    {
        /// <summary>
        /// Computed once when the form is constructed; the file holds one serialized LoginSetting.
        /// </summary>
        private readonly string _path = Path.Combine(FolderHelper.FromApplicationInfo.GetUserFolderPath(), "autologon.json");
        /// <summary>
        /// Null until UserLogin_Load runs; after that it is the one object that OnOkButtonClick
        /// updates and SaveLoginSettings writes.
        /// </summary>
        private LoginSetting _loginSetting;

        private IContainer components;
        private DXErrorProvider dxErrorProvider;
        private LayoutControl layoutControl1;
        private TextEdit passwordTextEdit;
        private TextEdit loginTextEdit;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private SimpleButton cancelButton;
        private PictureEdit pictureEdit2;
        private PictureEdit pictureEdit1;
        private SimpleButton okButton;
        private LayoutControlItem layoutControlItem4;
        private SimpleSeparator simpleSeparator1;
        private LayoutControlItem layoutControlItem3;
        private SimpleSeparator simpleSeparator2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private SimpleSeparator simpleSeparator3;
        private CheckEdit checkEditAutoLogon;
        private CheckEdit checkEditSaveLogin;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;

        public UserLogin()
        {
            InitializeComponent();
        }

        private void UserLogin_Load(object sender, EventArgs e)
        {
            // On first run the defaults are written at once, so the file exists from then on even
            // if the user cancels the dialog.
            if (!File.Exists(_path))
            {
                _loginSetting = new LoginSetting
                {
                    SaveLogin = true,
                    Login     = "admin",
                    AutoLogin = false
                };
                SaveLoginSettings();
            }

            // This is still null only when the file already existed. On first run the defaults
            // just written are used without reading them back.
            if (_loginSetting == null)
            {
                var streamReader = File.OpenText(_path);
                _loginSetting = JsonConvert.DeserializeObject<LoginSetting>(streamReader.ReadToEnd());
                streamReader.Close();
                streamReader.Dispose();
            }

            checkEditSaveLogin.Checked = _loginSetting.SaveLogin;
            checkEditAutoLogon.Checked = _loginSetting.AutoLogin;
            // While the "autologged" marker file exists, the dialog shows the check boxes but
            // leaves the user name empty and skips auto logon. The marker is deleted only after a
            // successful sign-in.
            if (File.Exists(Path.Combine(FolderHelper.FromApplicationInfo.GetUserFolderPath(), "autologged")))
                return;

            // The user name is filled in only when SaveLogin is set; otherwise the field stays
            // empty.
            if (_loginSetting.SaveLogin)
                loginTextEdit.EditValue = _loginSetting.Login;

            if (_loginSetting.AutoLogin)
            {
                passwordTextEdit.EditValue = UnprotectPassword(_loginSetting.Password);
                // The dialog signs in as if OK were pressed, using the stored password after
                // decryption.
                OnOkButtonClick(this, null);
            }
        }

        /// <summary>
        /// File.CreateText replaces the whole file on each save.
        /// </summary>
        private void SaveLoginSettings()
        {
            var streamWriter = File.CreateText(_path);
            streamWriter.WriteLine(JsonConvert.SerializeObject(_loginSetting));
            streamWriter.Close();
            streamWriter.Dispose();
        }

        private static string ProtectPassword(string password)
        {
            // A null or empty password is stored as it is, not encrypted.
            if (string.IsNullOrEmpty(password))
                return password;

            // The CurrentUser scope with no extra entropy means only the same Windows account can
            // decrypt the value.
            var data = ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser);
            // The encrypted bytes are stored as Base64 so they fit the string field in the JSON;
            // UnprotectPassword reverses both steps in the opposite order.
            return Convert.ToBase64String(data);
        }

        private static string UnprotectPassword(string stored)
        {
            // If the value is not Base64, or cannot be decrypted for this Windows user, it is
            // returned unchanged and used as the password.
            if (string.IsNullOrEmpty(stored))
                return stored;

            try
            {
                var data = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                return stored;
            }
            catch (CryptographicException)
            {
                return stored;
            }
        }

        /// <summary>
        /// Declared async void so it can serve as an event handler and also be called directly from
        /// Load and the key handler; those callers do not wait for it to finish.
        /// </summary>
        private async void OnOkButtonClick(object sender, EventArgs e)
        {
            dxErrorProvider.ClearErrors();

            // The form stays disabled while the request is in progress, so a second click or Enter
            // cannot start a parallel sign-in. Every early return enables it again.
            Enabled = false;

            try
            {
                // Only the user name is required; an empty password is still sent to the server.
                if (string.IsNullOrEmpty(loginTextEdit.Text))
                {
                    dxErrorProvider.SetError(loginTextEdit, Captions.FieldIsRequired);
                }

                if (dxErrorProvider.HasErrors)
                {
                    Enabled = true;
                    return;
                }

                // The credentials are set on the shared client before the call. The
                // AuthenticatedUser request is what checks them.
                ClientProvider.Client.WithSessionAuth(loginTextEdit.Text, passwordTextEdit.Text).WithCurrentUICulture().WithNotifications();

                UserDto user;
                try
                {
                    // The two catches separate a rejected sign-in from any other failure, such as
                    // no connection; both show a message and enable the form again.
                    user = await ClientProvider.Provide<IUserClient>().AuthenticatedUser();
                }
                catch (UnauthorizedException)
                {
                    MessageBoxHelper.Error(ErrorMessages.WrongUsernameOrPassword);
                    Enabled = true;
                    return;
                }
                catch (Exception)
                {
                    MessageBoxHelper.Error(ErrorMessages.ErrorWhileConnectingApi);

                    Enabled = true;
                    return;
                }

                // Credentials receives the MD5 hash of the password, not the text as entered,
                // together with the Id from the server's reply.
                Credentials.LoginUser(loginTextEdit.Text, UserAccountHelper.ToMd5(passwordTextEdit.Text), user.Id);

                // Rights are requested only after LoginUser, as a second call on the same
                // authenticated client.
                Credentials.SetRights(await ClientProvider.Provide<IUserClient>().RightsMap());

                // Settings are written only after sign-in and the rights load succeed, so a failed
                // attempt leaves the file unchanged. The password is kept only when auto logon is
                // ticked.
                _loginSetting.Login = checkEditSaveLogin.Checked ? loginTextEdit.Text : null;
                _loginSetting.Password = checkEditAutoLogon.Checked ? ProtectPassword(passwordTextEdit.Text) : null;
                _loginSetting.SaveLogin = checkEditSaveLogin.Checked;
                _loginSetting.AutoLogin = checkEditAutoLogon.Checked;
                SaveLoginSettings();
                // Removing the marker lets the next dialog fill in the user name and run auto
                // logon again.
                if (File.Exists(Path.Combine(FolderHelper.FromApplicationInfo.GetUserFolderPath(), "autologged")))
                {
                    File.Delete(Path.Combine(FolderHelper.FromApplicationInfo.GetUserFolderPath(), "autologged"));
                }
                // Setting DialogResult before Close lets the caller of ShowDialog see OK.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception exception)
            {
                // This also catches failures from RightsMap and from writing the settings file.
                MessageBoxHelper.Error(exception.InnerException?.Message ?? exception.Message);
            }

            // Reached after the general catch, and also after the success path, where the form has
            // already been closed.
            Enabled = true;
        }

        /// <summary>
        /// Enter in the password field signs in the same way as the OK button, after moving focus
        /// to that button; other keys are ignored.
        /// </summary>
        private void OnPasswordTextEditKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            okButton.Focus();
            OnOkButtonClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Releases the components container created in InitializeComponent, which owns
        /// dxErrorProvider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the three handlers used here: Load, the OK
        /// button's Click and the password field's KeyDown. The Cancel button has no handler; its
        /// DialogResult of Cancel closes the dialog. The layout item holding pictureEdit1 is placed
        /// in HiddenItems, so that picture is not shown.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(UserLogin));
            dxErrorProvider = new DXErrorProvider(components);
            layoutControl1 = new LayoutControl();
            checkEditAutoLogon = new CheckEdit();
            checkEditSaveLogin = new CheckEdit();
            cancelButton = new SimpleButton();
            pictureEdit2 = new PictureEdit();
            pictureEdit1 = new PictureEdit();
            passwordTextEdit = new TextEdit();
            okButton = new SimpleButton();
            loginTextEdit = new TextEdit();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            simpleSeparator1 = new SimpleSeparator();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            simpleSeparator3 = new SimpleSeparator();
            simpleSeparator2 = new SimpleSeparator();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            ((ISupportInitialize)dxErrorProvider).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)checkEditAutoLogon.Properties).BeginInit();
            ((ISupportInitialize)checkEditSaveLogin.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit2.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)passwordTextEdit.Properties).BeginInit();
            ((ISupportInitialize)loginTextEdit.Properties).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)simpleSeparator1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)simpleSeparator3).BeginInit();
            ((ISupportInitialize)simpleSeparator2).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            SuspendLayout();
            // 
            // dxErrorProvider
            // 
            dxErrorProvider.ContainerControl = this;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(checkEditAutoLogon);
            layoutControl1.Controls.Add(checkEditSaveLogin);
            layoutControl1.Controls.Add(cancelButton);
            layoutControl1.Controls.Add(pictureEdit2);
            layoutControl1.Controls.Add(pictureEdit1);
            layoutControl1.Controls.Add(passwordTextEdit);
            layoutControl1.Controls.Add(okButton);
            layoutControl1.Controls.Add(loginTextEdit);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.HiddenItems.AddRange(new BaseLayoutItem[] { layoutControlItem4 });
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            // 
            // checkEditAutoLogon
            // 
            resources.ApplyResources(checkEditAutoLogon, "checkEditAutoLogon");
            checkEditAutoLogon.Name = "checkEditAutoLogon";
            checkEditAutoLogon.Properties.Caption = resources.GetString("checkEditAutoLogon.Properties.Caption");
            checkEditAutoLogon.StyleController = layoutControl1;
            // 
            // checkEditSaveLogin
            // 
            resources.ApplyResources(checkEditSaveLogin, "checkEditSaveLogin");
            checkEditSaveLogin.Name = "checkEditSaveLogin";
            checkEditSaveLogin.Properties.Caption = resources.GetString("checkEditSaveLogin.Properties.Caption");
            checkEditSaveLogin.StyleController = layoutControl1;
            // 
            // cancelButton
            // 
            cancelButton.Appearance.Font = (Font)resources.GetObject("cancelButton.Appearance.Font");
            cancelButton.Appearance.Options.UseFont = true;
            cancelButton.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(cancelButton, "cancelButton");
            cancelButton.Name = "cancelButton";
            cancelButton.StyleController = layoutControl1;
            // 
            // pictureEdit2
            // 
            pictureEdit2.EditValue = Properties.Resources.Users48;
            resources.ApplyResources(pictureEdit2, "pictureEdit2");
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit2.Properties.ReadOnly = true;
            pictureEdit2.StyleController = layoutControl1;
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(pictureEdit1, "pictureEdit1");
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.StyleController = layoutControl1;
            // 
            // passwordTextEdit
            // 
            resources.ApplyResources(passwordTextEdit, "passwordTextEdit");
            passwordTextEdit.Name = "passwordTextEdit";
            passwordTextEdit.Properties.Appearance.Font = (Font)resources.GetObject("passwordTextEdit.Properties.Appearance.Font");
            passwordTextEdit.Properties.Appearance.Options.UseFont = true;
            passwordTextEdit.Properties.PasswordChar = '*';
            passwordTextEdit.StyleController = layoutControl1;
            passwordTextEdit.KeyDown += OnPasswordTextEditKeyDown;
            // 
            // okButton
            // 
            okButton.Appearance.Font = (Font)resources.GetObject("okButton.Appearance.Font");
            okButton.Appearance.Options.UseFont = true;
            resources.ApplyResources(okButton, "okButton");
            okButton.Name = "okButton";
            okButton.StyleController = layoutControl1;
            okButton.Click += OnOkButtonClick;
            // 
            // loginTextEdit
            // 
            resources.ApplyResources(loginTextEdit, "loginTextEdit");
            loginTextEdit.Name = "loginTextEdit";
            loginTextEdit.Properties.Appearance.Font = (Font)resources.GetObject("loginTextEdit.Properties.Appearance.Font");
            loginTextEdit.Properties.Appearance.Options.UseFont = true;
            loginTextEdit.StyleController = layoutControl1;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = pictureEdit1;
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Location = new Point(0, 25);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(175, 247);
            layoutControlItem4.TextSize = new Size(50, 20);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem1,
                layoutControlItem2,
                simpleSeparator1,
                layoutControlItem3,
                layoutControlItem5,
                layoutControlItem6,
                simpleSeparator3,
                simpleSeparator2,
                layoutControlItem7,
                layoutControlItem8
            });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(340, 120);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = (Font)resources.GetObject("layoutControlItem1.AppearanceItemCaption.Font");
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = loginTextEdit;
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(258, 24);
            layoutControlItem1.TextSize = new Size(55, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Font = (Font)resources.GetObject("layoutControlItem2.AppearanceItemCaption.Font");
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.Control = passwordTextEdit;
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Location = new Point(0, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(258, 24);
            layoutControlItem2.TextSize = new Size(55, 14);
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            resources.ApplyResources(simpleSeparator1, "simpleSeparator1");
            simpleSeparator1.Location = new Point(319, 0);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new Size(1, 100);
            simpleSeparator1.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = pictureEdit2;
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Location = new Point(258, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(61, 48);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = okButton;
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Location = new Point(163, 73);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(156, 27);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = cancelButton;
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Location = new Point(0, 73);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(162, 27);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // simpleSeparator3
            // 
            simpleSeparator3.AllowHotTrack = false;
            resources.ApplyResources(simpleSeparator3, "simpleSeparator3");
            simpleSeparator3.Location = new Point(162, 73);
            simpleSeparator3.Name = "simpleSeparator3";
            simpleSeparator3.Size = new Size(1, 27);
            simpleSeparator3.Visibility = LayoutVisibility.Never;
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.AllowHotTrack = false;
            resources.ApplyResources(simpleSeparator2, "simpleSeparator2");
            simpleSeparator2.Location = new Point(0, 48);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 4);
            simpleSeparator2.Size = new Size(319, 1);
            simpleSeparator2.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = checkEditSaveLogin;
            layoutControlItem7.Location = new Point(0, 49);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(159, 24);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = checkEditAutoLogon;
            layoutControlItem8.Location = new Point(159, 49);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(160, 24);
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // UserLogin
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.Icon = (Icon)resources.GetObject("UserLogin.IconOptions.Icon");
            Name = "UserLogin";
            ShowInTaskbar = false;
            Load += UserLogin_Load;
            ((ISupportInitialize)dxErrorProvider).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)checkEditAutoLogon.Properties).EndInit();
            ((ISupportInitialize)checkEditSaveLogin.Properties).EndInit();
            ((ISupportInitialize)pictureEdit2.Properties).EndInit();
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((ISupportInitialize)passwordTextEdit.Properties).EndInit();
            ((ISupportInitialize)loginTextEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)simpleSeparator1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)simpleSeparator3).EndInit();
            ((ISupportInitialize)simpleSeparator2).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Settings are stored as JSON in autologon.json. Password holds DPAPI-protected Base64, or
    /// null.
    /// </summary>
    public class LoginSetting
    {
        /// <summary>
        /// When false, the user name is not filled in on load and Login is saved as null after
        /// sign-in.
        /// </summary>
        public bool SaveLogin { get; set; }
        public string Login { get; set; }
        /// <summary>
        /// When true, Load decrypts Password, puts it in the password field and signs in without
        /// waiting for the OK button.
        /// </summary>
        public bool AutoLogin { get; set; }
        public string Password { get; set; }
    }
}
