/*
 * Hosts a warehouse topology tab view inside a main application view and exposes ribbon commands
 * that act on what that tab view reports as selected. OnOpeningAsync builds the tab view and
 * subscribes to its two selection events, whose handlers store the single selected node and the
 * list of selected nodes in fields. The stock commands read the single node, fetch place data
 * through the API client and show it in a read-only details dialog. The print commands read the
 * node list and turn it into label documents, either one document per node or one label-list
 * document holding all of them. Both kinds of label documents go to a shared report template
 * helper.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Linq;

using System.Threading.Tasks;

using System.Windows.Forms;

using ZalmeMex.Api.Client.Interfaces;


using ZalmeMex.Common.Enums.Reports;

using ZalmeMex.Common.License;

using ZalmeMex.Common.RightSystem;

using ZalmeMex.Resources;

using ZalmeMex.ServiceInterfaces.Common.Reports;

using ZalmeMex.ServiceInterfaces.TopologyService;

using ZalmeMex.Views.BaseViews;

using ZalmeMex.Views.Common.Customization;


using ZalmeMex.Views.Common.Ribbon;

using ZalmeMex.Views.Helpers;

using ZalmeMex.Views.ReportTemplates;

using ZalmeMex.Views.Topology.Place;

using ZalmeMex.Views.Topology.ViewModel;

namespace ZalmeMex.Views.Topology

{
    /// <summary>
    /// These attributes register the class for the three ribbon page and group pairs its
    /// RibbonCommand methods use, and as a main view tied to the ViewWarehouseBlueprint right.
    /// </summary>
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.WarehouseTopology)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.ManyDifferentOnSamePage)]
    [MainView(RightEnum.ViewWarehouseBlueprint, nameof(Resources.AppIcons.Blueprint16), 45,nameof(Resources.ViewsNames.WarehouseTopology))]
    [MainViewGroup(Group.Report,Group.WarehouseStockSub)]
    [RequiredLicence(LicenceType.None, new string[] { })]
    public class WarehouseVisualizationView : BaseView
    {
        // Replaced with a new instance every time OnOpeningAsync runs, and null before the first
        // opening.
        private WarehouseTabView _warehouseTabView;
        // Holds the last node raised by the SelectedObject event and stays null until that event
        // fires, which makes both stock commands show their warning.
        private TopologyTreeViewModel _selectedObject;
        // Holds the last list raised by the SelectedObjects event, and every print command refuses
        // to run while it is null or empty.
        private IList<TopologyTreeViewModel> _selectedObjects;
        private readonly ReportTemplateHelper _reportTemplateHelper;
        private IContainer components;
        public WarehouseVisualizationView()
        {
            InitializeComponent();
            // The many-on-one-page path builds documents tagged ReportDataType.LabelListDto, which
            // is one of the three types given here.
            _reportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>
                {ReportDataType.PackAreaTopologyTreeViewModel,
                    ReportDataType.ClusterTopologyTreeViewModel,
                    ReportDataType.LabelListDto});
        }

        protected override Task OnOpeningAsync()
        {
            // Clearing first keeps a reopened view from holding two tab views. The selection
            // fields are not reset here, so they keep the old tab view's nodes until a new event
            // arrives.
            Controls.Clear();
            _warehouseTabView = new WarehouseTabView
            {
                Dock = DockStyle.Fill
            };
            Controls.Add(_warehouseTabView);
            // Both handlers only copy the event payload into fields, so the commands see whatever
            // selection was raised last.
            _warehouseTabView.SelectedObject += _warehouseTabView_SelectedObject;
            _warehouseTabView.SelectedObjects += _warehouseTabView_SelectedObjects;
            return Task.CompletedTask;
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.WarehouseTopology, nameof(Resources.Commands.ShowPlaceStock), nameof(Resources.AppIcons.Place), Shortcut.None)]
        private async void ShowPlaceStockCommand()
        {
            // GetType() is compared exactly, so even a subclass of PlaceDto is rejected. A
            // selected sector node, for example, gets the no-place warning.
            if (_selectedObject?.Dto == null || _selectedObject.Dto.GetType() != typeof(PlaceDto))
            {
                MessageBoxHelper.Warning(ErrorMessages.NoPlaceChosen);
                return;
            }

            // The place is fetched again by id with FetchLogisticUnits set, so the dialog gets the
            // logistic units rather than the DTO held by the tree node.
            var place = await ClientProvider.Provide<IPlaceClient>().Place(((PlaceDto)_selectedObject.Dto).Id,
                new PlaceFilterDto { FetchLogisticUnits = true });
            // The dialog takes a list as its DataSource, so the single place goes into a
            // one-element list.
            var list = new List<PlaceDto> { place };
            var viewModel = new PlacesDetailsDialogView
            {
                StartPosition = FormStartPosition.CenterScreen,
                DataSource = list,
                Mode = Views.Topology.WarehouseVisualization.Place.PlacesDetailsMode.ReadOnly
            };
            viewModel.ShowDialog();
        }
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.WarehouseTopology, nameof(Resources.Commands.ShowSectorStock), nameof(Resources.AppIcons.Place), Shortcut.None)]
        private async void ShowSectorStockCommand()
        {
            // Uses the same exact type test as the place command, this time against SectorDto.
            if (_selectedObject?.Dto == null || _selectedObject.Dto.GetType() != typeof(SectorDto))
            {
                MessageBoxHelper.Warning(ErrorMessages.NoSectorSelected);
                return;
            }
            var id = ((SectorDto)_selectedObject.Dto).Id;
            // Restricting Sectors to this one id with IncludeAllSectors false lists only the
            // places of the selected sector, each with its logistic units.
            var places = await ClientProvider.Provide<IPlaceClient>().List(new PlaceFilterDto { FetchLogisticUnits = true, IncludeAllSectors = false, Sectors = new List<long>{id} });
            var viewModel = new PlacesDetailsDialogView
            {
                StartPosition = FormStartPosition.CenterScreen,
                DataSource = places.ToList(),
                Mode = Views.Topology.WarehouseVisualization.Place.PlacesDetailsMode.ReadOnly
            };
            viewModel.ShowDialog();
        }

        private void _warehouseTabView_SelectedObject(object sender, TopologyTreeViewModel e)
        {
            _selectedObject = e;
        }

        private void _warehouseTabView_SelectedObjects(object sender, IList<TopologyTreeViewModel> e)
        {
            _selectedObjects = e;
        }
        #region Print

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, nameof(Resources.Commands.PrintPreview), nameof(Resources.AppIcons.TemplatePrintPreview48))]
        private async Task TemplatePrintPreviewCommand()
        {
            // The list is null before any selection event and empty when the tab view reports
            // nothing selected. Both cases stop with a warning.
            if (_selectedObjects == null || !_selectedObjects.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Each selected node becomes its own document, so previewing three nodes previews
            // three separate labels.
            var model = GetUnifiedPrintingModels(_selectedObjects);
            await _reportTemplateHelper.PrintPreview(model);
        }



        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, nameof(Resources.Commands.Print), nameof(Resources.AppIcons.TemplatePrintCalm48),
            WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand()
        {
            if (_selectedObjects == null || !_selectedObjects.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            var model = GetUnifiedPrintingModels(_selectedObjects);
            await _reportTemplateHelper.Print(model);
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, nameof(Resources.Commands.FastPrint), nameof(Resources.AppIcons.TemplateFastPrint48),
            WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            if (_selectedObjects == null || !_selectedObjects.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            var model = GetUnifiedPrintingModels(_selectedObjects);
            await _reportTemplateHelper.FastPrint(model);
        }

        // Each node is mapped to a document holding a LabelDto with the node's Name and Reference
        // and DocumentTypeHasManyReportsTemplates set to true. No ReportDataType is set, and the
        // count of documents matches the count of nodes.
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<TopologyTreeViewModel> models)
        {
            var helpers = new List<TemplatePrintingDocument>();
            models.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentTypeHasManyReportsTemplates = true,
                Obj = new LabelDto
                {
                    Name = x.Name,
                    Reference = x.Reference
                },
            }));
            return helpers;

        }

        #endregion

        #region Print Many On One Page

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.ManyDifferentOnSamePage, nameof(Resources.Commands.PrintPreview), nameof(Resources.AppIcons.TemplatePrintPreview48))]
        private async Task TemplatePrintPreviewManyCommand()
        {
            // Same guard as the single-document print commands, checked again here because these
            // commands read the same list independently.
            if (_selectedObjects == null || !_selectedObjects.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Unlike the commands above, this passes one combined document regardless of how many
            // nodes are selected.
            var model = GetUnifiedPrintingModelsMany(_selectedObjects);
            await _reportTemplateHelper.PrintPreview(model);
        }



        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.ManyDifferentOnSamePage, nameof(Resources.Commands.Print), nameof(Resources.AppIcons.TemplatePrintCalm48),
            WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintManyCommand()
        {
            if (_selectedObjects == null || !_selectedObjects.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            var model = GetUnifiedPrintingModelsMany(_selectedObjects);
            await _reportTemplateHelper.Print(model);
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.ManyDifferentOnSamePage, nameof(Resources.Commands.FastPrint), nameof(Resources.AppIcons.TemplateFastPrint48),
            WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintManyCommand()
        {
            if (_selectedObjects == null || !_selectedObjects.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            var model = GetUnifiedPrintingModelsMany(_selectedObjects);
            await _reportTemplateHelper.FastPrint(model);
        }

        // All nodes become labels inside one LabelListDto, wrapped in a single document tagged
        // ReportDataType.LabelListDto. Three selected nodes, for example, give one document
        // carrying three labels.
        private List<TemplatePrintingDocument> GetUnifiedPrintingModelsMany(IEnumerable<TopologyTreeViewModel> models)
        {
            var helpers = new List<TemplatePrintingDocument>();
            var labels = models.Select(m =>
            {
                var label = new LabelDto
                {
                    Name = m.Name,
                    Reference = m.Reference,
                };
                return label;
            }).ToList();

            // Labels keep the order in which the selection list yields the nodes.
            var labelList = new LabelListDto
            {
                Labels = labels
            };


            // DocumentTypeHasManyReportsTemplates is left at its default here, unlike the per-node
            // documents.
            helpers.Add(new TemplatePrintingDocument
            {
                Obj = labelList,             
                ReportDataType = ReportDataType.LabelListDto
            });

            return helpers;
        }

        #endregion

        // Disposes the component container only on an explicit dispose and only if one was
        // created, then lets the base view release its own resources.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Applies the form's own resources under the "$this" key, with layout suspended so the
        // changes are laid out together.
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(WarehouseVisualizationView));
            SuspendLayout();
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "WarehouseVisualizationView";
            ResumeLayout(false);
        }
    }
}
