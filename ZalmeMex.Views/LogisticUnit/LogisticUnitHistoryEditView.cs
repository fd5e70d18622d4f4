/*
 * Shows the history of one logistic unit. The unit's reference and material fill read-only fields,
 * and InitializeViewAsync loads the archive records for DataSource.Id into a read-only grid sorted
 * by Id, descending.
 */
using System;
using ZalmeMex.Resources;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.LogisticUnit
{
    public partial class LogisticUnitHistoryEditView : BaseEditView<LogisticUnitDto>
    {
        public LogisticUnitHistoryEditView()
        {
            InitializeComponent();

            defaultBindingSource = bindingSourceUnit;

            GridsToSave.Add(gridViewUnitHistory);
        }

        protected override async Task InitializeViewAsync()
        {
            Text = Captions.LogisticUnitHistory;

            Host.CustomSaveText = Captions.Ok;

            // FetchAll with PageSize int.MaxValue gets the whole history in one request,
            // IncludeRemoved keeps removed records, and turning off IncludeAllLogisticUnitIds
            // limits the list to this unit's Id.
            bindingSourceUnitHistory.DataSource = (await ClientProvider.Provide<ILogisticUnitClient>().ArchiveList(
                new LogisticUnitFilterDto
                {
                    FetchAll = true,
                    IncludeRemoved = true,
                    IncludeAllLogisticUnitIds = false,
                    LogisticUnitIds = new List<long> { DataSource.Id },
                    PageSize = int.MaxValue,
                })).Items;
        }
    }
}
