/*
 * Shows a list of recipients in a grid and lets the user pick one, which is exposed through
 * Recipient when the dialog closes with OK. The constructor wires a RecipientDataHelper to the
 * grid, its binding source and the footer labels, restores the saved grid layout, and disables the
 * add and edit buttons the user has no right to use. OnLoad focuses the auto-filter row and asks
 * the helper to load data. Double-click or Enter goes through SetSelectedRecipient, and
 * CloseDialog saves the layout before closing. Add and edit open RecipientEditView and then reload
 * or refresh the list.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ZalmeMex.Common;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Properties;

namespace ZalmeMex.Views.Recipient
{
    /// <summary>
    /// Widok do wybierania odbiorcy z listy
    /// </summary>
    public partial class RecipientListDialogView : BaseDialogView
    {
        #region PROPERTIES
        /// <summary>
        /// Wybrany odbiorca
        /// </summary>
        public RecipientDto Recipient { get; private set; }
        /// <summary>
        /// Helper do pobierania listy odbiorców
        /// </summary>
        public RecipientDataHelper DataHelper { get; set; }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Tworzy nowy widok
        /// </summary>
        public RecipientListDialogView(string context)
        {
            Context = context;
            InitializeComponent();

            // Its SetPositionCount method is handed to the data helper as a callback, so the
            // helper, not this view, updates the two footer labels.
            RefreshTimeHelper refreshTimeHelper = new RefreshTimeHelper(labelControlRecipientRefreshTime, labelControlRecipientStatus);
            DataHelper = new RecipientDataHelper(this, FilterType.RecipientList, gridViewRecipients, bindingSourceRecipients, refreshTimeHelper.SetPositionCount, context);

            // Runs after InitializeComponent has created the columns. CloseDialog writes the
            // layout back, so the layout is saved only when a recipient is chosen.
            base.LoadGridLayout(gridViewRecipients);
            // Rights are checked once here. Buttons are only disabled and never re-enabled.
            SetRights();
        }

        /// <summary>
        /// Runs the same opening load that OnLoad also triggers.
        /// </summary>
        public async Task Initialize()
        {
            await DataHelper.OnOpeningAsync();
        }
        #endregion

        #region OVERRIDES

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            xtraTabControl.SelectedTabPage = xtraTabPageRecipients;

            // BeginInvoke queues the focus work until the current load handling has finished, so
            // the grid is initialized and able to take focus.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                gridControlRecipients.ForceInitialize();
                gridControlRecipients.Focus();
                // Focuses the auto-filter row and opens its Reference cell editor, so the user can
                // type a filter straight away.
                gridViewRecipients.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                gridViewRecipients.FocusedColumn = colRecipientReference;

                gridViewRecipients.ShowEditor();
            }));

            // Awaited after the focus work is queued, so focus may be set before any rows arrive.
            await DataHelper.OnOpeningAsync();
        }

        #endregion

        private void SetRights()
        {
            if (!Credentials.UserHasRight(RightEnum.RecipientAdd))
            {
                this.simpleButtonRecipientAdd.Enabled = false;
            }
            if (!Credentials.UserHasRight(RightEnum.RecipientEdit))
            {
                this.simpleButtonRecipientEdit.Enabled = false;
            }
        }

        #region EVENTS
        /// <summary>
        /// Podwójne kliknięcie grida
        /// </summary>
        private void GridViewRecipientsOnDoubleClick(object sender, EventArgs e)
        {
            RecipientSelected();
        }

        /// <summary>
        /// OnKeyDown tabeli
        /// </summary>
        private void GridViewRecipientsOnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RecipientSelected();
            }
        }

        private async void SimpleButtonRecipientAddOnClick(object sender, EventArgs e)
        {
            using (EditViewHost<RecipientDto> form = EditViewProvider<RecipientDto>.Provide(typeof(RecipientEditView)))
            {
                form.DataSource = new RecipientDto();

                // If the filter's CloseAfterAdding is set, the newly entered DTO becomes the
                // result and the dialog closes. The list is still reloaded after that close.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    if (DataHelper.Filter.CloseAfterAdding)
                    {
                        Recipient = form.DataSource;
                        CloseDialog();
                    }

                    await DataHelper.LoadDataAsync();
                }
            }
        }

        private async void SimpleButtonRecipientEditOnClick(object sender, EventArgs e)
        {
            // Editing needs a selected row. The record is then fetched again by Id instead of
            // using the grid row.
            if (!SetSelectedRecipient())
            {
                return;
            }

            using (EditViewHost<RecipientDto> form = EditViewProvider<RecipientDto>.Provide(typeof(RecipientEditView)))
            {
                form.DataSource = await ClientProvider.Provide<Api.Client.Interfaces.IRecipientClient>().Get(Recipient.Id);
                form.EditingMode = true;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList(false);
                }
            }
        }

        private async void SimpleButtonRecipientRefreshOnClick(object sender, EventArgs e)
        {
            await DataHelper.LoadDataAsync();
        }

        #endregion

        #region METHODS
        private void RecipientSelected()
        {
            if (!SetSelectedRecipient())
            {
                return;
            }

            CloseDialog();
        }

        /// <summary>
        /// Pobiera zaznaczonego odbiorcę, zwraca true gdy został wybrany
        /// </summary>
        private bool SetSelectedRecipient()
        {
            // Only the first selected row is used. With no selection, false is returned and
            // Recipient keeps its previous value. A row that is not a RecipientDto sets Recipient
            // to null and returns false.
            int[] rows = gridViewRecipients.GetSelectedRows();

            if (rows.Length == 0)
            {
                return false;
            }

            Recipient = gridViewRecipients.GetRow(rows[0]) as RecipientDto;
            if (Recipient == null)
            {
                return false;
            }

            return true;
        }

        private void CloseDialog()
        {
            SaveGridLayout(gridViewRecipients);
            // Setting DialogResult before Close lets the caller see OK and read Recipient.
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        private async void simpleButtonOrganizeView_Click(object sender, EventArgs e)
        {
            // Opens the helper's grid customization form.
            await DataHelper.ShowCustomizationForm();
        }
    }
}
