/*
 * Keeps a date filter in step with the range lookup, the two date editors and their two check
 * boxes, and stores it under FilterName when the view saves. ReadFromDateFilter copies the
 * _dateFiler field into the editors and WriteToDateFilter copies them back. SetDates sets which
 * editors are enabled from the chosen range and fills in preview dates for the preset ranges. It
 * runs again when the range or either check box changes. The update button reloads documents, and
 * double-clicking a logistic unit row opens it read-only in a dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWizard;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.LogisticUnit;

namespace ZalmeMex.Views.Materials
{
    public partial class MaterialInfoEditView :BaseEditView<MaterialDto>
    {
        /// <summary>
        /// Stores _dateFiler as it stands now. It does not read the editors first, so any edits
        /// reach the store only if WriteToDateFilter ran earlier. The work is synchronous, so it
        /// returns an already completed task.
        /// </summary>
        protected override Task PerformSaveAsync()
        {
            FilterHelperOld.SaveFilter(FilterName, _dateFiler);
            return Task.CompletedTask;
        }

        private void ReadFromDateFilter()
        {
            lookUpEditDateRange.EditValue = _dateFiler.DateRange;
            dateEditRangeFrom.EditValue = _dateFiler.DateFrom;
            dateEditRangeTo.EditValue = _dateFiler.DateTo;
            checkEditFromAvailable.Checked = _dateFiler.DateFromAvailable;
            checkEditToAvailable.Checked = _dateFiler.DateToAvailable;
        }

        private void WriteToDateFilter()
        {
            // Unboxing the lookup's EditValue requires it to hold a DateRangeEnum.
            _dateFiler.DateRange = (DateRangeEnum)lookUpEditDateRange.EditValue;
            _dateFiler.DateFrom = dateEditRangeFrom.DateTime;
            _dateFiler.DateTo = dateEditRangeTo.DateTime;
            _dateFiler.DateFromAvailable = checkEditFromAvailable.Checked;
            _dateFiler.DateToAvailable = checkEditToAvailable.Checked;
        }

        private void SetDates()
        {
            var dateRange = (DateRangeEnum) lookUpEditDateRange.EditValue;
            if (dateRange == DateRangeEnum.Custom)
            {
                // All four editors are enabled first. The next two lines then tie each date editor
                // to its check box, so only the check boxes stay enabled for certain.
                dateEditRangeFrom.Enabled =
                    checkEditFromAvailable.Enabled =
                        checkEditToAvailable.Enabled =
                            dateEditRangeTo.Enabled = true;
                dateEditRangeFrom.Enabled = checkEditFromAvailable.Checked;
                dateEditRangeTo.Enabled = checkEditToAvailable.Checked;
            }
            else
            {
                // A preset range fixes both dates. Both bounds are marked as in use and all four
                // editors are locked, so only the lookup can change the range.
                var dateFilter = DateFilterDto.PreviewByDateRange(dateRange);
                checkEditFromAvailable.Checked = true;
                checkEditToAvailable.Checked = true;
                dateEditRangeFrom.EditValue = dateFilter.DateFrom;
                dateEditRangeTo.EditValue = dateFilter.DateTo;
                dateEditRangeFrom.Enabled =
                    checkEditFromAvailable.Enabled =
                        checkEditToAvailable.Enabled =
                            dateEditRangeTo.Enabled = false;
            }
        }

        private void lookUpEditDateRange_EditValueChanged(object sender, EventArgs e)
        {
            SetDates();
        }

        private void DateCheckChanged(object sender, EventArgs e)
        {
            SetDates();
        }

        private async void simpleButtonUpdateDates_Click(object sender, EventArgs e)
        {
            await DownloadDocuments();
        }

        private async void gridViewLogisticUnits_DoubleClick(object sender, EventArgs e)
        {
            // Only the first selected row is opened, even when more than one is selected.
            int[] selectedRowHandles = gridViewLogisticUnits.GetSelectedRows();
            if (selectedRowHandles.Length == 0)
            {
                return;
            }

            var logisticUnitDto = gridViewLogisticUnits.GetRow(selectedRowHandles[0]) as LogisticUnitDto;
            // Stops quietly if the row is missing or is not a LogisticUnitDto.
            if (logisticUnitDto == null)
            {
                return;
            }

            var editView = EditViewProvider<LogisticUnitDto>.Provide(typeof(LogisticUnitEditView));
            (editView.EditView as LogisticUnitEditView).Mode = LogisticUnit.Mode.ReadOnly;
            editView.DataSource = logisticUnitDto;

            await editView.ShowDialogAsync();
        }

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
