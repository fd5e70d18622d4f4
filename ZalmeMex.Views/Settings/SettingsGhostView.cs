/*
 * Settings ribbon commands for the main window: each attributed method opens a modal edit view or
 * dialog, or calls a client to change state on the server, and its attributes bind it to a ribbon
 * group, a right and a licence. At start-up, RunWizardIfSiteDoesNotExist either runs the initial
 * setting wizard, when there is no current site, or goes to AskHowToSetupApplication. The wizard
 * instance in _initialSettingWizard is shared with its event handlers. Each request from the
 * wizard hides it and asks for another view, and that view's close action refreshes the wizard's
 * lists and shows it again. _initialSettingWizardClosed lets the start-up path wait until the
 * wizard is really closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.Worker;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common;
using ZalmeMex.Views.Common.Actions;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Settings.Documents;
using ZalmeMex.Views.Settings.Worker;

namespace ZalmeMex.Views.Settings
{
	/// <summary>
	/// One view that publishes the three Settings ribbon groups named below. Its commands are
	/// private methods found through their RibbonCommand and RibbonSubcommand attributes.
	/// </summary>
	[GhostView]
	[RibbonCommandsPublisher(WmsRibbonPage.Settings, WmsRibbonPageGroup.UserSettings)]
	[RibbonCommandsPublisher(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings)]
	[RibbonCommandsPublisher(WmsRibbonPage.Settings, WmsRibbonPageGroup.Updates)]
	public class SettingsGhostView : BaseView
	{
		/// <summary>
		/// The live wizard, replaced on each InitialSettingCommand call. The request handlers and
		/// close actions below all act on whatever instance this field holds when they run.
		/// </summary>
		private InitialSettingWizard _initialSettingWizard;
		/// <summary>
		/// Created only by the start-up path. It stays null if the wizard is opened from the ribbon
		/// first, and once completed, later closes leave it unchanged.
		/// </summary>
		private TaskCompletionSource<bool> _initialSettingWizardClosed;
		/// <summary>
		/// Designer container, released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public SettingsGhostView()
		{
			InitializeComponent();
		}

		[RibbonCommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.UserSettings, nameof(Resources.Captions.ChangePassword), "Password48")]
		private async Task ChangeUserPasswordCommand()
		{
			// The using block disposes the edit form after its dialog returns.
			using (var form = EditViewProvider<ServiceInterfaces.UserService.UserDto>.Provide(typeof(Users.UserPasswordEditView)))
			{
				// The form edits the user fetched below rather than creating one.
				form.EditingMode = true;

				form.DataSource = await ClientProvider.Provide<IUserClient>().AuthenticatedUser();

				await form.ShowDialogAsync();
			}
		}

		[RibbonCommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.UserSettings, nameof(Resources.Captions.CacheSettings), "Cache48")]
		private async Task CacheSettings()
		{
			using (var form = EditViewProvider<ServiceInterfaces.UserService.CacheSettingDto>.Provide(typeof(Cache.CacheSettingEditView)))
			{
				// Loads the settings of the logged-in user, taken from Credentials.UserId.
				form.DataSource = await ClientProvider.Provide<IUserClient>().UserCacheSettings(Credentials.UserId);
				await form.ShowDialogAsync();
			}
		}

		[RibbonCommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.UserSettings, "RefreshVisibleMaterials", "Materials48")]
		private async Task RefreshMaterialRights()
		{
			// The server recomputes the user's visible materials before the toast is shown. If the
			// call throws, no toast appears.
			await ClientProvider.Provide<IUserClient>().UpdateEffectiveVisibleMaterials(Credentials.UserId);
			PushToastMessage("Poprawnie odświeżono uprawnienia do materiałów.");
		}
		
		[EndTrialCommand]
		[RibbonCommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, "EditCompanyData", "Company48", Right = RightEnum.EditCurrentSite)]
		private async Task EditSiteCommand()
		{
			using (var form = EditViewProvider<ServiceInterfaces.TopologyService.SiteDto>.Provide(typeof(SiteEditView)))
			{
				form.EditingMode = true;

				// Takes the first site from the list. An empty list gives the form a null
				// DataSource.
				form.DataSource =
					(await ClientProvider.Provide<ISiteClient>().List()).FirstOrDefault();

				await form.ShowDialogAsync();
			}
		}

		[RibbonCommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, nameof(Resources.Captions.DocumentsDefinitions), "Numbers48", Right = RightEnum.EditNumbersDefinitions)]
		private void EditDocumentNumbersCommand()
		{
			// The null argument is passed as given. The list is shown modally, centred on the
			// screen, and disposed when it closes.
			using (var form = new DocumentNumberTabList(null))
			{
				form.StartPosition = FormStartPosition.CenterScreen;
				form.ShowDialog();
			}
		}

		[RibbonCommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, nameof(Resources.Captions.WarehouseTopology), "BlueprintLight48", Right = RightEnum.EditWarehouseVisualization)]
		[RequiredLicence(LicenceType.None)]
		private async Task WarehouseDesignerCommand()
		{
			// A site whose OnlyPlace is set blocks the designer. A null site makes the whole test
			// null, so the designer still opens.
			if ((await ViewCache.GetCurrentSite())?.OnlyPlace != null)
			{
				MessageBoxHelper.Warning(Resources.Messages.TheCurrentlySelectedPlacementDtrategyDoesNotAllowWarehouseEditing);
				return;
			}

			// The designer opens through the view request rather than as a modal dialog.
			await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(Topology.WarehouseVisualizationEditView), false, null, false));
		}

		[RibbonCommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, nameof(Resources.Captions.LocationStrategy), "Strategy48", Right = RightEnum.EditCurrentSite)]
		private async Task PlaceStrategyCommand()
		{
			using (var ps = EditViewProvider<EmptyEntityDto>.Provide(typeof(ChoosePlaceStrategyView)))
			{
				await ps.ShowDialogAsync();
			}
		}

		[StartUpViewAction]
		private async Task RunWizardIfSiteDoesNotExist()
		{
			// Decides between the first-run path and the warehouse question. Both paths end by
			// clearing the cached current site.
			var site = await ViewCache.GetCurrentSite();
			if (site == null)
			{
				// The site list below is read only after the user closes the wizard, not when it is
				// hidden for another view. Anything the wizard created is seen there, and no second
				// site is added.
				_initialSettingWizardClosed = new TaskCompletionSource<bool>();
				// ShowDialog blocks here until the wizard stops being shown. The wizard may only
				// be hidden while it waits for another view.
				InitialSettingCommand();
				// Completed by InitialSettingWizardOnClosed, which also starts
				// AskHowToSetupApplication without awaiting it. That question can therefore run
				// while this method goes on.
				await _initialSettingWizardClosed.Task;
				var sites = await ClientProvider.Provide<ISiteClient>().List();

				// Only when the wizard left no site does a default one get created. Its name is
				// taken from resources and its address is empty.
				if (!sites.Any())
				{
					await ClientProvider.Provide<ISiteClient>().Create(new ServiceInterfaces.TopologyService.SiteDto
					{
						NameLine1 = Resources.Captions.CompanyName,
						Address = new ServiceInterfaces.Common.AddressDto()
					});

					// Marks the new default site as having one place. That makes OnlyPlace
					// non-null, so later warehouse design and the no-warehouse question are
					// skipped.
					await ClientProvider.Provide<ITopologyClient>().SetIfSiteHasOnePlace(true);

					MessageBoxHelper.Info(Resources.Messages.ToReturnToTheConfigurationWizardInTheFutureSelectConfigurationWizardInTheSettingsTab);
				}
			}
			else
			{
				await AskHowToSetupApplication();
			}

			// Runs on both branches, after any site created above.
			ViewCache.CleanCurrentSite();
		}

		[RibbonCommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, nameof(Resources.Captions.ConfiguratinoWizard), "Wizard48", Right = RightEnum.CreateCurrentSite)]
		private void InitialSettingCommand()
		{
			// A new wizard per call. Its handlers are attached to this instance only, so an
			// earlier instance's subscriptions do not carry over.
			_initialSettingWizard = new InitialSettingWizard
			{
				StartPosition = FormStartPosition.CenterParent
			};

			// Each request handler hides the wizard rather than closing it. Closed does not fire
			// then, and the same instance, with its state, is shown again by the matching close
			// action.
			_initialSettingWizard.WarehouseDesignerRequested += InitialSettingWizardOnWarehouseDesignerRequested;
			_initialSettingWizard.SupplierViewRequested += InitialSettingWizardOnSupplierViewRequested;
			_initialSettingWizard.RecipientViewRequested += InitialSettingWizardOnRecipientViewRequested;
			_initialSettingWizard.MaterialViewRequested += InitialSettingWizardOnMaterialViewRequested;
			// Closed is the one signal that the wizard is finished. It releases the start-up wait
			// and asks about warehouses.
			_initialSettingWizard.Closed += InitialSettingWizardOnClosed;

			// Modal. It returns when the wizard is hidden or closed.
			_initialSettingWizard.ShowDialog();
		}

		private async void InitialSettingWizardOnClosed(object sender, EventArgs eventArgs)
		{
			// TrySetResult keeps a second close from throwing, and the null check covers a wizard
			// opened only from the ribbon.
			_initialSettingWizardClosed?.TrySetResult(true);
			await AskHowToSetupApplication();
		}

		private async Task AskHowToSetupApplication()
		{
			// Example: a site exists, OnlyPlace is null and the warehouse list is empty, so the
			// decision dialog is shown. In every other case the method returns without a dialog.
			var site = await ViewCache.GetCurrentSite();
			var siteExist = site != null;
			var warehouses = await ViewCache.GetWarehouses();
			var warehouseExist = warehouses.Count > 0;

			// Fetches the site again and returns early for a one-place site, where the warehouse
			// question does not apply.
			if ((await ViewCache.GetCurrentSite())?.OnlyPlace != null)
			{
				return;
			}

			if (siteExist && !warehouseExist)
			{
				using (var decisionForm = new ChooseWhenNoWarehouseDialogView())
				{
					decisionForm.StartPosition = FormStartPosition.CenterScreen;
					// Preset to Cancel so that closing the dialog without a choice leads to the
					// Cancel branch.
					decisionForm.Decision = ChooseWhenNoWarehouseDecision.Cancel;
					decisionForm.ShowDialog();
					switch (decisionForm.Decision)
					{
						case ChooseWhenNoWarehouseDecision.WarehouseDesigner:
							// Opens the warehouse designer as an ordinary view. No close action is
							// passed.
							await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(Topology.WarehouseVisualizationEditView), false, null, false));
							return;
						case ChooseWhenNoWarehouseDecision.AutoCreateWarehose:
							// Same one-place switch as on first run. It sets OnlyPlace, so this
							// question is not asked again.
							await ClientProvider.Provide<ITopologyClient>().SetIfSiteHasOnePlace(true);
							MessageBoxHelper.Info(Resources.Messages.OperationSucceeded);
							return;
						case ChooseWhenNoWarehouseDecision.Cancel:
							return;
						default:
							// Reached only for a Decision value that has no case above.
							throw new ArgumentOutOfRangeException();
					}
				}
			}
		}

		[RibbonCommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.Updates, nameof(Resources.Captions.CheckForUpdates), "Update48", Right = RightEnum.CheckForUpdates)]
		private void CheckForUpdatesCommand()
		{
			// Defaults used when the check throws: the dialog then gets empty versions and
			// CanUpdate false.
			var serverVersion = String.Empty;
			var localVersion = String.Empty;
			var changes = string.Empty;
			var shouldUpdate = false;

			// The check runs inside the wait form. The locals are captured by the lambda and read
			// after it returns.
			Common.WaitForm.Do.ActionWithWaitForm(Resources.Messages.CheckingForUpdatesPleaseWait, this, () =>
			{
				try
				{
					shouldUpdate = ApplicationUpdateHelper.NewerVersionExist(out serverVersion, out localVersion, out changes);
				}
				catch
				{
					// Any exception is reported and swallowed, and the update dialog below is
					// still shown.
					MessageBoxHelper.Error(Resources.ErrorMessages.AnErrorOccurredWhileCheckingForApplicationUpdatesCheckIfTheComputerHasInternetAccess);
				}
			});

			new ApplicationUpdateDialogView
			{
				StartPosition = FormStartPosition.CenterScreen,
				LocalVersion = localVersion,
				ServerVersion = serverVersion,
				CanUpdate = shouldUpdate,
				Changes = changes
			}.ShowDialog();
		}

		[RibbonCommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, nameof(Resources.Captions.ApplicationSettings), "Options",
			Right = RightEnum.EditApplicationSettings)]
		private void ApplicationBehaviorCommand()
		{
			using (var form = new ApplicationSettingsDialogView())
			{
				form.StartPosition = FormStartPosition.CenterScreen;
				form.ShowDialog();
			}
		}

		/// <summary>
		/// Hidden unless the licence includes the courier documents module. The right is the same
		/// one used for application settings.
		/// </summary>
		[RibbonCommand(ribbonPage: WmsRibbonPage.Settings, ribbonPageGroup: WmsRibbonPageGroup.GeneralSettings, caption: nameof(Resources.Captions.CourierSetting), iconName: "Plane",
			Right = RightEnum.EditApplicationSettings)]
		[RequiredLicence(LicenceType.None, nameof(CurrentLicense.WmsModuleEnum.CourierDocuments))]
		private async Task CourierSettingCommand()
		{
			using (var courierSettingsForm = EditViewProvider<EmptyEntityDto>.Provide(typeof(CourierSettingsEditView)))
			{
				courierSettingsForm.StartPosition = FormStartPosition.CenterScreen;
				await courierSettingsForm.ShowDialogAsync();
			}
		}

		[RibbonCommand(WmsRibbonPage.Settings,
			WmsRibbonPageGroup.GeneralSettings,
			nameof(Resources.Captions.TaskScheduler),
			"Clock48",
			Right = RightEnum.EditApplicationSettings,
			WmsAction = WmsActions.SettingGhostTaskScheduler)]
		[RequiredLicence(LicenceType.None)]
		private async Task TaskSchedulerCommand()
		{
			// Worker settings are loaded before the form is created, so a failed call opens no
			// form.
			var workerSettings = await ClientProvider.Provide<IWorkerClient>().Get();
			using (var workerConfigEditView = EditViewProvider<WorkerConfigDto>.Provide(typeof(WorkerConfigEditView)))
			{
				workerConfigEditView.Text = Resources.Captions.TaskScheduler;
				workerConfigEditView.DataSource = workerSettings;
				workerConfigEditView.StartPosition = FormStartPosition.CenterScreen;
				await workerConfigEditView.ShowDialogAsync();
			}
		}

		[RibbonCommand(ribbonPage: WmsRibbonPage.Settings,
			ribbonPageGroup: WmsRibbonPageGroup.GeneralSettings,
			caption: "EcommerceSettings",
			iconName: "ECommerce48",
			Right = RightEnum.EditApplicationSettings,
			WmsAction = WmsActions.SettingGhostECommerceMenu,
			ShowPopupOnAction = true)]
		[RequiredLicence(LicenceType.None)]
		private void ECommerceCommand()
		{

		}

		/// <summary>
		/// Each subcommand names WmsActions.SettingGhostECommerceMenu, the WmsAction of
		/// ECommerceCommand above. The shared value groups the subcommands under that command,
		/// whose own body does nothing. Each subcommand also needs its own licence module, and both
		/// Magento entries share one module.
		/// </summary>
		[RibbonSubcommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, WmsActions.SettingGhostECommerceMenu, 
			"Shoper",
			nameof(Resources.Images.Shoper48),
			Right = RightEnum.EditApplicationSettings)]
		[RequiredLicence(LicenceType.None, nameof(CurrentLicense.WmsModuleEnum.Shoper))]
		private async Task ECommerceShoperCommand()
		{
			using (var form = EditViewProvider<EmptyEntityDto>.Provide(typeof(ShoperConfigListEditView)))
			{
				await form.ShowDialogAsync();
			}
		}

		[RibbonSubcommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, WmsActions.SettingGhostECommerceMenu,
			"Shoplo",
			nameof(Resources.Images.Shoplo48),
			Right = RightEnum.EditApplicationSettings)]
		[RequiredLicence(LicenceType.None, nameof(CurrentLicense.WmsModuleEnum.Shoplo))]
		private async Task ECommerceShoploCommand()
		{
			using (var form = EditViewProvider<EmptyEntityDto>.Provide(typeof(ShoploConfigListEditView)))
			{
				await form.ShowDialogAsync();
			}
		}

		[RibbonSubcommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, WmsActions.SettingGhostECommerceMenu,
			"Magento",
			nameof(Resources.Images.Magento48),
			Right = RightEnum.EditApplicationSettings)]
		[RequiredLicence(LicenceType.None, nameof(CurrentLicense.WmsModuleEnum.Magento))]
		private async Task ECommerceMagentoCommand()
		{
			using (var form = EditViewProvider<EmptyEntityDto>.Provide(typeof(MagentoConfigListEditView)))
			{
				await form.ShowDialogAsync();
			}
		}

		[RibbonSubcommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, WmsActions.SettingGhostECommerceMenu,
			"MagentoV1",
			nameof(Resources.Images.Magento48),
			Right = RightEnum.EditApplicationSettings)]
		[RequiredLicence(LicenceType.None, nameof(CurrentLicense.WmsModuleEnum.Magento))]
		private async Task ECommerceMagentoV1Command()
		{
			using (var form = EditViewProvider<EmptyEntityDto>.Provide(typeof(MagentoV1ConfigListEditView)))
			{
				await form.ShowDialogAsync();
			}
		}

		[RibbonSubcommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, WmsActions.SettingGhostECommerceMenu,
			"Prestashop",
			nameof(Resources.Images.Prestashop48),
			Right = RightEnum.EditApplicationSettings)]
		[RequiredLicence(LicenceType.None, nameof(CurrentLicense.WmsModuleEnum.PrestaShop))]
		private async Task ECommercePrestashopCommand()
		{
			using (var form = EditViewProvider<EmptyEntityDto>.Provide(typeof(PrestashopConfigListEditView)))
			{
				await form.ShowDialogAsync();
			}
		}

		[RibbonSubcommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, WmsActions.SettingGhostECommerceMenu,
			"Allegro",
			nameof(Resources.Images.Allegro48),
			Right = RightEnum.EditApplicationSettings)]
		[RequiredLicence(LicenceType.None, nameof(CurrentLicense.WmsModuleEnum.Allegro))]
		private async Task ECommerceAllegroCommand()
		{
			using (var form = EditViewProvider<EmptyEntityDto>.Provide(typeof(AllegroConfigListEditView)))
			{
				await form.ShowDialogAsync();
			}
		}

		[RibbonSubcommand(WmsRibbonPage.Settings, WmsRibbonPageGroup.GeneralSettings, WmsActions.SettingGhostECommerceMenu,
			"Baselinker",
			nameof(Resources.Images.Baselinker48),
			Right = RightEnum.EditApplicationSettings)]
		[RequiredLicence(LicenceType.None, nameof(CurrentLicense.WmsModuleEnum.Baselinker))]
		private async Task ECommerceBaselinkerCommand()
		{
			using (var form = EditViewProvider<EmptyEntityDto>.Provide(typeof(BaselinkerConfigListEditView)))
			{
				await form.ShowDialogAsync();
			}
		}

		private async void InitialSettingWizardOnMaterialViewRequested(object sender, EventArgs eventArgs)
		{
			// Hidden, not closed, so the start-up wait keeps waiting. MaterialViewCloseAction
			// reloads the wizard's materials and shows it again.
			_initialSettingWizard.Hide();
			await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(Materials.MaterialCollectionView), true, MaterialViewCloseAction, false));
		}

		private async void InitialSettingWizardOnRecipientViewRequested(object sender, EventArgs eventArgs)
		{
			_initialSettingWizard.Hide();
			await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(Recipient.RecipientCollectionView), true, RecipientViewCloseAction, false));
		}

		private async void InitialSettingWizardOnSupplierViewRequested(object sender, EventArgs eventArgs)
		{
			_initialSettingWizard.Hide();
			await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(Supplier.SupplierCollectionView), true, SupplierViewCloseAction, false));
		}

		private async void InitialSettingWizardOnWarehouseDesignerRequested(object sender, EventArgs eventArgs)
		{
			_initialSettingWizard.Hide();
			await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(Topology.WarehouseVisualizationEditView),
				true, WarehouseDesignerCloseAction, false));
		}

		/// <summary>
		/// Passed as the close action of the supplier list. It refreshes the wizard's suppliers
		/// before showing it modally again.
		/// </summary>
		private async void SupplierViewCloseAction()
		{
			await _initialSettingWizard.UpdateSuppliers();
			// Reopens the same hidden instance. A new wizard would lose the state built so far.
			_initialSettingWizard.ShowDialog();
		}

		private async void RecipientViewCloseAction()
		{
			await _initialSettingWizard.UpdateRecipient();
			_initialSettingWizard.ShowDialog();
		}

		private async void MaterialViewCloseAction()
		{
			await _initialSettingWizard.UpdateMaterials();
			_initialSettingWizard.ShowDialog();
		}

		private async void WarehouseDesignerCloseAction()
		{
			await _initialSettingWizard.UpdateWarehouses();
			_initialSettingWizard.ShowDialog();
		}

		/// <summary>
		/// Standard dispose pattern: the designer components are released only on an explicit
		/// dispose, then the base view cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the container that Dispose releases and scales the view by font.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			AutoScaleMode = AutoScaleMode.Font;
		}
	}
}
