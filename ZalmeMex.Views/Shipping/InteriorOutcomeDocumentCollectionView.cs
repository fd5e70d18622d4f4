using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;

namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// The interior outcome documents: the shipping documents of type InteriorOutcome, issued from
    /// interior outcome orders. The order views open it and ask it to add a document from an order.
    /// </summary>
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorOutcomes)]
    [RibbonGridCommand]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    public partial class InteriorOutcomeDocumentCollectionView : BaseView
    {
        private ShippingDocumentDto Current => documentsGridView.GetSelectedItem<ShippingDocumentDto>();

        public InteriorOutcomeDocumentCollectionView()
        {
            InitializeComponent();
            DefaultGridView = documentsGridView;
            DataHelper = new ShippingDataHelper(this, FilterType.Shipping, documentsGridView, shippingDocumentDtoBindingSource, SetPositionCount);
        }

        protected override Task LoadDataAsync()
        {
            // The shared shipping filter is narrowed to the documents this view lists.
            var filter = ((ShippingDataHelper)DataHelper).Filter;
            filter.IncludeAllTypes = false;
            filter.Types = new List<ShippingDocumentType> { ShippingDocumentType.InteriorOutcome };
            return base.LoadDataAsync();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorOutcomes, "Edit", "Edit")]
        private async Task EditInteriorOutcomeDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ShippingDocumentEditView)))
            {
                form.Text = ZalmeMex.Resources.Captions.InteriorOutcomes;
                form.DataSource = Current;
                form.EditingMode = true;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList();
                }
            }
        }

        /// <summary>
        /// Opens a new interior outcome document filled from the order: its header and the order
        /// positions not handled yet, each linked back to its order position. The document is added
        /// to the list when saved.
        /// </summary>
        public async Task AddInteriorOutcomeDocumentFromOrderCommand(ShippingDocumentDto order)
        {
            // The order is cloned so that the edits below do not touch the DTO the caller holds.
            var cloned = order.Clone();
            cloned.DocumentType = ShippingDocumentType.InteriorOutcome;
            cloned.IssueDate = DateTime.Now;
            cloned.OrderNumber = cloned.Number;
            cloned.Reservation = false;
            var positions = (await ClientProvider.Provide<IShippingDocumentClient>().OrderUnhandledPositions(cloned.Id))
                .OrderBy(p => p.PositionOrder)
                .ToList();
            var positionId = 0;
            positions.ForEach(x =>
            {
                x.OrderPosition = x.Clone();
                x.Id = -++positionId;
                x.PositionOrder = positionId;
            });
            cloned.Positions = positions;

            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ShippingDocumentEditView)))
            {
                form.Text = ZalmeMex.Resources.Captions.InteriorOutcomes;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.DataSource = cloned;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }
    }
}
