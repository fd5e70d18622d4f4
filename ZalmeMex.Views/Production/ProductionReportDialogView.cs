/*
 * Shows a read-only report for one production document position, across tabs for machines,
 * material shipping positions and their items, and material delivery positions and their items.
 * The constructor stores the order number and position. OnLoad wires the machine grid's
 * master-detail events, restores saved grid layouts, then fills each binding source in turn from
 * the production, shipping and delivery clients, all filtered by the position's Id. Expanding a
 * machine row lazily fetches its items through the master-row handlers. OnClosing saves the
 * layouts of the same five grids that OnLoad restored.
 */
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using Captions = ZalmeMex.Resources.Captions;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Views.Production
{
	public partial class ProductionReportDialogView : BaseDialogView
	{
		/// <summary>
		/// Source of the Id that every query in OnLoad filters by, and of the Material shown in the
		/// header and caption.
		/// </summary>
		private readonly ProductionDocumentPositionDto _position;
		private readonly string _orderNumber;

		public ProductionReportDialogView(string orderNumber, ProductionDocumentPositionDto position)
		{
			_orderNumber = orderNumber;
			_position = position;
			InitializeComponent();
		}

		/// <summary>
		/// Declared async void because it overrides an event method. The five service calls are
		/// awaited one after another, so each tab's grid fills only after the previous query
		/// returns.
		/// </summary>
		protected override async void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			// These handlers are attached after base.OnLoad, and before any data is bound, so the
			// detail relation is in place when rows first appear.
			gridViewMachines.MasterRowGetChildList += PositionMachinesGridViewOnMasterRowGetChildList;
			gridViewMachines.MasterRowEmpty += PositionMachinesGridViewOnMasterRowEmpty;
			gridViewMachines.MasterRowGetRelationCount += PositionMachinesGridViewOnMasterRowGetRelationCount;
			gridViewMachines.MasterRowGetRelationName += PositionMachinesGridViewOnMasterRowGetRelationName;
			gridViewMachines.MasterRowGetLevelDefaultView += PositionMachinesGridViewOnMasterRowGetLevelDefaultView;
			// Each LoadGridLayout here has a matching SaveGridLayout in OnClosing. A grid added to
			// one list must be added to the other.
			LoadGridLayout(gridViewMachines);
			SetGridRowNumber(gridViewMachines);
			LoadGridLayout(gridViewRaw);
			SetGridRowNumber(gridViewRaw);
			LoadGridLayout(gridViewRawLot);
			SetGridRowNumber(gridViewRawLot);
			LoadGridLayout(gridViewProd);
			SetGridRowNumber(gridViewProd);
			LoadGridLayout(gridViewProdLot);
			SetGridRowNumber(gridViewProdLot);


			textEditProductionDocument.Text = _orderNumber;
			textEditProduct.Text = _position.Material.ToString();
			Text += $" - {_orderNumber} - {_position.Material}";
			// Fills the master rows of the machines grid. The child rows are fetched separately,
			// per row, when a row is expanded.
			bindingSourceMachines.DataSource = await ClientProvider.Provide<IProductionDocumentClient>().MachinesOfPosition(_position.Id);

			// FetchAll with PageSize int.MaxValue requests every match in one page. The filter is
			// limited to this one production position and to the Material type only. The next
			// three filters follow the same pattern.
			var positionFilter = new ShippingDocumentPositionFilterDto
			{
				FetchAll = true,
				IncludeAllProductionPositions = false,
				ProductionPositions = new System.Collections.Generic.List<long> { _position.Id },
				PageSize = int.MaxValue,
				IssueDateFilter = null,
				IncludeAllTypes = false,
				Types = new System.Collections.Generic.List<ShippingDocumentType> { ShippingDocumentType.Material }
			};
			bindingSourceShippingPositions.DataSource = (await ClientProvider.Provide<IShippingDocumentClient>().Positions(positionFilter)).Items;

			var itemFilter = new ShippingPositionItemFilterDto
			{
				FetchAll = true,
				IncludeAllProductionPositions = false,
				ProductionPositions = new System.Collections.Generic.List<long> { _position.Id },
				PageSize = int.MaxValue,
				IssueDateFilter = null,
				IncludeAllTypes = false,
				Types = new System.Collections.Generic.List<ShippingDocumentType> { ShippingDocumentType.Material }
			};
			bindingSourceShippingItems.DataSource = (await ClientProvider.Provide<IShippingDocumentClient>().PositionItems(itemFilter)).Items;

			var deliveryPositionFilter = new DeliveryDocumentPositionFilterDto
			{
				FetchAll = true,
				IssueDateFilter = null,
				IncludeAllProductionPositions = false,
				ProductionPositions = new System.Collections.Generic.List<long> { _position.Id },
				PageSize = int.MaxValue,
				IncludeAllTypes = false,
				Types = new System.Collections.Generic.List<DeliveryDocumentType> { DeliveryDocumentType.Material }
			};
			bindingSourceDeliveryPositions.DataSource = (await ClientProvider.Provide<IDeliveryDocumentClient>().Positions(deliveryPositionFilter)).Items;

			var deliveryItemFilter = new DeliveryPositionItemFilterDto
			{
				FetchAll = true,
				IssueDateFilter = null,
				IncludeAllProductionPositions = false,
				ProductionPositions = new System.Collections.Generic.List<long> { _position.Id },
				PageSize = int.MaxValue,
				IncludeAllTypes = false,
				Types = new System.Collections.Generic.List<DeliveryDocumentType> { DeliveryDocumentType.Material }
			};
			bindingSourceDeliveryItems.DataSource = (await ClientProvider.Provide<IDeliveryDocumentClient>().PositionItems(deliveryItemFilter)).Items;
		}

		private void PositionMachinesGridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
		{
			// Negative handles are not data rows; the machines grid shows an auto-filter row. For
			// these, no child list is supplied.
			if (e.RowHandle < 0)
				return;

			var positionMachine = GridViewHelper.GetRow<ProductionPositionMachineDto>(sender as GridView, e.RowHandle);
			// ItemsOfMachine is called with this row's Id. The returned task is passed to
			// FetchMasterRowChildren, which supplies the child list to the event.
			FetchMasterRowChildren<ProductionPositionMachineItemDto>(e, ClientProvider.Provide<IProductionDocumentClient>().ItemsOfMachine(positionMachine.Id, false));
		}

		private void PositionMachinesGridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
		{
			if (e.RowHandle < 0)
			{
				e.IsEmpty = true;
				return;
			}
			var positionMachine = GridViewHelper.GetRow<ProductionPositionMachineDto>(sender as GridView, e.RowHandle);
			// A machine whose StartTime is null is reported as empty, so its row cannot be
			// expanded and no item query is made for it.
			e.IsEmpty = positionMachine.StartTime == null;
		}

		private void PositionMachinesGridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
		{
			e.RelationCount = 1;
		}

		private void PositionMachinesGridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
		{
			e.RelationName = Captions.Positions;
		}

		private void PositionMachinesGridViewOnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
		{
			// The designer-built view, with start, end, real time, worker login and quantity
			// columns, is used to display each machine's items.
			e.DefaultView = positionMachineItemsGridView;
		}

		/// <summary>
		/// Layouts are saved after base.OnClosing runs, whether or not the close is later
		/// cancelled.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			base.OnClosing(e);
			SaveGridLayout(gridViewMachines);
			SaveGridLayout(gridViewRaw);
			SaveGridLayout(gridViewRawLot);
			SaveGridLayout(gridViewProd);
			SaveGridLayout(gridViewProdLot);
		}
	}
}
