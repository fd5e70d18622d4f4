using System;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Settings
{
    /// <summary>
    /// First start on a new database: creates the administrator account with the given login and
    /// password. Closes with OK once the server has done the setup.
    /// </summary>
    public partial class SetupForm : BaseDialogView
    {
        public SetupForm()
        {
            InitializeComponent();
        }

        private async void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textEditLogin.Text) || textEditPassword.Text != textEditPasswordRepeat.Text)
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.PasswordsAreNotSame);
                return;
            }

            try
            {
                await ClientProvider.Provide<ISetupClient>().Setup(textEditLogin.Text, textEditPassword.Text);
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
