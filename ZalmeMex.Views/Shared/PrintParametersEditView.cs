/*
 * Edits a PrintParametersDto through bindingSourcePrintParameters, to which the designer binds the
 * check boxes, look-ups, date editors and memo of both tabs. InitializeViewAsync fills the
 * language, subtitle and bank-account look-ups and seeds a bank account when the parameters have
 * none. It then calls SetItemsDisabled, which greys out editors that do not apply to DocumentType,
 * and SetChecks, which ties the duplication date and name-language editors to their check boxes.
 * DocumentType is read only inside InitializeViewAsync, so it must be assigned before that runs;
 * otherwise the enum's default value decides. The save-layout link raises DefaultViewSave so a
 * listener can store the current parameters as defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.Shared
{
	public partial class PrintParametersEditView : BaseEditView<PrintParametersDto>
	{
		/// <summary>
		/// Raised only from the save-layout link; the view itself stores nothing and relies on
		/// subscribers to persist the defaults.
		/// </summary>
		public event EventHandler<EventArgs> DefaultViewSave;

		/// <summary>
		/// Selects which SetItemsDisabled rules apply; changing it after initialization has no
		/// effect because nothing re-runs those rules.
		/// </summary>
		public PrintDocumentType DocumentType { get; set; }

		public PrintParametersEditView()
		{
			InitializeComponent();
			// Points the base view's defaultBindingSource at the designer's parameters binding
			// source, so the base edit view works on the same source the editors are bound to.
			defaultBindingSource = bindingSourcePrintParameters;
			Width += 40;
		}

		protected override async Task InitializeViewAsync()
		{
			Text = Captions.PrintParameters;
			// Relabels the host's save button, since confirming this view only accepts the
			// parameters.
			Host.CustomSaveText = Captions.Ok;

			// Only NotDefined and Polish are offered for the document language. Each pair maps an
			// enum value to its description; ValueMember "Key" makes the editor's value the
			// Language itself, matching the Language binding.
			var languageData = Enum.GetValues(typeof(Language))
				.Cast<Language>()
				.Where(x => x == Language.NotDefined || x == Language.Polish)
				.ToDictionary(x => x, x => x.ToDescription());

			// The item-name language allows six values, a wider set than the document language
			// above.
			var nameLanguageData = Enum.GetValues(typeof(Language))
				.Cast<Language>()
				.Where(x => x == Language.NotDefined || x == Language.Polish || x == Language.English
											|| x == Language.Russian || x == Language.Ukrainian || x == Language.German)
				.ToDictionary(x => x, x => x.ToDescription());

			lookUpEditLanguage.Properties.ValueMember = "Key";
			lookUpEditLanguage.Properties.DisplayMember = "Value";
			lookUpEditLanguage.Properties.DataSource = languageData;

			lookUpEditNameLanguage.Properties.ValueMember = "Key";
			lookUpEditNameLanguage.Properties.DisplayMember = "Value";
			lookUpEditNameLanguage.Properties.DataSource = nameLanguageData;

			// Every Subtitle value is offered, again keyed by the enum value and shown by its
			// description.
			var subtitleData = Enum.GetValues(typeof(Subtitle))
				.Cast<Subtitle>()
				.ToDictionary(x => x, x => x.ToDescription());

			lookUpEditSubtitle.Properties.ValueMember = "Key";
			lookUpEditSubtitle.Properties.DisplayMember = "Value";
			lookUpEditSubtitle.Properties.DataSource = subtitleData;

			var defaultAccount = new SiteBankAccountDto();
			var site = await ViewCache.GetCurrentSite();
			// The list starts with an account built from the current site's own bank details, with
			// Id 9999 and the name "Podstawowe". It is placed first so FirstOrDefault below
			// returns it as the default.
			var siteAccounts = new List<SiteBankAccountDto>
			{
				new SiteBankAccountDto
				{
					Id = 9999L,
					AccountName = "Podstawowe",
					BankAccount = site.BankAccount,
					BankName = site.BankName
				}
			};

			defaultAccount = siteAccounts.FirstOrDefault();
			// The site's configured accounts are appended after the built-in one. The look-up
			// shows them by AccountName.
			siteAccounts.AddRange(await ClientProvider.Provide<ISiteClient>().BankAccounts(site.Id));

			bindingSourceSiteAccounts.DataSource = siteAccounts;
			// Only when the loaded parameters carry no account is the built-in one assigned, to
			// both the DTO and the editor. The designer sets no ValueMember, so the editor's value
			// is the account object itself.
			if (DataSource.SiteBankAccount == null)
			{
				DataSource.SiteBankAccount = defaultAccount;
				lookUpEditBankAccount.EditValue = defaultAccount;
			}

			// SetChecks runs after SetItemsDisabled and recomputes the Enabled state of the
			// duplication date and name-language editors from their check boxes. Its result
			// replaces whatever SetItemsDisabled set for those two.
			SetItemsDisabled();
			SetChecks();
		}

		/// <summary>
		/// Each rule is independent and only sets Enabled to false, so it never re-enables
		/// anything. For example, with Invoice the issue date, subtitle, shipping address and
		/// package, lot and weight options are disabled. Bank account, duplication, VAT, payment,
		/// quantity summary and Pkwui stay enabled.
		/// </summary>
		private void SetItemsDisabled()
		{
			if (DocumentType != PrintDocumentType.PackingListDelivery && DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditShowHeader.Enabled = false;
			}
			if (DocumentType == PrintDocumentType.Invoice || DocumentType == PrintDocumentType.CorrectionInvoice)
			{
				dateEditIssue.Enabled = false;
			}
			if (DocumentType == PrintDocumentType.PackingListDelivery || DocumentType == PrintDocumentType.PackingListShipping ||
				DocumentType == PrintDocumentType.Audit || DocumentType == PrintDocumentType.CourierConfirmation)
			{
				checkEditShowValue.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Invoice && DocumentType != PrintDocumentType.CorrectionInvoice)
			{
				lookUpEditBankAccount.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Invoice && DocumentType != PrintDocumentType.CorrectionInvoice)
			{
				checkEditDuplication.Enabled = false;
				dateEditDuplicationDate.Enabled = false;
			}
			if (DocumentType == PrintDocumentType.CorrectionInvoice ||
				DocumentType == PrintDocumentType.PackingListDelivery || DocumentType == PrintDocumentType.CourierConfirmation ||
				DocumentType == PrintDocumentType.PackingListShipping || DocumentType == PrintDocumentType.Audit)
			{
				// Disabling the tab page turns off every column option on it at once for these
				// types, whatever the rules below decide for individual boxes.
				xtraTabPageColumns.Enabled = false;
			}
			if (DocumentType == PrintDocumentType.CorrectionInvoice)
			{
				lookUpEditLanguage.Enabled = false;
			}
			if (DocumentType == PrintDocumentType.InteriorIncome || DocumentType == PrintDocumentType.InteriorOutcome
				|| DocumentType == PrintDocumentType.InteriorOutcomeOrder
				|| DocumentType == PrintDocumentType.ProductionGuide || DocumentType == PrintDocumentType.ProductionDemand
				|| DocumentType == PrintDocumentType.ProductionProductDemand || DocumentType == PrintDocumentType.ExteriorMovement
				|| DocumentType == PrintDocumentType.InteriorMovement || DocumentType == PrintDocumentType.PackingListDelivery
				|| DocumentType == PrintDocumentType.PackingListShipping)
			{
				checkEditSupplierReference.Enabled = false;
				checkEditSupplierName.Enabled = false;
			}
			if (DocumentType == PrintDocumentType.PackingListDelivery || DocumentType == PrintDocumentType.PackingListShipping)
			{
				checkEditEan.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.ShippingOrder)
			{
				lookUpEditSubtitle.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.ShippingOrder
				&& DocumentType != PrintDocumentType.Delivery && DocumentType != PrintDocumentType.DeliveryOrder)
			{
				checkEditShowShippingAddress.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.ShippingOrder
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorOutcomeOrder
				&& DocumentType != PrintDocumentType.Invoice && DocumentType != PrintDocumentType.Delivery
				&& DocumentType != PrintDocumentType.DeliveryOrder)
			{
				checkEditShowVatDetails.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.ShippingOrder
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorOutcomeOrder
				&& DocumentType != PrintDocumentType.Invoice)
			{
				checkEditShowPaymentDetails.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.Delivery
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorIncome
				&& DocumentType != PrintDocumentType.ExteriorMovement && DocumentType != PrintDocumentType.InteriorMovement
				&& DocumentType != PrintDocumentType.PackingListDelivery && DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditShowPackage.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.Delivery
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorIncome)
			{
				checkEditShowPackageSummary.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.Delivery
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorIncome
				&& DocumentType != PrintDocumentType.ExteriorMovement && DocumentType != PrintDocumentType.InteriorMovement
				&& DocumentType != PrintDocumentType.PackingListDelivery && DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditShowLot.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.Delivery
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorIncome
				&& DocumentType != PrintDocumentType.ExteriorMovement && DocumentType != PrintDocumentType.InteriorMovement
				&& DocumentType != PrintDocumentType.PackingListDelivery && DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditExpirationTime.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.Delivery
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorIncome)
			{
				checkEditShowLotSummary.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.Delivery
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorIncome
				&& DocumentType != PrintDocumentType.ExteriorMovement && DocumentType != PrintDocumentType.InteriorMovement
				&& DocumentType != PrintDocumentType.PackingListDelivery && DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditShowWeightNet.Enabled = false;
				checkEditShowWeightTara.Enabled = false;
				checkEditShowWeightGros.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.Delivery
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorIncome
				&& DocumentType != PrintDocumentType.PackingListDelivery && DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditShowWeightSummary.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.Delivery
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorIncome
				&& DocumentType != PrintDocumentType.DeliveryOrder && DocumentType != PrintDocumentType.Invoice
				&& DocumentType != PrintDocumentType.ShippingOrder && DocumentType != PrintDocumentType.PackingListDelivery
				&& DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditShowQuantitySummary.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.Delivery
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorIncome
				&& DocumentType != PrintDocumentType.DeliveryOrder && DocumentType != PrintDocumentType.ShippingOrder
				&& DocumentType != PrintDocumentType.PackingListDelivery && DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditShowCarNumber.Enabled = false;
			}
			if (DocumentType == PrintDocumentType.Invoice || DocumentType == PrintDocumentType.CorrectionInvoice
				|| DocumentType == PrintDocumentType.PackingListDelivery || DocumentType == PrintDocumentType.PackingListShipping)
			{
				checkEditLength.Enabled = false;
				checkEditWidth.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.Delivery
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorIncome
				&& DocumentType != PrintDocumentType.PackingListDelivery && DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditShowWorkTime.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.ExteriorMovement && DocumentType != PrintDocumentType.InteriorMovement)
			{
				checkEditShowSourcePlace.Enabled = checkEditShowDestinationPlace.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.ExteriorMovement && DocumentType != PrintDocumentType.InteriorMovement)
			{
				checkEditShowBasePositions.Enabled = checkEditShowDerivedPositions.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.PackingListDelivery && DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditShowPackageDimensions.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.PackingListDelivery && DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditShowLotDetails.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.PackingListDelivery  && DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditShowLogisticUnit.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.PackingListDelivery  && DocumentType != PrintDocumentType.PackingListShipping)
			{
				checkEditShowWeightPositionNet.Enabled = false;
			}
			if (DocumentType != PrintDocumentType.Shipping && DocumentType != PrintDocumentType.Delivery
				&& DocumentType != PrintDocumentType.InteriorOutcome && DocumentType != PrintDocumentType.InteriorIncome
				&& DocumentType != PrintDocumentType.DeliveryOrder && DocumentType != PrintDocumentType.Invoice
				&& DocumentType != PrintDocumentType.ShippingOrder )
			{
				this.checkEditPkwui.Enabled = false;
			}
		}

		/// <summary>
		/// The issue date is the only field checked here; every other parameter may be left empty.
		/// </summary>
		protected override Task PerformValidateViewAsync()
		{
			ValidateValueIsChosen(dateEditIssue);

			return Task.CompletedTask;
		}

		private void hyperlinkLabelControlSaveLayout_Click(object sender, EventArgs e)
		{
			// Moving focus off the current editor lets it validate and push its pending value
			// through its binding before DefaultViewSave subscribers read the data.
			hyperlinkLabelControlSaveLayout.Focus();
			DefaultViewSave?.Invoke(this, new EventArgs());
			// The confirmation toast is shown whether or not anything subscribed to
			// DefaultViewSave.
			PushToastMessage(Messages.TheDefaultSettingsHaveBeenSavedCorrectly);
		}

		/// <summary>
		/// Keeps two dependent editors in step with their check boxes. The duplication date is
		/// editable only while duplication is ticked, and the name language only while ShowName is
		/// ticked.
		/// </summary>
		void SetChecks()
		{
			dateEditDuplicationDate.Enabled = checkEditDuplication.Checked;
			// Ticking duplication by the user sets the duplication date to the current time, both
			// in the editor and on the bound data source.
			if (checkEditDuplication.Checked && checkEditDuplication.Focused)
			{
				dateEditDuplicationDate.DateTime = DateTime.Now;
				DataSource.DuplicationDate = DateTime.Now;
			}
			// When ShowName is unticked, the name-language editor is disabled but keeps its bound
			// value.
			lookUpEditNameLanguage.Enabled = checkEditName.Checked;
		}

		/// <summary>
		/// Both designer-wired handlers re-run the whole of SetChecks, so each change refreshes
		/// both dependent editors.
		/// </summary>
		private void checkEditDuplication_CheckedChanged(object sender, EventArgs e)
		{
			SetChecks();
		}

		private void checkEditName_CheckedChanged(object sender, EventArgs e)
		{
			SetChecks();
		}
	}
}
