/*
 * Edits the CRM entries attached to one recipient, loading them when the view initializes and
 * writing changes back when it is saved. Unsaved rows carry negative Ids, handed out by the add
 * button, while saved rows keep positive server Ids and have their Value locked by the grid's
 * ShowingEditor handler. Removing a saved row queues its Id, and both save and update first create
 * the new non-blank rows, then delete the queued Ids. The authenticated user loaded during
 * initialization becomes the Creator of rows added afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CrmService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using Task = System.Threading.Tasks.Task;

namespace ZalmeMex.Views.Crm
{
    public partial class CrmEntriesEditView : BaseEditView<List<CrmEntryDto>>
    {
        private CrmEntryEditViewType _type { get; }

        /// <summary>
        /// Ids of saved entries removed in the grid, deleted on the server by PerformSaveAsync.
        /// </summary>
        private readonly List<long> _removedElement = new List<long>();

        /// <summary>
        /// For the Recipient type this is cast to RecipientDto, and its Id both filters loading and
        /// becomes the Recipient of new entries.
        /// </summary>
        private readonly object _elementsFilter;

        private UserDto _authenticatedUser;

        public CrmEntriesEditView(CrmEntryEditViewType type, object elementsFilter)
        {
            _elementsFilter = elementsFilter;
            _type = type;
            InitializeComponent();
        }

        protected override async Task InitializeViewAsync()
        {
            _authenticatedUser = await ClientProvider.Provide<IUserClient>().AuthenticatedUser();

            switch (_type)
            {
                case CrmEntryEditViewType.Recipient:
                    // A recipient with Id 0 has no stored entries, so the view starts empty
                    // without calling the CRM client.
                    if (((RecipientDto) _elementsFilter).Id == 0)
                    {
                        DataSource = new List<CrmEntryDto>();
                        return;
                    }

                    var client = ClientProvider.Provide<ICrmClient>();

                    // PageSize int.MaxValue fetches all of the recipient's entries in a single
                    // page.
                    var filter = new CrmEntryFilterDto
                    {
                        IdRecipients = new List<long> {((RecipientDto) _elementsFilter).Id},
                        IncludeAllRecipients = false,
                        FetchCreator = true,
                        PageSize = int.MaxValue
                    };

                    var entries = await client.FindAll(filter);
                    DataSource = entries.Items.ToList();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void AddObjectBeforeSave(CrmEntryDto item)
        {
            switch (_type)
            {
                case CrmEntryEditViewType.Recipient:
                    item.Recipient = new RecipientDto {Id = ((RecipientDto) _elementsFilter).Id};
                    return;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        protected override async Task PerformSaveAsync()
        {
            // Only unsaved rows (negative Id) with a non-blank Value are created, oldest first;
            // blank new rows are silently skipped.
            foreach (var itemView in DataSource.Where(x => x.Id < 0 && !string.IsNullOrWhiteSpace(x.Value))
                .OrderBy(x => x.CreationDate))
            {
                AddObjectBeforeSave(itemView);
                await ClientProvider.Provide<ICrmClient>().Create(itemView);
            }

            // Deletes run after creates, over every Id queued by the remove button.
            foreach (var item in _removedElement)
            {
                await ClientProvider.Provide<ICrmClient>().Delete(item);
            }
        }

        protected override async Task PerformUpdateAsync()
        {
            await PerformSaveAsync();
        }

        private void gridViewCrm_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gridViewCrm.FocusedColumn == colValue)
            {
                // Row handles follow the grid's display order, so the handle is mapped back to the
                // row's index in DataSource.
                int focusedElementIndex = gridViewCrm.ViewRowHandleToDataSourceIndex(gridViewCrm.FocusedRowHandle);
                if (DataSource[focusedElementIndex].Id > 0)
                {
                    e.Cancel = true;
                }
            }
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // Taking the minimum with 0 keeps new Ids negative and below every existing one: Ids 5
            // and 7 give -1, a second add then gives -2, and an empty list also gives -1.
            var minId = Math.Min(0, DataSource.Count > 0 ? DataSource.Min(x => x.Id) : 0);
            var item = new CrmEntryDto
            {
                Id = minId - 1,
                CreationDate = DateTimeOffset.Now,
                Creator = _authenticatedUser
            };
            DataSource.Add(item);
            gridViewCrm.RefreshData();
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused.
            if (gridViewCrm.FocusedRowHandle < 0)
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            int focusedElementIndex = gridViewCrm.ViewRowHandleToDataSourceIndex(gridViewCrm.FocusedRowHandle);
            var element = DataSource[focusedElementIndex];
            // Rows whose Id is not above 0 were never stored, so they are just dropped from the
            // list.
            if (element.Id > 0)
            {
                _removedElement.Add(element.Id);
            }

            DataSource.Remove(element);
            gridViewCrm.RefreshData();
        }
    }
}
