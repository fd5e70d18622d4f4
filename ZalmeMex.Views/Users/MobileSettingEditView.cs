/*
 * Edits a user's MobileSettingDto in a form built on BaseEditView<MobileSettingDto>. The
 * constructor builds the controls and records which document DTO type each of six layout buttons
 * stands for. InitializeViewAsync then fills eight enum lookups, loads warehouses from the view
 * cache and sets the warehouse-picker button to match its checkbox. Each layout button keeps a
 * JSON CustomLineFunctionDto in its Tag: a click loads it into a tree editor dialog and writes it
 * back only when the dialog returns OK. PerformSaveAsync sends the whole DataSource to the user
 * client under the owning user's id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.LogisticUnits;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Enums.Users;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Users
{
    public partial class MobileSettingEditView : BaseEditView<MobileSettingDto>
    {
        /// <summary>
        /// Maps a layout button's Name to the DTO type that the layout editor should work on for
        /// that button. The click handler looks up button.Name here with the indexer, so a button
        /// that was never registered throws KeyNotFoundException instead of opening the editor. It
        /// is filled once, from the constructor, and never changed afterwards.
        /// </summary>
        private readonly Dictionary<string, Type> _buttonTypeMap = new Dictionary<string, Type>(); 
        /// <summary>
        /// Order matters here: the button fields have no initializer in this file, so
        /// MapButtonTypeData has to run after InitializeComponent or reading their Name would
        /// dereference null.
        /// </summary>
        public MobileSettingEditView()
        {
            InitializeComponent();
            // Assigns the form's own binding source to the inherited defaultBindingSource field,
            // so the base view has the source through which the edited MobileSettingDto is bound.
            this.defaultBindingSource = bindingSourceMobileSetting;
            this.Text = Captions.MobileTerminalSettings;
            MapButtonTypeData();
        }

        /// <summary>
        /// Registers six buttons, each under its Name, paired with a document DTO type: shipping,
        /// movement and delivery, each as a document and as a position. Dictionary.Add throws
        /// ArgumentException on a duplicate key, so every button must have a distinct Name, and
        /// this method must not run twice on the same instance.
        /// </summary>
        private void MapButtonTypeData()
        {
            _buttonTypeMap.Add(simpleButtonLayoutShippingDocument.Name, typeof(ShippingDocumentDto));
            _buttonTypeMap.Add(simpleButtonLayoutShippingDocumentPosition.Name, typeof(ShippingDocumentPositionDto));
            _buttonTypeMap.Add(simpleButtonLayoutMovementDocument.Name, typeof(MovementDocumentDto));
            _buttonTypeMap.Add(simpleButtonLayoutMovementDocumentPosition.Name, typeof(MovementDocumentPositionDto));
            _buttonTypeMap.Add(simpleButtonLayoutDeliveryDocument.Name, typeof(DeliveryDocumentDto));
            _buttonTypeMap.Add(simpleButtonLayoutDeliveryDocumentPosition.Name, typeof(DeliveryDocumentPositionDto));
        }

        /// <summary>
        /// Prepares the view before editing starts. The enum lookups are bound first and
        /// synchronously. The method then awaits the warehouse list and finally syncs the button
        /// state. Two lookups, the auto-ship type and the ship suggestion, share the ShippingOrder
        /// enum, so they offer the same choices.
        /// </summary>
        protected override async Task InitializeViewAsync()
        {
            EnumBinder<DeliveryPlaceSuggestStrategy>.BindToLookup(this.lookUpEditDeliveryStrategy);
            EnumBinder<ShippingOrder>.BindToLookup(this.lookUpEditAutoShipType);
            EnumBinder<ShippingOrder>.BindToLookup(this.lookUpEditShipSuggest);
            EnumBinder<MobileSettingContinousStockEnum>.BindToLookup(this.lookUpEditContinousStockTaking);
            EnumBinder<MobileSettingShippingPackageVisibilityEnum>.BindToLookup(this.lookUpEditShippingPackageVisibility);
            EnumBinder<MobileSettingShippingPositionVisibilityEnum>.BindToLookup(this.lookUpEditShippingPositionVisiblity);
            EnumBinder<UnitSearchScope>.BindToLookup(this.lookUpEditSearchScope);
            EnumBinder<UnitShippingPackageStrategy>.BindToLookup(this.lookUpEditUnitShippingPackageStrategy);

            // The awaited warehouse list becomes the data source of bindingSourceWarehouse.
            // Nothing after this line runs until the cache call completes, and an exception from
            // it skips the CheckChanged call below.
            bindingSourceWarehouse.DataSource = await Cache.ViewCache.GetWarehouses();
            // Called directly, with null EventArgs, so that the warehouse button's Enabled state
            // matches the loaded checkbox value before the user changes anything. CheckChanged
            // ignores both arguments, so passing null is harmless.
            this.CheckChanged(this, null);
        }

        /// <summary>
        /// Saves by sending the complete DataSource object together with DataSource.UserItem.Id.
        /// UserItem must therefore be non-null when saving, or the id lookup throws before any call
        /// is made.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            await ClientProvider.Provide<IUserClient>().UpdateUserMobileSettings(this.DataSource.UserItem.Id, this.DataSource);
        }

        /// <summary>
        /// Opens MobileSettingAutoShippingWarehouses as a modal dialog centred on the screen and
        /// passes it the DataSource instance being edited. The dialog result is not checked and
        /// nothing is copied back here. The using block disposes the dialog form once ShowDialog
        /// returns.
        /// </summary>
        private void simpleButtonChooseAutoShippingWarehouse_Click(object sender, EventArgs e)
        {
            using (var view = new MobileSettingAutoShippingWarehouses(DataSource) { StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen})
            {
                view.ShowDialog();
            }
        }

        /// <summary>
        /// Keeps simpleButtonChooseAutoShippingWarehouse enabled only while
        /// checkEditUseOnlySomeAutoShipWarehouses is checked: checked gives Enabled true, unchecked
        /// gives Enabled false. It reads no state other than that checkbox, so calling it any
        /// number of times gives the same result.
        /// </summary>
        private void CheckChanged(object sender, EventArgs e)
        {
            this.simpleButtonChooseAutoShippingWarehouse.Enabled = this.checkEditUseOnlySomeAutoShipWarehouses.Checked;
        }

        /// <summary>
        /// Shared click handler for the layout buttons, declared async void so it fits the
        /// EventHandler signature. It requires the sender to be a SimpleButton whose Tag holds JSON
        /// text for a CustomLineFunctionDto and whose Name is a key in _buttonTypeMap. Otherwise
        /// the cast yields null, or the Tag, deserialize or lookup steps throw.
        /// </summary>
        private async void simpleButtonLayoutDocument_Click(object sender, EventArgs e)
        {
            var button = sender as SimpleButton;
            // Gets a host for CustomLineFunctionTreeEditView typed on CustomLineFunctionDto; the
            // using block disposes the host after the dialog closes, including when the await
            // throws.
            using (var host = EditViewProvider<CustomLineFunctionDto>.Provide(typeof(ListLayout.CustomLineFunctionTreeEditView)))
            {
                // The button's Tag is the only place this form keeps the layout: it is read as a
                // string and deserialized into a fresh CustomLineFunctionDto, which then becomes
                // the host's data source.
                var deserialized = JsonConvert.DeserializeObject<CustomLineFunctionDto>(button.Tag.ToString());
                host.DataSource = deserialized;
                (host.EditView as ListLayout.CustomLineFunctionTreeEditView).DtoType = _buttonTypeMap[button.Name];
                // The Tag is replaced only when the dialog returns OK; any other result leaves the
                // previous JSON untouched. On OK, the host's DataSource is serialized again, so
                // the next click on this button opens the edited version.
                if (await host.ShowDialogAsync() == System.Windows.Forms.DialogResult.OK)
                {
                    button.Tag = JsonConvert.SerializeObject(host.DataSource);
                }
            }
        }

        /// <summary>
        /// Standard designer dispose pattern: the components container is disposed only on an
        /// explicit Dispose (disposing true) and only if it was created, and base.Dispose is called
        /// in every case.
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
        /// Container of designer-created components, disposed in Dispose; it may stay null, which
        /// the null check in Dispose allows for.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Binding source for the edited MobileSettingDto, handed to the base class in the
        /// constructor as defaultBindingSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceMobileSetting;
        private DevExpress.XtraEditors.TextEdit textEditDownloadNotificationsInterval;
        private DevExpress.XtraEditors.CheckEdit checkEditDownloadNofitications;
        /// <summary>
        /// No method in this file reads or writes by name the numbered check, text, layout, group
        /// or tab fields that follow.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        /// <summary>
        /// Receives the warehouse list from ViewCache.GetWarehouses in InitializeViewAsync.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceWarehouse;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpEditWarehouse;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        /// <summary>
        /// Filled from MobileSettingShippingPositionVisibilityEnum in InitializeViewAsync.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditShippingPositionVisiblity;
        /// <summary>
        /// Filled from MobileSettingShippingPackageVisibilityEnum in InitializeViewAsync.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditShippingPackageVisibility;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.CheckEdit checkEdit26;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.CheckEdit checkEdit27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.CheckEdit checkEdit28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.CheckEdit checkEdit30;
        private DevExpress.XtraEditors.CheckEdit checkEdit29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.CheckEdit checkEditDeliveryShowMixUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.CheckEdit checkEdit31;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.CheckEdit checkEdit32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraEditors.CheckEdit checkEdit34;
        private DevExpress.XtraEditors.CheckEdit checkEdit33;
        /// <summary>
        /// Filled from DeliveryPlaceSuggestStrategy in InitializeViewAsync.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDeliveryStrategy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.CheckEdit checkEdit36;
        private DevExpress.XtraEditors.CheckEdit checkEdit35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        /// <summary>
        /// Opens the auto-shipping warehouse dialog. Its Enabled state is set only by CheckChanged.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonChooseAutoShippingWarehouse;
        /// <summary>
        /// Its Checked value alone decides, through CheckChanged, whether the warehouse-choice
        /// button is enabled.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditUseOnlySomeAutoShipWarehouses;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        /// <summary>
        /// Bound to ShippingOrder, the same enum as lookUpEditShipSuggest.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAutoShipType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraEditors.CheckEdit checkEditDeliveryRequireLenghtForUnitLenght;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraEditors.CheckEdit checkEditDeliveryBlockClosingDocumentWithInconsistentQuantities;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.CheckEdit checkEditShippingBlockClosingDocumentWithInconsistentQuantities;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraEditors.CheckEdit checkEdit37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraEditors.CheckEdit checkEdit38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraEditors.CheckEdit checkEdit39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private DevExpress.XtraEditors.CheckEdit checkEdit41;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit40;
        /// <summary>
        /// Bound to ShippingOrder, the same enum as lookUpEditAutoShipType.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditShipSuggest;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraLayout.LayoutControl layoutControl15;
        private DevExpress.XtraEditors.CheckEdit checkEdit43;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraLayout.LayoutControl layoutControl16;
        private DevExpress.XtraEditors.CheckEdit checkEdit44;
        private DevExpress.XtraEditors.CheckEdit checkEdit45;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraEditors.CheckEdit checkEdit46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraEditors.CheckEdit checkEdit47;
        /// <summary>
        /// Filled from MobileSettingContinousStockEnum in InitializeViewAsync.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditContinousStockTaking;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraEditors.CheckEdit checkEdit48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraEditors.CheckEdit checkEdit49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraLayout.LayoutControl layoutControl18;
        private DevExpress.XtraEditors.CheckEdit checkEdit51;
        private DevExpress.XtraEditors.CheckEdit checkEdit50;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraLayout.LayoutControl layoutControl19;
        private DevExpress.XtraEditors.CheckEdit checkEdit52;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraLayout.LayoutControl layoutControl20;
        /// <summary>
        /// Key in _buttonTypeMap for ShippingDocumentDto; its Tag carries that layout's JSON.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonLayoutShippingDocument;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraEditors.CheckEdit checkEdit53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit checkEdit54;
        private DevExpress.XtraEditors.CheckEdit checkEdit42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        /// <summary>
        /// Filled from UnitSearchScope in InitializeViewAsync.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSearchScope;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraEditors.CheckEdit checkEdit55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        /// <summary>
        /// Key in _buttonTypeMap for ShippingDocumentPositionDto; its Tag carries that layout's
        /// JSON.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonLayoutShippingDocumentPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        /// <summary>
        /// Key in _buttonTypeMap for MovementDocumentPositionDto; its Tag carries that layout's
        /// JSON.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonLayoutMovementDocumentPosition;
        /// <summary>
        /// Key in _buttonTypeMap for MovementDocumentDto; its Tag carries that layout's JSON.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonLayoutMovementDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.CheckEdit checkEditButtonMixUnitEditDelivery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        /// <summary>
        /// Filled from UnitShippingPackageStrategy in InitializeViewAsync.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditUnitShippingPackageStrategy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.CheckEdit checkEdit57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        /// <summary>
        /// Key in _buttonTypeMap for DeliveryDocumentDto; its Tag carries that layout's JSON.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonLayoutDeliveryDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        /// <summary>
        /// Key in _buttonTypeMap for DeliveryDocumentPositionDto; its Tag carries that layout's
        /// JSON, like the other five layout buttons.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonLayoutDeliveryDocumentPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
    }
}
