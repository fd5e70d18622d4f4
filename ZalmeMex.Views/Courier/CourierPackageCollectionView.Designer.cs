namespace ZalmeMex.Views.Courier
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using ZalmeMex.Common.Enums;
    using ZalmeMex.Common.License;
    using ZalmeMex.Common.RightSystem;
    using ZalmeMex.Views.BaseViews;
    using ZalmeMex.Views.Common.Customization;
    using ZalmeMex.Views.Common.Ribbon;
    using ZalmeMex.Views.Helpers.DataHelpers;

    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [RibbonGridCommand]
    [MainView(RightEnum.CourierPackages, "Plane16", 74, "CourierPackages")]
    [MainViewGroup(Group.Report, Group.DocumentPositionsSub)]
    [RequiredLicence(LicenceType.Standard, "CourierDocuments")]
    public class CourierPackageCollectionView : BaseView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource bindingSourceCourierPackages;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackingNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentAvgHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentAvgLength;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentAvgVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentAvgWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentBlocked;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentCod;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentCodSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentCodValue;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentComment;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentClaim;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentCourierType;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentCustomDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentCustomDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentDateAdded;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument1;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument2;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument3;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument4;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument5;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument6;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument7;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument8;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument9;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument10;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument11;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument12;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument13;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument14;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument15;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument16;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument17;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument18;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument19;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument20;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument21;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument22;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument23;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument24;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument25;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument26;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument27;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocument28;

        public CourierPackageCollectionView()
        {
            InitializeComponent();

            DefaultGridView = gridView;
            DataHelper =
                new CourierPackageDataHelper(FilterType.CourierWaybillStatus, DefaultGridView,
                    bindingSourceCourierPackages, SetPositionCount);
        }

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(CourierPackageCollectionView));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCourierPackages = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackingNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentAvgHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentAvgLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentAvgVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentAvgWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentBlocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentCod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentCodSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentCodValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentClaim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentCourierType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentCustomDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentCustomDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentDateAdded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocument28 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCourierPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // gridControl
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.bindingSourceCourierPackages;
            this.gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            this.gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl.EmbeddedNavigator.Margin")));
            this.gridControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize")));
            this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
            this.gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            // bindingSourceCourierPackages
            this.bindingSourceCourierPackages.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.CourierPackageDto);
            // gridView
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colWeight,
            this.colWidth,
            this.colHeight,
            this.colLength,
            this.colReference,
            this.colTrackingNumber,
            this.colStatus,
            this.colVolume,
            this.colId,
            this.colCourierDocumentAvgHeight,
            this.colCourierDocumentAvgLength,
            this.colCourierDocumentAvgVolume,
            this.colCourierDocumentAvgWeight,
            this.colCourierDocumentBlocked,
            this.colCourierDocumentCod,
            this.colCourierDocumentCodSymbol,
            this.colCourierDocumentCodValue,
            this.colCourierDocumentComment,
            this.colCourierDocumentClaim,
            this.colCourierDocumentInfo,
            this.colCourierDocumentCourierType,
            this.colCourierDocumentTypeName,
            this.colCourierDocumentCustomDate1,
            this.colCourierDocumentCustomDate2,
            this.colCourierDocumentDateAdded,
            this.colCourierDocument,
            this.colCourierDocument1,
            this.colCourierDocument2,
            this.colCourierDocument3,
            this.colCourierDocument4,
            this.colCourierDocument5,
            this.colCourierDocument6,
            this.colCourierDocument7,
            this.colCourierDocument8,
            this.colCourierDocument9,
            this.colCourierDocumentNumber,
            this.colCourierDocument10,
            this.colCourierDocument11,
            this.colCourierDocument12,
            this.colCourierDocument13,
            this.colCourierDocument14,
            this.colCourierDocument15,
            this.colCourierDocument16,
            this.colCourierDocument17,
            this.colCourierDocument18,
            this.colCourierDocument19,
            this.colCourierDocument20,
            this.colCourierDocument21,
            this.colCourierDocument22,
            this.colCourierDocument23,
            this.colCourierDocument24,
            this.colCourierDocument25,
            this.colCourierDocument26,
            this.colCourierDocument27,
            this.colCourierDocument28});
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // colWeight
            resources.ApplyResources(this.colWeight, "colWeight");
            this.colWeight.FieldName = "Weight";
            this.colWeight.MinWidth = 21;
            this.colWeight.Name = "colWeight";
            // colWidth
            resources.ApplyResources(this.colWidth, "colWidth");
            this.colWidth.FieldName = "Width";
            this.colWidth.MinWidth = 21;
            this.colWidth.Name = "colWidth";
            // colHeight
            resources.ApplyResources(this.colHeight, "colHeight");
            this.colHeight.FieldName = "Height";
            this.colHeight.MinWidth = 21;
            this.colHeight.Name = "colHeight";
            // colLength
            resources.ApplyResources(this.colLength, "colLength");
            this.colLength.FieldName = "Length";
            this.colLength.MinWidth = 21;
            this.colLength.Name = "colLength";
            // colReference
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.MinWidth = 21;
            this.colReference.Name = "colReference";
            // colTrackingNumber
            resources.ApplyResources(this.colTrackingNumber, "colTrackingNumber");
            this.colTrackingNumber.FieldName = "TrackingNumber";
            this.colTrackingNumber.MinWidth = 21;
            this.colTrackingNumber.Name = "colTrackingNumber";
            // colStatus
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 21;
            this.colStatus.Name = "colStatus";
            // colVolume
            resources.ApplyResources(this.colVolume, "colVolume");
            this.colVolume.FieldName = "Volume";
            this.colVolume.MinWidth = 21;
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.ReadOnly = true;
            // colId
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 21;
            this.colId.Name = "colId";
            // colCourierDocumentAvgHeight
            resources.ApplyResources(this.colCourierDocumentAvgHeight, "colCourierDocumentAvgHeight");
            this.colCourierDocumentAvgHeight.DisplayFormat.FormatString = "n5";
            this.colCourierDocumentAvgHeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCourierDocumentAvgHeight.FieldName = "CourierDocument.AvgHeight";
            this.colCourierDocumentAvgHeight.MinWidth = 21;
            this.colCourierDocumentAvgHeight.Name = "colCourierDocumentAvgHeight";
            // colCourierDocumentAvgLength
            resources.ApplyResources(this.colCourierDocumentAvgLength, "colCourierDocumentAvgLength");
            this.colCourierDocumentAvgLength.DisplayFormat.FormatString = "n5";
            this.colCourierDocumentAvgLength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCourierDocumentAvgLength.FieldName = "CourierDocument.AvgLength";
            this.colCourierDocumentAvgLength.MinWidth = 21;
            this.colCourierDocumentAvgLength.Name = "colCourierDocumentAvgLength";
            // colCourierDocumentAvgVolume
            resources.ApplyResources(this.colCourierDocumentAvgVolume, "colCourierDocumentAvgVolume");
            this.colCourierDocumentAvgVolume.DisplayFormat.FormatString = "n5";
            this.colCourierDocumentAvgVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCourierDocumentAvgVolume.FieldName = "CourierDocument.AvgVolume";
            this.colCourierDocumentAvgVolume.MinWidth = 21;
            this.colCourierDocumentAvgVolume.Name = "colCourierDocumentAvgVolume";
            // colCourierDocumentAvgWeight
            resources.ApplyResources(this.colCourierDocumentAvgWeight, "colCourierDocumentAvgWeight");
            this.colCourierDocumentAvgWeight.DisplayFormat.FormatString = "n5";
            this.colCourierDocumentAvgWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCourierDocumentAvgWeight.FieldName = "CourierDocument.AvgWeight";
            this.colCourierDocumentAvgWeight.MinWidth = 21;
            this.colCourierDocumentAvgWeight.Name = "colCourierDocumentAvgWeight";
            // colCourierDocumentBlocked
            resources.ApplyResources(this.colCourierDocumentBlocked, "colCourierDocumentBlocked");
            this.colCourierDocumentBlocked.FieldName = "CourierDocument.Blocked";
            this.colCourierDocumentBlocked.MinWidth = 21;
            this.colCourierDocumentBlocked.Name = "colCourierDocumentBlocked";
            // colCourierDocumentCod
            resources.ApplyResources(this.colCourierDocumentCod, "colCourierDocumentCod");
            this.colCourierDocumentCod.FieldName = "CourierDocument.Cod";
            this.colCourierDocumentCod.MinWidth = 21;
            this.colCourierDocumentCod.Name = "colCourierDocumentCod";
            // colCourierDocumentCodSymbol
            resources.ApplyResources(this.colCourierDocumentCodSymbol, "colCourierDocumentCodSymbol");
            this.colCourierDocumentCodSymbol.FieldName = "CourierDocument.CodCurrency.Symbol";
            this.colCourierDocumentCodSymbol.MinWidth = 21;
            this.colCourierDocumentCodSymbol.Name = "colCourierDocumentCodSymbol";
            // colCourierDocumentCodValue
            resources.ApplyResources(this.colCourierDocumentCodValue, "colCourierDocumentCodValue");
            this.colCourierDocumentCodValue.FieldName = "CourierDocument.CodValue";
            this.colCourierDocumentCodValue.MinWidth = 21;
            this.colCourierDocumentCodValue.Name = "colCourierDocumentCodValue";
            // colCourierDocumentComment
            resources.ApplyResources(this.colCourierDocumentComment, "colCourierDocumentComment");
            this.colCourierDocumentComment.FieldName = "CourierDocument.Comment";
            this.colCourierDocumentComment.MinWidth = 21;
            this.colCourierDocumentComment.Name = "colCourierDocumentComment";
            // colCourierDocumentClaim
            resources.ApplyResources(this.colCourierDocumentClaim, "colCourierDocumentClaim");
            this.colCourierDocumentClaim.FieldName = "CourierDocument.CourierDocumentClaim.Reference";
            this.colCourierDocumentClaim.MinWidth = 21;
            this.colCourierDocumentClaim.Name = "colCourierDocumentClaim";
            // colCourierDocumentInfo
            resources.ApplyResources(this.colCourierDocumentInfo, "colCourierDocumentInfo");
            this.colCourierDocumentInfo.FieldName = "CourierDocument.CourierDocumentInfo.Reference";
            this.colCourierDocumentInfo.MinWidth = 21;
            this.colCourierDocumentInfo.Name = "colCourierDocumentInfo";
            // colCourierDocumentCourierType
            resources.ApplyResources(this.colCourierDocumentCourierType, "colCourierDocumentCourierType");
            this.colCourierDocumentCourierType.FieldName = "CourierDocument.CourierType";
            this.colCourierDocumentCourierType.MinWidth = 21;
            this.colCourierDocumentCourierType.Name = "colCourierDocumentCourierType";
            // colCourierDocumentTypeName
            resources.ApplyResources(this.colCourierDocumentTypeName, "colCourierDocumentTypeName");
            this.colCourierDocumentTypeName.FieldName = "CourierDocument.CourierTypeName";
            this.colCourierDocumentTypeName.MinWidth = 21;
            this.colCourierDocumentTypeName.Name = "colCourierDocumentTypeName";
            // colCourierDocumentCustomDate1
            resources.ApplyResources(this.colCourierDocumentCustomDate1, "colCourierDocumentCustomDate1");
            this.colCourierDocumentCustomDate1.FieldName = "CourierDocument.CustomDate1";
            this.colCourierDocumentCustomDate1.MinWidth = 21;
            this.colCourierDocumentCustomDate1.Name = "colCourierDocumentCustomDate1";
            // colCourierDocumentCustomDate2
            resources.ApplyResources(this.colCourierDocumentCustomDate2, "colCourierDocumentCustomDate2");
            this.colCourierDocumentCustomDate2.FieldName = "CourierDocument.CustomDate2";
            this.colCourierDocumentCustomDate2.MinWidth = 21;
            this.colCourierDocumentCustomDate2.Name = "colCourierDocumentCustomDate2";
            // colCourierDocumentDateAdded
            resources.ApplyResources(this.colCourierDocumentDateAdded, "colCourierDocumentDateAdded");
            this.colCourierDocumentDateAdded.FieldName = "CourierDocument.DateAdded";
            this.colCourierDocumentDateAdded.MinWidth = 21;
            this.colCourierDocumentDateAdded.Name = "colCourierDocumentDateAdded";
            // colCourierDocument
            resources.ApplyResources(this.colCourierDocument, "colCourierDocument");
            this.colCourierDocument.FieldName = "CourierDocument.DatePackageShipping";
            this.colCourierDocument.MinWidth = 21;
            this.colCourierDocument.Name = "colCourierDocument";
            // colCourierDocument1
            resources.ApplyResources(this.colCourierDocument1, "colCourierDocument1");
            this.colCourierDocument1.FieldName = "CourierDocument.DatePrintOutcomeLabel";
            this.colCourierDocument1.MinWidth = 21;
            this.colCourierDocument1.Name = "colCourierDocument1";
            // colCourierDocument2
            resources.ApplyResources(this.colCourierDocument2, "colCourierDocument2");
            this.colCourierDocument2.FieldName = "CourierDocument.DocumentType";
            this.colCourierDocument2.MinWidth = 21;
            this.colCourierDocument2.Name = "colCourierDocument2";
            // colCourierDocument3
            resources.ApplyResources(this.colCourierDocument3, "colCourierDocument3");
            this.colCourierDocument3.FieldName = "CourierDocument.DpdId";
            this.colCourierDocument3.MinWidth = 21;
            this.colCourierDocument3.Name = "colCourierDocument3";
            // colCourierDocument4
            resources.ApplyResources(this.colCourierDocument4, "colCourierDocument4");
            this.colCourierDocument4.FieldName = "CourierDocument.Exc";
            this.colCourierDocument4.MinWidth = 21;
            this.colCourierDocument4.Name = "colCourierDocument4";
            // colCourierDocument5
            resources.ApplyResources(this.colCourierDocument5, "colCourierDocument5");
            this.colCourierDocument5.FieldName = "CourierDocument.GlsId";
            this.colCourierDocument5.MinWidth = 21;
            this.colCourierDocument5.Name = "colCourierDocument5";
            // colCourierDocument6
            resources.ApplyResources(this.colCourierDocument6, "colCourierDocument6");
            this.colCourierDocument6.FieldName = "CourierDocument.Id";
            this.colCourierDocument6.MinWidth = 21;
            this.colCourierDocument6.Name = "colCourierDocument6";
            // colCourierDocument7
            resources.ApplyResources(this.colCourierDocument7, "colCourierDocument7");
            this.colCourierDocument7.FieldName = "CourierDocument.IncomeClosureDate";
            this.colCourierDocument7.MinWidth = 21;
            this.colCourierDocument7.Name = "colCourierDocument7";
            // colCourierDocument8
            resources.ApplyResources(this.colCourierDocument8, "colCourierDocument8");
            this.colCourierDocument8.FieldName = "CourierDocument.IncomeStatus";
            this.colCourierDocument8.MinWidth = 21;
            this.colCourierDocument8.Name = "colCourierDocument8";
            // colCourierDocument9
            resources.ApplyResources(this.colCourierDocument9, "colCourierDocument9");
            this.colCourierDocument9.FieldName = "CourierDocument.MailSent";
            this.colCourierDocument9.MinWidth = 21;
            this.colCourierDocument9.Name = "colCourierDocument9";
            // colCourierDocumentNumber
            resources.ApplyResources(this.colCourierDocumentNumber, "colCourierDocumentNumber");
            this.colCourierDocumentNumber.FieldName = "CourierDocument.Number";
            this.colCourierDocumentNumber.MinWidth = 21;
            this.colCourierDocumentNumber.Name = "colCourierDocumentNumber";
            // colCourierDocument10
            resources.ApplyResources(this.colCourierDocument10, "colCourierDocument10");
            this.colCourierDocument10.FieldName = "CourierDocument.PlannedDeliveryDate";
            this.colCourierDocument10.MinWidth = 21;
            this.colCourierDocument10.Name = "colCourierDocument10";
            // colCourierDocument11
            resources.ApplyResources(this.colCourierDocument11, "colCourierDocument11");
            this.colCourierDocument11.FieldName = "CourierDocument.Recipient.Reference";
            this.colCourierDocument11.MinWidth = 21;
            this.colCourierDocument11.Name = "colCourierDocument11";
            // colCourierDocument12
            resources.ApplyResources(this.colCourierDocument12, "colCourierDocument12");
            this.colCourierDocument12.FieldName = "CourierDocument.Recipient.Name";
            this.colCourierDocument12.MinWidth = 21;
            this.colCourierDocument12.Name = "colCourierDocument12";
            // colCourierDocument13
            resources.ApplyResources(this.colCourierDocument13, "colCourierDocument13");
            this.colCourierDocument13.FieldName = "CourierDocument.Rod";
            this.colCourierDocument13.MinWidth = 21;
            this.colCourierDocument13.Name = "colCourierDocument13";
            // colCourierDocument14
            resources.ApplyResources(this.colCourierDocument14, "colCourierDocument14");
            this.colCourierDocument14.FieldName = "CourierDocument.ShippingAddress.City";
            this.colCourierDocument14.MinWidth = 21;
            this.colCourierDocument14.Name = "colCourierDocument14";
            // colCourierDocument15
            resources.ApplyResources(this.colCourierDocument15, "colCourierDocument15");
            this.colCourierDocument15.FieldName = "CourierDocument.ShippingAddress.ContactPerson";
            this.colCourierDocument15.MinWidth = 21;
            this.colCourierDocument15.Name = "colCourierDocument15";
            // colCourierDocument16
            resources.ApplyResources(this.colCourierDocument16, "colCourierDocument16");
            this.colCourierDocument16.FieldName = "CourierDocument.ShippingAddress.Country.Name";
            this.colCourierDocument16.MinWidth = 21;
            this.colCourierDocument16.Name = "colCourierDocument16";
            // colCourierDocument17
            resources.ApplyResources(this.colCourierDocument17, "colCourierDocument17");
            this.colCourierDocument17.FieldName = "CourierDocument.ShippingAddress.Email";
            this.colCourierDocument17.MinWidth = 21;
            this.colCourierDocument17.Name = "colCourierDocument17";
            // colCourierDocument18
            resources.ApplyResources(this.colCourierDocument18, "colCourierDocument18");
            this.colCourierDocument18.FieldName = "CourierDocument.ShippingAddress.Name";
            this.colCourierDocument18.MinWidth = 21;
            this.colCourierDocument18.Name = "colCourierDocument18";
            // colCourierDocument19
            resources.ApplyResources(this.colCourierDocument19, "colCourierDocument19");
            this.colCourierDocument19.FieldName = "CourierDocument.ShippingAddress.PhoneNumber";
            this.colCourierDocument19.MinWidth = 21;
            this.colCourierDocument19.Name = "colCourierDocument19";
            // colCourierDocument20
            resources.ApplyResources(this.colCourierDocument20, "colCourierDocument20");
            this.colCourierDocument20.FieldName = "CourierDocument.ShippingAddress.PostalCode";
            this.colCourierDocument20.MinWidth = 21;
            this.colCourierDocument20.Name = "colCourierDocument20";
            // colCourierDocument21
            resources.ApplyResources(this.colCourierDocument21, "colCourierDocument21");
            this.colCourierDocument21.FieldName = "CourierDocument.ShippingAddress.Reference";
            this.colCourierDocument21.MinWidth = 21;
            this.colCourierDocument21.Name = "colCourierDocument21";
            // colCourierDocument22
            resources.ApplyResources(this.colCourierDocument22, "colCourierDocument22");
            this.colCourierDocument22.FieldName = "CourierDocument.ShippingAddress.Street";
            this.colCourierDocument22.MinWidth = 21;
            this.colCourierDocument22.Name = "colCourierDocument22";
            // colCourierDocument23
            resources.ApplyResources(this.colCourierDocument23, "colCourierDocument23");
            this.colCourierDocument23.FieldName = "CourierDocument.ShippingAddress.UserComment";
            this.colCourierDocument23.MinWidth = 21;
            this.colCourierDocument23.Name = "colCourierDocument23";
            // colCourierDocument24
            resources.ApplyResources(this.colCourierDocument24, "colCourierDocument24");
            this.colCourierDocument24.FieldName = "CourierDocument.ShippingStatus";
            this.colCourierDocument24.MinWidth = 21;
            this.colCourierDocument24.Name = "colCourierDocument24";
            // colCourierDocument25
            resources.ApplyResources(this.colCourierDocument25, "colCourierDocument25");
            this.colCourierDocument25.FieldName = "CourierDocument.Statuses";
            this.colCourierDocument25.MinWidth = 21;
            this.colCourierDocument25.Name = "colCourierDocument25";
            // colCourierDocument26
            resources.ApplyResources(this.colCourierDocument26, "colCourierDocument26");
            this.colCourierDocument26.FieldName = "CourierDocument.TrackingNumbers";
            this.colCourierDocument26.MinWidth = 21;
            this.colCourierDocument26.Name = "colCourierDocument26";
            // colCourierDocument27
            resources.ApplyResources(this.colCourierDocument27, "colCourierDocument27");
            this.colCourierDocument27.FieldName = "CourierDocument.UpsId";
            this.colCourierDocument27.MinWidth = 21;
            this.colCourierDocument27.Name = "colCourierDocument27";
            // colCourierDocument28
            resources.ApplyResources(this.colCourierDocument28, "colCourierDocument28");
            this.colCourierDocument28.DisplayFormat.FormatString = "g";
            this.colCourierDocument28.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCourierDocument28.FieldName = "CourierDocument.ShippingClosureDate";
            this.colCourierDocument28.MinWidth = 25;
            this.colCourierDocument28.Name = "colCourierDocument28";
            // CourierPackageCollectionView
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "CourierPackageCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCourierPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
