/*
 * Edits the positions and connected services of a shipping document in its grids, and keeps the
 * document's currency exchange rate up to date. In discount mode, the row's price before discount,
 * its discount fraction and its discounted unit price are kept consistent with each other,
 * whichever of them is edited. Choosing a material gathers recipient-specific prices and
 * price-list prices from API clients, then fills the focused row. A change to the issue date moves
 * the rate date to the previous working day, and a change to the currency or the rate date fetches
 * the rate through SetExchangeRate. When a rate is missing, the user may be offered an import.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Materials;
using ZalmeMex.Views.Shared;

namespace ZalmeMex.Views.Shipping
{
	public partial class ShippingDocumentEditView : BaseEditView<ShippingDocumentDto>
	{
		/// <summary>
		/// Runs on leaving the discounted price cell and derives the price before discount as price
		/// / (1 - discount), e.g. 80 with 0.2 gives 100. With a zero discount the price is copied
		/// unchanged, and this also happens outside discount mode.
		/// </summary>
		private void RepositoryItemCalcEditPrice_Leave(object sender, System.EventArgs e)
		{
			var item = sender as DevExpress.XtraEditors.TextEdit;
			var price = 0M;
			if (item != null && item.EditValue != null)
			{
				// A failed parse leaves price at 0, so text that is not a number writes 0 into the
				// price-before-discount column.
				decimal.TryParse(item.EditValue.ToString(), out price);
			}

			// The unboxing cast needs the cell to hold a decimal, so the discount column must be
			// filled before this runs.
			var discountPerc = (decimal) gridViewPositions.GetRowCellValue(gridViewPositions.FocusedRowHandle, colDiscountPercent.FieldName);
			if (discountPerc > 0)
			{
				// At a 100% discount the before-discount value is left as it was, because no price
				// can be recovered from zero.
				if (discountPerc == 1)
				{
					return; //dzielenie przez zero
				}

				price = price / (1 - discountPerc);
			}

			gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colUnitPriceBeforeDiscount.FieldName, price);
		}

		/// <summary>
		/// Toggles discount mode. Turning it on asks for one discount in a dialog and applies it to
		/// every data row. Turning it off zeroes each row's discount and restores the price from
		/// the before-discount column.
		/// </summary>
		private void checkButtonDiscounted_Click(object sender, System.EventArgs e)
		{
			if (!_discounted)
			{
				using (var discountForm = new DiscountEditView())
				{
					discountForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
					var dialogResult = discountForm.ShowDialog();
					if (dialogResult == System.Windows.Forms.DialogResult.OK)
					{
						for (var i = 0; i < gridViewPositions.DataRowCount; i++)
						{
							gridViewPositions.SetRowCellValue(i, colDiscountPercent.FieldName, discountForm.Discount);
							var priceBefore = (decimal) gridViewPositions.GetRowCellValue(i, colUnitPriceBeforeDiscount.FieldName);
							// The discounted price is derived from the stored before-discount
							// price, so repeated toggling never compounds the discount.
							gridViewPositions.SetRowCellValue(i, colSingleUnitPriceInCurrency.FieldName, CountDiscountedPrice(priceBefore, discountForm.Discount));
						}

						SetDiscountedColumns(true);
					}
					else
					{
						// A cancelled dialog leaves the mode off and the columns hidden.
						SetDiscountedColumns(false);
					}
				}
			}
			else
			{
				for (var i = 0; i < gridViewPositions.DataRowCount; i++)
				{
					gridViewPositions.SetRowCellValue(i, colDiscountPercent.FieldName, 0);
					gridViewPositions.SetRowCellValue(i, colSingleUnitPriceInCurrency.FieldName, (decimal) gridViewPositions.GetRowCellValue(i, colUnitPriceBeforeDiscount.FieldName));
				}

				SetDiscountedColumns(false);
			}

			// Totals are refreshed once after the bulk cell updates.
			gridViewPositions.UpdateSummary();
		}

		/// <summary>
		/// Keeps the _discounted field and DataSource.Discounted in step. A VisibleIndex of -1
		/// hides a column, and a column is placed at 3 or 4 only when it is hidden, so a column the
		/// user has moved keeps its place.
		/// </summary>
		private void SetDiscountedColumns(bool discounted)
		{
			_discounted = discounted;
			DataSource.Discounted = discounted;
			if (discounted && colUnitPriceBeforeDiscount.VisibleIndex == -1)
			{
				colUnitPriceBeforeDiscount.VisibleIndex = 3;
			}

			if (discounted && colDiscountPercent.VisibleIndex == -1)
			{
				colDiscountPercent.VisibleIndex = 4;
			}

			if (!discounted)
			{
				colUnitPriceBeforeDiscount.VisibleIndex = -1;
				colDiscountPercent.VisibleIndex = -1;
			}
		}

		/// <summary>
		/// In discount mode, an edit to the price before discount recomputes the discounted price
		/// with the row's current fraction, e.g. 100 at 0.15 gives 85.00.
		/// </summary>
		private void repositoryItemCalcEditPriceBeforeDiscount_EditValueChanged(object sender, System.EventArgs e)
		{
			if (!_discounted)
			{
				return;
			}

			var item = sender as DevExpress.XtraEditors.CalcEdit;
			var price = 0M;
			if (item != null && item.EditValue != null)
			{
				decimal.TryParse(item.EditValue.ToString(), out price);
			}

			var discountPerc = (decimal) gridViewPositions.GetRowCellValue(gridViewPositions.FocusedRowHandle, colDiscountPercent.FieldName);
			gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colSingleUnitPriceInCurrency.FieldName, CountDiscountedPrice(price, discountPerc));
		}

		/// <summary>
		/// The discount is a fraction from 0 to 1. Values outside that range are clamped and
		/// written back to the cell before the discounted price is recomputed, e.g. 1.5 becomes 1,
		/// giving a price of 0.
		/// </summary>
		private void repositoryItemTextEditPercent_EditValueChanged(object sender, System.EventArgs e)
		{
			if (!_discounted)
			{
				return;
			}

			var item = sender as DevExpress.XtraEditors.TextEdit;
			var perc = 0M;
			if (item != null && item.EditValue != null)
			{
				decimal.TryParse(item.EditValue.ToString(), out perc);
			}

			var priceBefore = (decimal) gridViewPositions.GetRowCellValue(gridViewPositions.FocusedRowHandle, colUnitPriceBeforeDiscount.FieldName);
			if (perc > 1)
			{
				perc = 1;
				gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colDiscountPercent.FieldName, perc);
			}
			else if (perc < 0)
			{
				perc = 0;
				gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colDiscountPercent.FieldName, perc);
			}

			gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colSingleUnitPriceInCurrency.FieldName, CountDiscountedPrice(priceBefore, perc));
		}

		/// <summary>
		/// Uses Math.Round with its default midpoint rule, which rounds to even. Example: 19.99 at
		/// 0.15 is 19.99 - 2.9985 = 16.9915, which rounds to 16.99.
		/// </summary>
		private static decimal CountDiscountedPrice(decimal priceBeforeDiscount, decimal discount)
		{
			return System.Math.Round(priceBeforeDiscount - priceBeforeDiscount * discount, 2);
		}

		/// <summary>
		/// Opens the import dialog for the document's recipient and, on OK, appends each result row
		/// as a new position.
		/// </summary>
		private async void simpleButtonImport_Click(object sender, System.EventArgs e)
		{
			var freeViewHost = EditViewProvider<EmptyEntityDto>.Provide(typeof(ImportDocumentPositionsEditView));
			var preciseForm = (ImportDocumentPositionsEditView) freeViewHost.EditView;
			preciseForm.Recipient = DataSource.Recipient;
			var dialogResult = await freeViewHost.ShowDialogAsync();

			if (dialogResult == System.Windows.Forms.DialogResult.OK)
			{
				foreach (var position in preciseForm.Result)
				{
					// The data source is read again on each pass, so from the second row on it is
					// the list built by the previous pass. Anything that is not an ICollection of
					// positions throws.
					var positions = positionsBindingSource.DataSource as ICollection<ShippingDocumentPositionDto>;

					if (positions == null)
					{
						throw new System.NullReferenceException();
					}

					// Builds a new list and replaces the data source instead of adding to it in
					// place. ResetBindings(false) then makes the bound grid reload its rows
					// without re-reading the schema.
					var posList = new List<ShippingDocumentPositionDto>();
					posList.AddRange(positions);

					// New rows get a negative Id from the shared order counter, the same scheme
					// used for connected services. A missing price becomes 0 in the
					// before-discount field.
					_currentPositionOrder++;
					posList.Add(new ShippingDocumentPositionDto
					{
						Id = -_currentPositionOrder,
						PositionOrder = _currentPositionOrder,
						Material = position.Material,
						PlannedQuantity = position.Quantity,
						NetUnitPriceInCurrency = position.SingleUnitPrice,
						NetUnitPriceBeforeDiscount = position.SingleUnitPrice.GetValueOrDefault(),
						TaxRate = position.Material.TaxRate,
						Unit = position.Material.Unit
					});
					positionsBindingSource.DataSource = posList;
					positionsBindingSource.ResetBindings(false);
				}
			}
		}

		/// <summary>
		/// Fills the focused row for a chosen material. A null material changes nothing, and a
		/// currency must be selected first.
		/// </summary>
		private async Task MaterialChanged(MaterialDto materialDto)
		{
			if (materialDto == null)
			{
				return;
			}

			if (!(lookUpEditCurrency.EditValue is CurrencyDto currency))
			{
				MessageBoxHelper.Warning(ErrorMessages.YouMustSelectACurrency);
				return;
			}

			var materialPrices = new List<MaterialPriceDto>();
			var recipient = DataSource.Recipient;
			// Recipient-specific prices are searched only when the document has a recipient,
			// filtered to that recipient, the material and the currency.
			if (recipient != null)
			{
				var materialRecipientPriceClient = ClientProvider.Provide<IMaterialRecipientPriceClient>();
				var recipientPriceFilter = new MaterialRecipientPriceFilterDto
				{
					IncludeAllRecipients = false,
					Recipients = new List<long> {recipient.Id},
					IncludeAllMaterials = false,
					Materials = new List<long> {materialDto.Id},
					IncludeAllCurrencies = false,
					Currencies = new List<long> {currency.Id}
				};
				var recipientPrices = await materialRecipientPriceClient.Find(recipientPriceFilter);

				foreach (var item in recipientPrices)
				{
					// Each recipient price is wrapped with a fixed price-group label, so the
					// chooser can list it next to price-list entries.
					materialPrices.Add(new MaterialPriceDto
					{
						Material = item.Material,
						Currency = item.Currency,
						PriceBrutto = item.PriceBrutto,
						PriceNetto = item.PriceNetto,
						TaxRate = item.TaxRate,
						PriceGroup = new PriceGroupDto
						{
							Reference = "Cena indywidualna",
							Description = "Cena indywidualna",
							Name = "Cena indywidualna"
						}
					});
				}
			}

			var materialPriceClient = ClientProvider.Provide<IMaterialPriceClient>();
			var priceListFilter = new MaterialPriceFilterDto
			{
				IncludeAllMaterials = false,
				Materials = new List<long> {materialDto.Id},
				IncludeAllCurrencies = false,
				Currencies = new List<long> {currency.Id}
			};
			var priceListPrices = await materialPriceClient.Find(priceListFilter);

			foreach (var item in priceListPrices)
			{
				materialPrices.Add(item);
			}

			// With no prices found, the material's own net price is marked up by its profit
			// fraction, e.g. 50 with 0.2 gives 60. The same value goes into both price columns,
			// and the discount is reset to 0.
			if (!materialPrices.Any())
			{
				gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colMaterial.FieldName, materialDto);
				gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colMaterialExternalReference.FieldName, materialDto.ExternalReference);
				gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colPlannedQuantity.FieldName, materialDto.DefaultQuantityInContainer);
				gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colUnit.FieldName, materialDto.Unit);
				gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colSingleUnitPriceInCurrency.FieldName, materialDto.NetUnitPrice + materialDto.NetUnitPrice * materialDto.PercantageProfit);
				gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colUnitPriceBeforeDiscount.FieldName, materialDto.NetUnitPrice + materialDto.NetUnitPrice * materialDto.PercantageProfit);
				gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colTaxRate.FieldName, materialDto.TaxRate);
				gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colDiscountPercent.FieldName, 0);
			}
			else
			{
				// The user picks one of the collected prices. Only OK changes the row, and a
				// cancel leaves it untouched.
				using (var frm = new ChooseMaterialPriceForm())
				{
					frm.MaterialSellDtos = materialPrices;
					frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
					var dialogResult = frm.ShowDialog();

					if (dialogResult == System.Windows.Forms.DialogResult.OK)
					{
						gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colMaterial.FieldName, materialDto);
						gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colMaterialExternalReference.FieldName, materialDto.ExternalReference);
						gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colPlannedQuantity.FieldName, materialDto.DefaultQuantityInContainer);
						gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colUnit.FieldName, materialDto.Unit);
						gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colSingleUnitPriceInCurrency.FieldName, frm.Result.PriceNetto);
						gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colUnitPriceBeforeDiscount.FieldName, frm.Result.PriceNetto);
						gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colTaxRate.FieldName, frm.Result.TaxRate);
						gridViewPositions.SetRowCellValue(gridViewPositions.FocusedRowHandle, colDiscountPercent.FieldName, 0);
					}
				}
			}
		}

		/// <summary>
		/// Passes whatever GetMaterial returns to MaterialChanged. A null result makes
		/// MaterialChanged return without changes.
		/// </summary>
		private async void repositoryItemButtonEditMaterial_Click(object sender, System.EventArgs e)
		{
			var materialDto = await GetMaterial();
			await MaterialChanged(materialDto);
		}

		/// <summary>
		/// Appends a connected service with a negative Id and the next position order from its own
		/// counter.
		/// </summary>
		private void simpleButtonConnectedAdd_Click(object sender, System.EventArgs e)
		{
			_currentConnectedServicePositionOrder++;
			AddToDataSource(bindingSourceConnectedServices, new ShippingDocumentConnectedServiceDto
			{
				Id = -_currentConnectedServicePositionOrder,
				PositionOrder = _currentConnectedServicePositionOrder
			});
		}

		/// <summary>
		/// Removes the selected connected service, or warns when none is selected.
		/// </summary>
		private void simpleButtonConnectedRemove_Click(object sender, System.EventArgs e)
		{
			var position = gridViewConnectedServices.GetSelectedItem<ShippingDocumentConnectedServiceDto>();
			if (position == null)
			{
				MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
				return;
			}

			RemoveFromDataSource(bindingSourceConnectedServices, position);
		}

		/// <summary>
		/// Fills the focused service row with the item's unit, net price and tax rate, and a
		/// quantity of 1. A null result leaves the row as it is.
		/// </summary>
		private async void repositoryItemButtonEditService_Click(object sender, System.EventArgs e)
		{
			var serviceItem = await GetService();
			if (serviceItem == null)
			{
				return;
			}

			gridViewConnectedServices.SetRowCellValue(gridViewConnectedServices.FocusedRowHandle, colServicesServiceItem.FieldName, serviceItem);
			gridViewConnectedServices.SetRowCellValue(gridViewConnectedServices.FocusedRowHandle, colServicesMeasurementUnit.FieldName, serviceItem.MeasurementUnit);
			gridViewConnectedServices.SetRowCellValue(gridViewConnectedServices.FocusedRowHandle, colServicesQuantity.FieldName, 1M);
			gridViewConnectedServices.SetRowCellValue(gridViewConnectedServices.FocusedRowHandle, colServicesSingleUnitPrice.FieldName, serviceItem.NetUnitPrice);
			gridViewConnectedServices.SetRowCellValue(gridViewConnectedServices.FocusedRowHandle, colServicesTaxRate.FieldName, serviceItem.TaxRate);
		}

		private async void IssueDateChanged(object sender, System.EventArgs e)
		{
			var date = dateIssueDateEdit.DateTime;

			// Dates before 1900 are ignored, such as the value an editor reports when it has no
			// date.
			if (date < new System.DateTime(1900, 1, 1))
			{
				return;
			}

			var previousWorkingDay = await ClientProvider.Provide<IHelperClient>().PreviousWorkingDay(date);
			// The previous working day, as returned by the helper client, is written to both the
			// editor and DataSource.
			dateEditExchangeRateDate.EditValue = DataSource.CurrencyExchangeRateDate = previousWorkingDay;
		}

		private async void CurrencyChanged(object sender, System.EventArgs e)
		{
			if (!((sender as LookUpEdit).EditValue is CurrencyDto currency))
			{
				return;
			}

			// The rate cannot be looked up until a rate date has been stored.
			if (!DataSource.CurrencyExchangeRateDate.HasValue)
			{
				return;
			}

			await SetExchangeRate(currency, DataSource.CurrencyExchangeRateDate.Value);
		}

		private async void CurrencyDateChanged(object sender, System.EventArgs e)
		{
			if (DataSource.Currency == null)
			{
				return;
			}

			if (dateEditExchangeRateDate.EditValue == null)
			{
				return;
			}

			// Only the date part is used, so a time of day does not affect the lookup.
			var currencyDate = dateEditExchangeRateDate.DateTime.Date;

			await SetExchangeRate(DataSource.Currency, currencyDate);
		}

		/// <summary>
		/// Writes the rate found for the currency symbol and date to both the editor and
		/// DataSource. Dates before 1990 are ignored.
		/// </summary>
		private async Task SetExchangeRate(CurrencyDto currency, System.DateTime currencyDate)
		{
			if (currencyDate < new System.DateTime(1990, 1, 1))
			{
				return;
			}

			var cl = ClientProvider.Provide<IExchangeRateClient>();
			var exchangeRate = await cl.ExchangeRate(currency.Symbol, currencyDate);
			if (exchangeRate == null)
			{
				// The import question is asked at most once for each instance of this view. After
				// that, a missing rate quietly becomes 0.
				if (_importQuestionDone)
				{
					textEditExchangeRate.EditValue = DataSource.CurrencyExchangeRate = 0;
					return;
				}

				// The flag is set before the question is shown, so a later lookup never asks
				// again, whatever the answer.
				_importQuestionDone = true;
				var dialogResult = MessageBoxHelper.Question(string.Format(Messages.ThereIsNoCourse0For1DoYouImportFromNBP, currency.Symbol, currencyDate));
				if (dialogResult == System.Windows.Forms.DialogResult.Yes)
				{
					// After the import runs, the lookup is tried once more. If the rate is still
					// missing, the user is told to check for a non-working day or to add the rate
					// manually, and 0 is stored.
					await cl.Import();
					exchangeRate = await ClientProvider.Provide<IExchangeRateClient>().ExchangeRate(currency.Symbol, currencyDate);
					if (exchangeRate == null)
					{
						MessageBoxHelper.Info(string.Format(Messages.ThereIsNoCourse0For1DoYouImportFromNBP, currency.Symbol, currencyDate) + Messages.CheckIfTheSelectedDayIsNonWorking +
						                      Messages.YouCanManuallyAddACourseForAGivenDayInSettingsExchangeRates);
						textEditExchangeRate.EditValue = DataSource.CurrencyExchangeRate = 0;
					}
					else
					{
						textEditExchangeRate.EditValue = DataSource.CurrencyExchangeRate = exchangeRate.Rate;
					}
				}
				else
				{
					textEditExchangeRate.EditValue = DataSource.CurrencyExchangeRate = 0;
				}

				return;
			}

			textEditExchangeRate.EditValue = DataSource.CurrencyExchangeRate = exchangeRate.Rate;
			return;
		}
	}
}
