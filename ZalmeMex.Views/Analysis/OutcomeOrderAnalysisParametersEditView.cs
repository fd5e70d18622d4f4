/*
 * Lets the user edit outcome order analysis parameters: it loads the warehouse list into both
 * checked combo boxes and shows each DTO reference list as separator-joined text. Factors are
 * copied into a separate list, so rows added or removed in the grid reach the DTO only on save.
 * Saving splits the combo text back into trimmed reference lists and replaces Factors; update runs
 * the same save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Analysis
{
    /// <summary>
    /// Parameters of an outcome order analysis, bound to an OutcomeOrderAnalysisParametersDto: the
    /// rounding to MOQ, the warehouses whose stock is summed, the reference warehouses (both by
    /// warehouse reference) and the quantity factors per material group. The caller stores them on
    /// OK.
    /// </summary>
    public partial class OutcomeOrderAnalysisParametersEditView : BaseEditView<OutcomeOrderAnalysisParametersDto>
    {
        public OutcomeOrderAnalysisParametersEditView()
        {
            InitializeComponent();
            defaultBindingSource = outcomeOrderAnalysisParametersBindingSource;
        }

        protected override async Task InitializeViewAsync()
        {
            var warehouses = await ViewCache.GetWarehouses();
            checkedComboBoxEditSumQuantityWarehoses.Properties.DataSource = warehouses;
            checkedComboBoxEditReferencialWarehouses.Properties.DataSource = warehouses;
            // Both combos are joined and split with the sum-quantity combo's separator, so the two
            // editors must share one separator character.
            checkedComboBoxEditSumQuantityWarehoses.SetEditValue(JoinReferences(DataSource.SumQuantityWarehoses));
            checkedComboBoxEditReferencialWarehouses.SetEditValue(JoinReferences(DataSource.ReferencialWarehouses));
            // A null Factors becomes an empty list, so the grid always has a list to add rows to.
            factorsBindingSource.DataSource = DataSource.Factors?.ToList() ?? new List<OutcomeOrderGroupFactorDto>();
        }

        protected override Task PerformSaveAsync()
        {
            DataSource.SumQuantityWarehoses = SplitReferences(checkedComboBoxEditSumQuantityWarehoses.EditValue);
            DataSource.ReferencialWarehouses = SplitReferences(checkedComboBoxEditReferencialWarehouses.EditValue);
            // The cast depends on the list assigned in InitializeViewAsync still being the binding
            // source's data.
            DataSource.Factors = ((ICollection<OutcomeOrderGroupFactorDto>)factorsBindingSource.DataSource).ToList();
            return Task.CompletedTask;
        }

        protected override Task PerformUpdateAsync()
        {
            return PerformSaveAsync();
        }

        private string JoinReferences(ICollection<string> references)
        {
            // With separator ',' the list ["A","B"] becomes "A, B"; a null list leaves the editor
            // empty.
            return references == null ? null : string.Join(checkedComboBoxEditSumQuantityWarehoses.Properties.SeparatorChar + " ", references);
        }

        private List<string> SplitReferences(object editValue)
        {
            // A null edit value gives an empty string and so an empty list; "A, B,," yields
            // ["A","B"].
            return Convert.ToString(editValue)
                .Split(new[] { checkedComboBoxEditSumQuantityWarehoses.Properties.SeparatorChar }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .Where(x => x.Length > 0)
                .ToList();
        }

        private void SimpleButtonAddFactorClick(object sender, EventArgs e)
        {
            // New rows start with factor 1.
            AddToDataSource(factorsBindingSource, new OutcomeOrderGroupFactorDto { Factor = 1 });
        }

        private void SimpleButtonRemoveFactorClick(object sender, EventArgs e)
        {
            var factor = gridViewFactors.GetSelectedItem<OutcomeOrderGroupFactorDto>();
            // Warns and returns when no grid row is selected.
            if (factor == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                return;
            }

            RemoveFromDataSource(factorsBindingSource, factor);
        }
    }
}
