using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.ReportTemplates;

namespace ZalmeMex.Views.Recipient
{
    partial class RecipientCollectionView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecipientCollectionView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewShippingAddresses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.recipientDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStreet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddressCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGlnIln = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemoved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceGroup1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentWay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesBlockade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditLimitAmout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCrmEntryContents = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCrmEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCrmEntry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressCommune = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressCounty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShippingAddresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewShippingAddresses
            // 
            resources.ApplyResources(this.gridViewShippingAddresses, "gridViewShippingAddresses");
            this.gridViewShippingAddresses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn11,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn12,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn13,
            this.gridColumn14});
            this.gridViewShippingAddresses.DetailHeight = 284;
            this.gridViewShippingAddresses.GridControl = this.gridControl;
            this.gridViewShippingAddresses.Name = "gridViewShippingAddresses";
            this.gridViewShippingAddresses.OptionsBehavior.Editable = false;
            this.gridViewShippingAddresses.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Reference";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "ExternalReference";
            this.gridColumn11.MinWidth = 17;
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "GlnIln";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "Name";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Street";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "PostalCode";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "City";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "Country";
            this.gridColumn7.MinWidth = 17;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "ContactPerson";
            this.gridColumn8.MinWidth = 17;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "PhoneNumber";
            this.gridColumn12.MinWidth = 17;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Email";
            this.gridColumn9.MinWidth = 17;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "UserComment";
            this.gridColumn10.MinWidth = 17;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "Region.Name";
            this.gridColumn13.MinWidth = 17;
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "Region.Reference";
            this.gridColumn14.MinWidth = 17;
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.recipientDtoBindingSource;
            // 
            // 
            // 
            this.gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            this.gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize")));
            this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
            this.gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            gridLevelNode1.LevelTemplate = this.gridViewShippingAddresses;
            gridLevelNode1.RelationName = "ShippingAddresses";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.MainView = this.gridViewMain;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain,
            this.gridViewShippingAddresses});
            // 
            // recipientDtoBindingSource
            // 
            this.recipientDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto);
            // 
            // gridViewMain
            // 
            resources.ApplyResources(this.gridViewMain, "gridViewMain");
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference,
            this.colName,
            this.colNip,
            this.colPhone,
            this.colFax,
            this.colCity,
            this.colStreet,
            this.gridColumnMail,
            this.gridColumnLogin,
            this.colShippingAddressCount,
            this.colExternalReference,
            this.colGlnIln,
            this.colUserComment,
            this.colAddress,
            this.colRemoved,
            this.colCountry,
            this.colPriceGroup,
            this.colPriceGroup1,
            this.colCurrency,
            this.colRegion,
            this.colPaymentWay,
            this.colPaymentDays,
            this.colSalesBlockade,
            this.colCreditLimit,
            this.colCreditLimitAmout,
            this.colId,
            this.colCompanyDetail,
            this.colType,
            this.colStatus,
            this.colLastCrmEntryContents,
            this.colLastCrmEntryDate,
            this.colLastCrmEntry,
            this.colAddressCommune,
            this.colAddressCounty,
            this.colAddressProvince});
            this.gridViewMain.DetailHeight = 284;
            this.gridViewMain.GridControl = this.gridControl;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.Editable = false;
            this.gridViewMain.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsSelection.MultiSelect = true;
            this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colReference
            // 
            this.colReference.FieldName = "Reference";
            this.colReference.MinWidth = 17;
            this.colReference.Name = "colReference";
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 17;
            this.colName.Name = "colName";
            resources.ApplyResources(this.colName, "colName");
            // 
            // colNip
            // 
            resources.ApplyResources(this.colNip, "colNip");
            this.colNip.FieldName = "CompanyDetail.Nip";
            this.colNip.MinWidth = 17;
            this.colNip.Name = "colNip";
            // 
            // colPhone
            // 
            resources.ApplyResources(this.colPhone, "colPhone");
            this.colPhone.FieldName = "CompanyDetail.Phone";
            this.colPhone.MinWidth = 17;
            this.colPhone.Name = "colPhone";
            // 
            // colFax
            // 
            resources.ApplyResources(this.colFax, "colFax");
            this.colFax.FieldName = "CompanyDetail.Fax";
            this.colFax.MinWidth = 17;
            this.colFax.Name = "colFax";
            // 
            // colCity
            // 
            resources.ApplyResources(this.colCity, "colCity");
            this.colCity.FieldName = "Address.City";
            this.colCity.MinWidth = 17;
            this.colCity.Name = "colCity";
            // 
            // colStreet
            // 
            resources.ApplyResources(this.colStreet, "colStreet");
            this.colStreet.FieldName = "Address.Street";
            this.colStreet.MinWidth = 17;
            this.colStreet.Name = "colStreet";
            // 
            // gridColumnMail
            // 
            resources.ApplyResources(this.gridColumnMail, "gridColumnMail");
            this.gridColumnMail.FieldName = "Mail";
            this.gridColumnMail.MinWidth = 17;
            this.gridColumnMail.Name = "gridColumnMail";
            // 
            // gridColumnLogin
            // 
            resources.ApplyResources(this.gridColumnLogin, "gridColumnLogin");
            this.gridColumnLogin.FieldName = "Login";
            this.gridColumnLogin.MinWidth = 17;
            this.gridColumnLogin.Name = "gridColumnLogin";
            // 
            // colShippingAddressCount
            // 
            resources.ApplyResources(this.colShippingAddressCount, "colShippingAddressCount");
            this.colShippingAddressCount.FieldName = "ShippingAddressesCount";
            this.colShippingAddressCount.MinWidth = 17;
            this.colShippingAddressCount.Name = "colShippingAddressCount";
            // 
            // colExternalReference
            // 
            resources.ApplyResources(this.colExternalReference, "colExternalReference");
            this.colExternalReference.FieldName = "ExternalReference";
            this.colExternalReference.MinWidth = 17;
            this.colExternalReference.Name = "colExternalReference";
            // 
            // colGlnIln
            // 
            resources.ApplyResources(this.colGlnIln, "colGlnIln");
            this.colGlnIln.FieldName = "GlnIln";
            this.colGlnIln.MinWidth = 17;
            this.colGlnIln.Name = "colGlnIln";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 17;
            this.colUserComment.Name = "colUserComment";
            // 
            // colAddress
            // 
            resources.ApplyResources(this.colAddress, "colAddress");
            this.colAddress.FieldName = "Address.PostalCode";
            this.colAddress.MinWidth = 17;
            this.colAddress.Name = "colAddress";
            // 
            // colRemoved
            // 
            resources.ApplyResources(this.colRemoved, "colRemoved");
            this.colRemoved.FieldName = "Removed";
            this.colRemoved.MinWidth = 17;
            this.colRemoved.Name = "colRemoved";
            // 
            // colCountry
            // 
            resources.ApplyResources(this.colCountry, "colCountry");
            this.colCountry.FieldName = "Country";
            this.colCountry.MinWidth = 17;
            this.colCountry.Name = "colCountry";
            // 
            // colPriceGroup
            // 
            resources.ApplyResources(this.colPriceGroup, "colPriceGroup");
            this.colPriceGroup.FieldName = "PriceGroup.Reference";
            this.colPriceGroup.MinWidth = 17;
            this.colPriceGroup.Name = "colPriceGroup";
            // 
            // colPriceGroup1
            // 
            resources.ApplyResources(this.colPriceGroup1, "colPriceGroup1");
            this.colPriceGroup1.FieldName = "PriceGroup.Name";
            this.colPriceGroup1.MinWidth = 17;
            this.colPriceGroup1.Name = "colPriceGroup1";
            // 
            // colCurrency
            // 
            resources.ApplyResources(this.colCurrency, "colCurrency");
            this.colCurrency.FieldName = "Currency.Symbol";
            this.colCurrency.MinWidth = 17;
            this.colCurrency.Name = "colCurrency";
            // 
            // colRegion
            // 
            resources.ApplyResources(this.colRegion, "colRegion");
            this.colRegion.FieldName = "Region.Reference";
            this.colRegion.MinWidth = 17;
            this.colRegion.Name = "colRegion";
            // 
            // colPaymentWay
            // 
            resources.ApplyResources(this.colPaymentWay, "colPaymentWay");
            this.colPaymentWay.FieldName = "PaymentWay";
            this.colPaymentWay.MinWidth = 17;
            this.colPaymentWay.Name = "colPaymentWay";
            // 
            // colPaymentDays
            // 
            this.colPaymentDays.DisplayFormat.FormatString = "n0";
            this.colPaymentDays.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            resources.ApplyResources(this.colPaymentDays, "colPaymentDays");
            this.colPaymentDays.FieldName = "PaymentDays";
            this.colPaymentDays.MinWidth = 17;
            this.colPaymentDays.Name = "colPaymentDays";
            // 
            // colSalesBlockade
            // 
            resources.ApplyResources(this.colSalesBlockade, "colSalesBlockade");
            this.colSalesBlockade.FieldName = "SalesBlockade";
            this.colSalesBlockade.MinWidth = 17;
            this.colSalesBlockade.Name = "colSalesBlockade";
          
            // 
            // colCreditLimit
            // 
            resources.ApplyResources(this.colCreditLimit, "colCreditLimit");
            this.colCreditLimit.FieldName = "CreditLimit";
            this.colCreditLimit.MinWidth = 17;
            this.colCreditLimit.Name = "colCreditLimit";
          
          
            // 
            // colCreditLimitAmout
            //
            resources.ApplyResources(this.colCreditLimitAmout, "colCreditLimitAmout");
            this.colCreditLimitAmout.DisplayFormat.FormatString = "n2";
            this.colCreditLimitAmout.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditLimitAmout.FieldName = "CreditLimitAmout";
            this.colCreditLimitAmout.MinWidth = 17;
            this.colCreditLimitAmout.Name = "colCreditLimitAmout";

            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 17;
            this.colId.Name = "colId";
            // 
            // colCompanyDetail
            // 
            resources.ApplyResources(this.colCompanyDetail, "colCompanyDetail");
            this.colCompanyDetail.FieldName = "CompanyDetail.NipCleaned";
            this.colCompanyDetail.MinWidth = 25;
            this.colCompanyDetail.Name = "colCompanyDetail";
            // 
            // colType
            // 
            resources.ApplyResources(this.colType, "colType");
            this.colType.FieldName = "Type.Name";
            this.colType.Name = "colType";
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status.Name";
            this.colStatus.Name = "colStatus";
            // 
            // colLastCrmEntryContents
            // 
            resources.ApplyResources(this.colLastCrmEntryContents, "colLastCrmEntryContents");
            this.colLastCrmEntryContents.FieldName = "LastCrmEntry.Value";
            this.colLastCrmEntryContents.Name = "colLastCrmEntryContents";
            // 
            // colLastCrmEntryDate
            // 
            this.colLastCrmEntryDate.DisplayFormat.FormatString = "g";
            this.colLastCrmEntryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            resources.ApplyResources(this.colLastCrmEntryDate, "colLastCrmEntryDate");
            this.colLastCrmEntryDate.FieldName = "LastCrmEntry.CreationDate";
            this.colLastCrmEntryDate.Name = "colLastCrmEntryDate";
            // 
            // colLastCrmEntry
            // 
            this.colLastCrmEntry.FieldName = "LastCrmEntry.Creator.Login";
            resources.ApplyResources(this.colLastCrmEntry, "colLastCrmEntry");
            this.colLastCrmEntry.MinWidth = 25;
            this.colLastCrmEntry.Name = "colLastCrmEntry";
            // 
            // colAddressCommune
            // 
            resources.ApplyResources(this.colAddressCommune, "colAddressCommune");
            this.colAddressCommune.FieldName = "Address.Commune";
            this.colAddressCommune.MinWidth = 25;
            this.colAddressCommune.Name = "colAddressCommune";
            // 
            // colAddressCounty
            // 
          
            resources.ApplyResources(this.colAddressCounty, "colAddressCounty");
            this.colAddressCounty.FieldName = "Address.County";
            this.colAddressCounty.MinWidth = 25;
            this.colAddressCounty.Name = "colAddressCounty";
            // 
            // colAddressProvince
            // 
            this.colAddressProvince.FieldName = "Address.Province";
            resources.ApplyResources(this.colAddressProvince, "colAddressProvince");
            this.colAddressProvince.MinWidth = 25;
            this.colAddressProvince.Name = "colAddressProvince";
            this.colAddressProvince.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // RecipientCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "RecipientCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShippingAddresses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            this.ResumeLayout(false);

        }

       

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private System.Windows.Forms.BindingSource recipientDtoBindingSource;


        #region Columns

        private GridColumn colReference;
        private GridColumn colName;
        private GridColumn colNip;
        private GridColumn colPhone;
        private GridColumn colFax;
        private GridColumn colCity;
        private GridColumn colStreet;
        private GridColumn gridColumnMail;
        private GridColumn gridColumnLogin;
        private GridColumn colShippingAddressCount;
        private GridColumn colExternalReference;
        private GridColumn colGlnIln;
        private GridColumn colUserComment;
        private GridColumn colAddress;
        private GridColumn colRemoved;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewShippingAddresses;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn12;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn colCountry;
        private GridColumn colPriceGroup;
        private GridColumn colPriceGroup1;
        private GridColumn colCurrency;
        private GridColumn colRegion;
        private GridColumn colPaymentWay;
        private GridColumn colPaymentDays;
        private GridColumn colSalesBlockade;
        private GridColumn colCreditLimit;
        private GridColumn colCreditLimitAmout;
        private GridColumn colId;
        private GridColumn colCompanyDetail;
        private GridColumn colType;
        private GridColumn colStatus;
        private GridColumn colLastCrmEntryContents;
        private GridColumn colLastCrmEntryDate;
        private GridColumn colLastCrmEntry;
        private GridColumn colAddressCommune;
        private GridColumn colAddressCounty;
        private GridColumn colAddressProvince;

        #endregion
    }
}
