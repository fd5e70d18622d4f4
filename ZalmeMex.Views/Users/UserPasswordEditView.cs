/*
 * Edits a UserDto's password: the login and password boxes bind to the record, the unbound repeat
 * box serves only validation, and save and update both send the id and password to the user
 * client.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Users
{
    public partial class UserPasswordEditView : BaseEditView<UserDto>
    {
        public UserPasswordEditView()
        {
            InitializeComponent();

            // Hands the designer's binding source to the base view, so this must follow
            // InitializeComponent.
            defaultBindingSource = userDtoBindingSource;
            Text = Resources.Captions.PasswordChange;
        }

        protected override void OnLoad(EventArgs e)
        {
            loginTextEdit.Focus();
        }

        protected override Task InitializeEditingViewAsync()
        {
            var current = userDtoBindingSource.Current as UserDto;
            if (current == null)
                return Task.CompletedTask;

            // Blanks the stored password before editing, and the login is locked against change.
            current.Password = string.Empty;
            loginTextEdit.Enabled = false;

            return Task.CompletedTask;
        }

        protected override async Task PerformSaveAsync()
        {
          await   ClientProvider.Provide<IUserClient>().ChangePassword(DataSource.Id, DataSource.Password);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IUserClient>().ChangePassword(DataSource.Id, DataSource.Password);
        }

        protected override Task PerformValidateViewAsync()
        {
            // Compares the two password boxes; the second box exists only for this check.
            ValidateValuesAreSame(passwordTextEdit, Resources.ErrorMessages.PasswordsAreNotSame, password2TextEdit);
            return Task.CompletedTask;
        }
    }
}
