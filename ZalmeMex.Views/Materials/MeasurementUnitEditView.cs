/*
 * Edits one unit of measure. A new unit is created through IMeasurementUnitClient, and the id it
 * returns is written back to DataSource. An existing unit is updated by its Id. Validation runs
 * synchronously and requires a non-empty description and a non-negative precision.
 */
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Edit screen for a unit of measure, bound to a MeasurementUnitDto; the unit name is required.
    /// </summary>
    public partial class MeasurementUnitEditView : BaseEditView<MeasurementUnitDto>
    {
        public MeasurementUnitEditView()
        {
            InitializeComponent();
            defaultBindingSource = measurementUnitBindingSource;
        }

        protected override async Task PerformSaveAsync()
        {
            // Writing the returned id back means a later update addresses the record that was just
            // created.
            DataSource.Id = await ClientProvider.Provide<IMeasurementUnitClient>().Create(DataSource);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IMeasurementUnitClient>().Update(DataSource.Id, DataSource);
        }

        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(textEditDescription);
            ValidateValueIsNotNegative(spinEditPrecision);
            return Task.CompletedTask;
        }
    }
}
