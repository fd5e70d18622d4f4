using System;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Topology
{
    /// <summary>
    /// Edit screen for a sector of a warehouse, bound to a SectorDto whose Warehouse is set by the
    /// caller. A new sector is created in that warehouse with the given numbers of levels, places
    /// and sockets; an existing one is updated. The counts cannot be changed once the sector exists.
    /// </summary>
    public partial class SectorPropertiesEditView : BaseEditView<SectorDto>
    {
        public SectorPropertiesEditView()
        {
            InitializeComponent();
            defaultBindingSource = sectorBindingSource;
            lookUpEditDirection.Properties.DataSource = Enum.GetValues(typeof(Direction));
        }

        protected override Task InitializeEditingViewAsync()
        {
            spinEditLevelCount.Properties.ReadOnly = true;
            spinEditPlaceCount.Properties.ReadOnly = true;
            spinEditSocketCount.Properties.ReadOnly = true;
            spinEditLevelStartFrom.Properties.ReadOnly = true;
            spinEditPlaceStartFrom.Properties.ReadOnly = true;
            spinEditSocketStartFrom.Properties.ReadOnly = true;
            return Task.CompletedTask;
        }

        protected override async Task PerformSaveAsync()
        {
            DataSource.Id = await ClientProvider.Provide<ITopologyClient>().CreateSector(DataSource, DataSource.Warehouse.Id);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<ITopologyClient>().UpdateSector(DataSource, DataSource.Warehouse.Id, DataSource.Id);
        }

        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(textEditReference);
            ValidateValueIsNotEmpty(textEditName);
            ValidateValueIsNotNegative(spinEditLevelCount);
            ValidateValueIsNotNegative(spinEditPlaceCount);
            ValidateValueIsNotNegative(spinEditSocketCount);
            return Task.CompletedTask;
        }
    }
}
