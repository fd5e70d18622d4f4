/*
 * Shows event occurrence records in a non-editable DevExpress grid with an auto-filter row, bound
 * to EventOccurrenceDto through a binding source. The constructor builds the controls, makes the
 * grid view the default view, and gives that view and the binding source to an
 * EventOccurrenceDataHelper. When the view opens, the helper's customization form is shown, and
 * Dispose releases the component container.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Resources;
using Wms_Pages = ZalmeMex.Resources.Captions;

namespace ZalmeMex.Views.Reports.Events
{
    /// <summary>
    /// Export and customization buttons come from the base ribbon; this view adds no command
    /// handlers of its own.
    /// </summary>
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [RibbonGridCommand]
    [MainView(RightEnum.Event16, "Event16", 80, nameof(Wms_Pages.Events))]
    [MainViewGroup(Group.Report, Group.None)]
    public class EventOccurrenceReportView : BaseView
    {
        /// <summary>
        /// Null until InitializeComponent runs, which is why Dispose checks it before disposing.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// Its DataSource is the EventOccurrenceDto type, so the grid knows its columns before any
        /// rows exist. The data helper gets this same instance.
        /// </summary>
        private System.Windows.Forms.BindingSource eventOccurrenceDtoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Uses the "G" format, the culture's general date and long time pattern.
        /// </summary>
        private GridColumn colDateTime;
        private GridColumn colUserLogin;
        private GridColumn colEventTransactionName;
        private GridColumn colEventName;
        private GridColumn colDetails;
        /// <summary>
        /// Bound to "QuantityBefore" and shown with "n2", so 3 displays as 3.00 in an English
        /// culture.
        /// </summary>
        private GridColumn colQuentity;
        /// <summary>
        /// Bound to "SingleUnitPrice" and shown with "c2", the current culture's currency with two
        /// decimals.
        /// </summary>
        private GridColumn colUnitPrice;
        private GridColumn colMaterialReference;
        private GridColumn colPlaceReference;
        private GridColumn colPlaceAfterRef;
        private GridColumn colRecipient;
        private GridColumn colSupplier;
        private GridColumn colQuantityAfter;
        private GridColumn colMaterialAfter;
        private GridColumn colLogisticUnitReference;
        private GridColumn colDocumentNumber;
        private GridColumn colId;
        private GridColumn colEventSource;
        private GridColumn colStatusAfter;
        private GridColumn colStatusBefore;
        /// <summary>
        /// Bound to "MaterialAfter.Name". The numbered suffixes on these four fields do not follow
        /// their bindings, and these four columns have MinWidth 21 instead of 17.
        /// </summary>
        private GridColumn colMaterialAfter1;
        private GridColumn colMaterialBefore;
        private GridColumn colMaterialAfter2;
        private GridColumn colMaterialBefore1;

        public EventOccurrenceReportView()
        {
            InitializeComponent();
            // DefaultGridView must be set before the data helper is built, because the helper
            // receives it here and would otherwise get null.
            DefaultGridView = gridView;
            // SetPositionCount is passed as a callback into the base view.
            DataHelper = new EventOccurrenceDataHelper(FilterType.Event, DefaultGridView, eventOccurrenceDtoBindingSource, SetPositionCount);
        }

        /// <summary>
        /// The filter dialog opens before any data loads, so the grid stays empty until the user
        /// confirms a filter.
        /// </summary>
        protected override async Task OnOpeningAsync() => await DataHelper.ShowCustomizationForm();

        /// <summary>
        /// Disposing components also releases the binding source, which was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs after the container is released and whatever the value of disposing.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns bound to nested paths such as "MaterialBefore.Reference" read through the
        /// related object; renaming a property on the row type breaks them without a compile error.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventOccurrenceReportView));
            gridControl = new DevExpress.XtraGrid.GridControl();
            eventOccurrenceDtoBindingSource = new System.Windows.Forms.BindingSource(components);
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRecipient = new GridColumn();
            colSupplier = new GridColumn();
            colDateTime = new GridColumn();
            colUserLogin = new GridColumn();
            colEventTransactionName = new GridColumn();
            colEventName = new GridColumn();
            colDetails = new GridColumn();
            colQuentity = new GridColumn();
            colUnitPrice = new GridColumn();
            colMaterialReference = new GridColumn();
            colPlaceReference = new GridColumn();
            colPlaceAfterRef = new GridColumn();
            colQuantityAfter = new GridColumn();
            colMaterialAfter = new GridColumn();
            colLogisticUnitReference = new GridColumn();
            colDocumentNumber = new GridColumn();
            colId = new GridColumn();
            colEventSource = new GridColumn();
            colStatusAfter = new GridColumn();
            colStatusBefore = new GridColumn();
            colMaterialAfter1 = new GridColumn();
            colMaterialBefore = new GridColumn();
            colMaterialAfter2 = new GridColumn();
            colMaterialBefore1 = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)eventOccurrenceDtoBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.DataSource = this.eventOccurrenceDtoBindingSource;
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView});
            // 
            // eventOccurrenceDtoBindingSource
            // 
            eventOccurrenceDtoBindingSource.DataSource = typeof(EventOccurrenceDto);
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new GridColumn[] { this.colRecipient, this.colSupplier, this.colDateTime, this.colUserLogin, this.colEventTransactionName, this.colEventName, this.colDetails, this.colQuentity, this.colUnitPrice, this.colMaterialReference, this.colPlaceReference, this.colPlaceAfterRef, this.colQuantityAfter, this.colMaterialAfter, this.colLogisticUnitReference, this.colDocumentNumber, this.colId, this.colEventSource, this.colStatusAfter, this.colStatusBefore, this.colMaterialAfter1, this.colMaterialBefore, this.colMaterialAfter2, this.colMaterialBefore1 });
            gridView.DetailHeight = 284;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colRecipient
            // 
            resources.ApplyResources(colRecipient, "colRecipient");
            colRecipient.FieldName = "Recipient.Reference";
            colRecipient.MinWidth = 17;
            colRecipient.Name = "colRecipient";
            // 
            // colSupplier
            // 
            resources.ApplyResources(colSupplier, "colSupplier");
            colSupplier.FieldName = "Supplier.Reference";
            colSupplier.MinWidth = 17;
            colSupplier.Name = "colSupplier";
            // 
            // colDateTime
            // 
            resources.ApplyResources(colDateTime, "colDateTime");
            colDateTime.DisplayFormat.FormatString = "G";
            colDateTime.DisplayFormat.FormatType = FormatType.DateTime;
            colDateTime.FieldName = "DateTime";
            colDateTime.MinWidth = 17;
            colDateTime.Name = "colDateTime";
            // 
            // colUserLogin
            // 
            resources.ApplyResources(colUserLogin, "colUserLogin");
            colUserLogin.FieldName = "UserLogin";
            colUserLogin.MinWidth = 17;
            colUserLogin.Name = "colUserLogin";
            // 
            // colEventTransactionName
            // 
            resources.ApplyResources(colEventTransactionName, "colEventTransactionName");
            colEventTransactionName.FieldName = "EventTransactionType";
            colEventTransactionName.MinWidth = 17;
            colEventTransactionName.Name = "colEventTransactionName";
            // 
            // colEventName
            // 
            resources.ApplyResources(colEventName, "colEventName");
            colEventName.FieldName = "EventType";
            colEventName.MinWidth = 17;
            colEventName.Name = "colEventName";
            // 
            // colDetails
            // 
            resources.ApplyResources(colDetails, "colDetails");
            colDetails.FieldName = "Details";
            colDetails.MinWidth = 17;
            colDetails.Name = "colDetails";
            // 
            // colQuentity
            // 
            resources.ApplyResources(colQuentity, "colQuentity");
            colQuentity.DisplayFormat.FormatString = "n2";
            colQuentity.DisplayFormat.FormatType = FormatType.Numeric;
            colQuentity.FieldName = "QuantityBefore";
            colQuentity.MinWidth = 17;
            colQuentity.Name = "colQuentity";
            // 
            // colUnitPrice
            // 
            resources.ApplyResources(colUnitPrice, "colUnitPrice");
            colUnitPrice.DisplayFormat.FormatString = "c2";
            colUnitPrice.DisplayFormat.FormatType = FormatType.Numeric;
            colUnitPrice.FieldName = "SingleUnitPrice";
            colUnitPrice.MinWidth = 17;
            colUnitPrice.Name = "colUnitPrice";
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(colMaterialReference, "colMaterialReference");
            colMaterialReference.FieldName = "MaterialBefore.Reference";
            colMaterialReference.MinWidth = 17;
            colMaterialReference.Name = "colMaterialReference";
            // 
            // colPlaceReference
            // 
            resources.ApplyResources(colPlaceReference, "colPlaceReference");
            colPlaceReference.FieldName = "PlaceBeforeReference";
            colPlaceReference.MinWidth = 17;
            colPlaceReference.Name = "colPlaceReference";
            // 
            // colPlaceAfterRef
            // 
            resources.ApplyResources(colPlaceAfterRef, "colPlaceAfterRef");
            colPlaceAfterRef.FieldName = "PlaceAfterReference";
            colPlaceAfterRef.MinWidth = 17;
            colPlaceAfterRef.Name = "colPlaceAfterRef";
            // 
            // colQuantityAfter
            // 
            resources.ApplyResources(colQuantityAfter, "colQuantityAfter");
            colQuantityAfter.DisplayFormat.FormatString = "n2";
            colQuantityAfter.DisplayFormat.FormatType = FormatType.Numeric;
            colQuantityAfter.FieldName = "QuantityAfter";
            colQuantityAfter.MinWidth = 17;
            colQuantityAfter.Name = "colQuantityAfter";
            // 
            // colMaterialAfter
            // 
            resources.ApplyResources(colMaterialAfter, "colMaterialAfter");
            colMaterialAfter.FieldName = "MaterialAfter.Reference";
            colMaterialAfter.MinWidth = 17;
            colMaterialAfter.Name = "colMaterialAfter";
            // 
            // colLogisticUnitReference
            // 
            resources.ApplyResources(colLogisticUnitReference, "colLogisticUnitReference");
            colLogisticUnitReference.FieldName = "LogisticUnitReference";
            colLogisticUnitReference.MinWidth = 17;
            colLogisticUnitReference.Name = "colLogisticUnitReference";
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(colDocumentNumber, "colDocumentNumber");
            colDocumentNumber.FieldName = "DocumentNumber";
            colDocumentNumber.MinWidth = 17;
            colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colId
            // 
            resources.ApplyResources(colId, "colId");
            colId.FieldName = "Id";
            colId.MinWidth = 17;
            colId.Name = "colId";
            // 
            // colEventSource
            // 
            resources.ApplyResources(colEventSource, "colEventSource");
            colEventSource.FieldName = "EventSource";
            colEventSource.MinWidth = 17;
            colEventSource.Name = "colEventSource";
            // 
            // colStatusAfter
            // 
            resources.ApplyResources(colStatusAfter, "colStatusAfter");
            colStatusAfter.FieldName = "StatusAfter";
            colStatusAfter.MinWidth = 17;
            colStatusAfter.Name = "colStatusAfter";
            // 
            // colStatusBefore
            // 
            resources.ApplyResources(colStatusBefore, "colStatusBefore");
            colStatusBefore.FieldName = "StatusBefore";
            colStatusBefore.MinWidth = 17;
            colStatusBefore.Name = "colStatusBefore";
            // 
            // colMaterialAfter1
            // 
            resources.ApplyResources(colMaterialAfter1, "colMaterialAfter1");
            colMaterialAfter1.FieldName = "MaterialAfter.Name";
            colMaterialAfter1.MinWidth = 21;
            colMaterialAfter1.Name = "colMaterialAfter1";
            // 
            // colMaterialBefore
            // 
            resources.ApplyResources(colMaterialBefore, "colMaterialBefore");
            colMaterialBefore.FieldName = "MaterialBefore.Name";
            colMaterialBefore.MinWidth = 21;
            colMaterialBefore.Name = "colMaterialBefore";
            // 
            // colMaterialAfter2
            // 
            resources.ApplyResources(colMaterialAfter2, "colMaterialAfter2");
            colMaterialAfter2.FieldName = "MaterialAfter.ExternalReference";
            colMaterialAfter2.MinWidth = 21;
            colMaterialAfter2.Name = "colMaterialAfter2";
            // 
            // colMaterialBefore1
            // 
            resources.ApplyResources(colMaterialBefore1, "colMaterialBefore1");
            colMaterialBefore1.FieldName = "MaterialBefore.ExternalReference";
            colMaterialBefore1.MinWidth = 21;
            colMaterialBefore1.Name = "colMaterialBefore1";
            // 
            // EventOccurrenceReportView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(this.gridControl);
            Cursor = System.Windows.Forms.Cursors.Default;
            Name = "EventOccurrenceReportView";
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)eventOccurrenceDtoBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }
    }
}
