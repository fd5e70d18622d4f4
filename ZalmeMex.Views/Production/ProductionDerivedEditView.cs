using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Production
{
    /// <summary>
    /// The derived production of an order: the positions of the order are listed, and on OK the
    /// derived documents of each position are planned one position after another, in the derived
    /// production view of the position.
    /// </summary>
    public partial class ProductionDerivedEditView : BaseEditView<ProductionDocumentDto>
    {
        public ProductionDerivedEditView()
        {
            InitializeComponent();
        }

        protected override async Task InitializeViewAsync()
        {
            bindingSourceItems.DataSource = (await ClientProvider.Provide<IProductionDocumentClient>().PositionsOfDocument(DataSource.Id))
                .OrderBy(x => x.PositionOrder)
                .ToList();
        }

        protected override async Task PerformSaveAsync()
        {
            foreach (var position in (List<ProductionDocumentPositionDto>) bindingSourceItems.DataSource)
            {
                position.ProductionDocument = position.ProductionDocument ?? DataSource;
                using (var form = EditViewProvider<ProductionDocumentPositionDto>.Provide(typeof(ProductionPositionDerivedEditView)))
                {
                    form.DataSource = position;
                    await form.ShowDialogAsync();
                }
            }
        }

        protected override Task PerformUpdateAsync()
        {
            return PerformSaveAsync();
        }
    }
}
