using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// Lets the user pick one of the users of the system; User is the chosen one.
    /// </summary>
    public partial class UserListDialogView : BaseDialogView
    {
        public UserListDialogView()
        {
            InitializeComponent();
            gridViewItems.DoubleClick += GridViewItemsOnDoubleClick;
            simpleButtonOk.Click += SimpleButtonOkOnClick;
        }

        /// <summary>
        /// The row focused when the dialog was confirmed.
        /// </summary>
        public UserDto User { get; private set; }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                bindingSourceItems.DataSource = await ClientProvider.Provide<IUserClient>().List();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private void SimpleButtonOkOnClick(object sender, EventArgs e)
        {
            User = gridViewItems.GetFocusedRow() as UserDto;

            // Nothing chosen keeps the dialog open.
            if (User == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                DialogResult = DialogResult.None;
            }
        }

        private void GridViewItemsOnDoubleClick(object sender, EventArgs e)
        {
            if (gridViewItems.GetFocusedRow() is UserDto)
            {
                simpleButtonOk.PerformClick();
            }
        }
    }
}
