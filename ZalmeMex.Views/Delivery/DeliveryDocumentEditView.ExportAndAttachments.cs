/*
 * Handles four concerns of the delivery document edit form: editing the size cells of position
 * rows, refreshing the exchange rate when its date changes, exporting positions to Excel, and the
 * attachments tab. The attachments view is created only when its tab is first selected. The
 * _updateAttachments flag is set once that view exists, and SaveAttachments does nothing while the
 * flag is false, so a save without visiting the tab leaves attachments untouched.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.Attachment;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Delivery;

namespace ZalmeMex.Views.Delivery
{
    public partial class DeliveryDocumentEditView : BaseEditView<DeliveryDocumentDto>
    {
        #region Init

        private async void GridViewOnCustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // If the sender is not a GridView or the row has no MaterialDto, materialDto is null
            // and no custom size editor is applied.
            var materialDto = gridView?.GetRowCellValue(e.RowHandle, gridView?.Columns["Material"]) as MaterialDto;
            if (materialDto == null)
            {
                return;
            }
            // The field names differ, so at most one of the three checks matches per event.
            if (e.Column.FieldName == "Length")
            {
                await CustomDrawSize(e, materialDto, MaterialSizeType.Length);
            }
            if (e.Column.FieldName == "Width")
            {
                await CustomDrawSize(e, materialDto, MaterialSizeType.Width);
            }
            if (e.Column.FieldName == "Height")
            {
                await CustomDrawSize(e, materialDto, MaterialSizeType.Height);
            }
        }

        #endregion

        #region CurrencyAndExchangeRate

        private async void CurrencyDateChanged(object sender, EventArgs e)
        {
            if (DataSource.Currency == null)
            {
                return;
            }

            // Skips the lookup when no exchange-rate date is chosen, so a rate is only set for an
            // actual date.
            if (dateEditExchangeRateDate.EditValue == null)
            {
                return;
            }

            // The time part is dropped, so any time on the chosen day yields the same rate date.
            var date = dateEditExchangeRateDate.DateTime.Date;
            await SetExchangeRate(DataSource.Currency, date);
        }

        #endregion

        private void simpleButtonExport_Click(object sender, EventArgs e)
        {
            // Nothing is exported unless the binding source holds a collection of delivery
            // positions.
            var positionsDtos = basePositionsBindingSource.DataSource as ICollection<DeliveryDocumentPositionDto>;
            if (positionsDtos == null)
            {
                return;
            }

            // Keys give the column order; each tuple holds the header text, a property path that
            // may be nested with dots, and the column's value type.
            var columnConfiguration = new Dictionary<int, Tuple<string,string, Type>>()
            {
                {0, new Tuple<string,string, Type>("Kod","Material.Reference", typeof(string)) },
                {1, new Tuple<string,string, Type>("Ilość", "PlannedQuantity", typeof(double))} ,
                {2, new Tuple<string,string, Type>("Cena jednostkowa", "NetUnitPrice", typeof(double))},
                {3, new Tuple<string,string, Type>("Długość", "Length", typeof(double))}
            };

            var exporter = new CollectionExporter(positionsDtos,  columnConfiguration);
            exporter.ExcelExport();
        }

        #region AttachmentsTap

        private async Task InitAttachments()
        {
            // The attachment key joins the document type and number, so type "A" and number "7"
            // give "A7".
            _attachmentsEditView = new AttachmentsEditView(DataSource.DocumentType + DataSource.Number, AttachmentTo.DeliveryDocument)
            {
                Dock = DockStyle.Fill
            };
            await _attachmentsEditView.OnInitializeAsync();
            xtraTabPageAttachments.Controls.Add(_attachmentsEditView);
            // The flag is set only after the view is initialized and placed on the tab, so
            // SaveAttachments never uses a missing view.
            _updateAttachments = true;
        }

        private async Task SaveAttachments()
        {
            if (!_updateAttachments)
            {
                return;
            }

            // The key is rebuilt from the number text box, so a number edited after the tab was
            // opened is used when saving.
            _attachmentsEditView.Item = DataSource.DocumentType + documentNumberTextEdit.Text;

            await _attachmentsEditView.OnSaveAsync();
        }

        private async void xtraTabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The flag check keeps later visits to the tab from creating a second attachments
            // view.
            if (e.Page == xtraTabPageAttachments && !_updateAttachments)
            {
                await InitAttachments();
            }
        }

        #endregion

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
    }
}
