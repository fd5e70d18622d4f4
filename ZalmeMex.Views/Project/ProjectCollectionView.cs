/*
 * Shows all projects in a read-only grid bound to ProjectDto and offers ribbon commands to add,
 * edit and remove them. LoadDataAsync fetches the projects through the project client with an
 * empty filter, rebinds the grid and stores the same collection in the shared view cache. Add and
 * edit open a ProjectEditView dialog and reload only when it returns OK. Remove deletes the
 * selected project by id and then reloads. Edit and remove read the grid selection through Current
 * and stop with a warning when nothing is selected.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Project
{
    /// <summary>
    /// Project collection view
    /// </summary>
    [MainView(RightEnum.ExpensesTypes, nameof(Properties.Resources.Blueprint16), 70, nameof(Captions.Projects))]
    [RequiredLicence(LicenceType.Production, "Production")]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Project)]
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [MainViewGroup(Group.Setting)]
    [RibbonGridCommand]
    public partial class ProjectCollectionView : BaseView
    {
        #region private properties

        /// <summary>
        /// Gets current project
        /// </summary>
        private ProjectDto Current => gridView.GetSelectedItem<ProjectDto>();

        #endregion

        #region public\protected methods

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProjectCollectionView()
        {
            // InitializeComponent must run first, because gridView is created there and
            // DefaultGridView would otherwise be set to null.
            InitializeComponent();
            DefaultGridView = gridView;
            Text = Captions.Projects;
        }

        /// <summary>
        /// Loads all data to view
        /// </summary>
        protected override async Task LoadDataAsync()
        {
            // A new, empty ProjectFilterDto is passed, so this code sets no filter field to narrow
            // the request.
            ICollection<ProjectDto> projects = await ClientProvider.Provide<IProjectClient>().FindAll(new ProjectFilterDto());

            // Replacing the binding source's data source refreshes the grid, whose columns are
            // bound to ProjectDto fields.
            projectBindingSource.DataSource = projects;

            // The cache gets the same collection the grid shows, so other views see the list from
            // this load.
            ViewCache.SetProjects(projects);
        }

        #endregion

        #region commands

        /// <summary>
        /// Command to show add new project form
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Project, "Add", "Add", Right = RightEnum.ExpensesTypesAdd)]
        private async Task AddMaterialGroupCommand()
        {
            EditViewHost<ProjectDto> form = EditViewProvider<ProjectDto>.Provide(typeof(ProjectEditView));
            form.DataSource = new ProjectDto();

            // The list is reloaded only on OK; a cancelled dialog leaves the grid and cache
            // unchanged.
            if (await form.ShowDialogAsync() == DialogResult.OK)
                await LoadDataAsync();

            form.Dispose();
        }

        /// <summary>
        /// Command to show edit project form
        /// </summary>
        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Project, "Edit", "Edit", Right = RightEnum.ExpensesTypesEdit)]
        private async Task EditMaterialGroupCommand()
        {
            // Current re-reads the grid selection on each access; null means no row is selected.
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            EditViewHost<ProjectDto> form = EditViewProvider<ProjectDto>.Provide(typeof(ProjectEditView));
            form.DataSource = Current;
            // EditingMode marks this dialog as editing the selected project, unlike the add
            // command, which passes a new ProjectDto.
            form.EditingMode = true;

            if (await form.ShowDialogAsync() == DialogResult.OK)
                await LoadDataAsync();

            form.Dispose();
        }

        /// <summary>
        /// Command to delete project
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Project, "Remove", "Remove", Right = RightEnum.ExpensesTypesDelete)]
        private async Task DeleteMaterialGroupCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Current is read again here, after the null check, so the id comes from the row
            // selected at this moment.
            await ClientProvider.Provide<IProjectClient>().Delete(Current.Id);

            PushToastMessage(Captions.ItemRemovedProperly);

            // Reloading refreshes both the grid and the view cache, so the removed project leaves
            // both.
            await LoadDataAsync();
        }

        #endregion
    }
}
