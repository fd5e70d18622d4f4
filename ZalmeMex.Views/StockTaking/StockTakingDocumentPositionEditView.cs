using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.StockTaking
{
    /// <summary>
    /// One counted position of a stock-taking document: what was found where. A new position is
    /// added to its document, an existing one updated.
    /// </summary>
    public partial class StockTakingDocumentPositionEditView : BaseEditView<StockTakingDocumentPositionDto>
    {
        public StockTakingDocumentPositionEditView()
        {
            InitializeComponent();
            Text = "Position";
        }

        protected override async Task PerformSaveAsync()
        {
            await ClientProvider.Provide<IStockTakingClient>().AddPosition(DataSource.StockTakingDocumentId.GetValueOrDefault(), DataSource);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IStockTakingClient>().UpdatePosition(DataSource.Id, DataSource);
        }
    }
}
