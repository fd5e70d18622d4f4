/*
 * Edits a project through a form: the constructor hands the designer's binding source to the base
 * view and fills the status lookup, while the overrides check that reference and name are filled
 * and send new or changed projects through the project client.
 */
using System;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Project
{
    /// <summary>
    /// Edit screen for a project, bound to a ProjectDto; reference and name are required.
    /// </summary>
    public partial class ProjectEditView : BaseEditView<ProjectDto>
    {
        public ProjectEditView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates projectBindingSource.
            defaultBindingSource = projectBindingSource;
            // Offers every DocumentStatus value as a choice.
            lookUpEditDocumentStatus.Properties.DataSource = Enum.GetValues(typeof(DocumentStatus));
        }

        protected override async Task PerformSaveAsync()
        {
            // Create's returned id is written back, so later updates target the stored project.
            DataSource.Id = await ClientProvider.Provide<IProjectClient>().Create(DataSource);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IProjectClient>().Update(DataSource.Id, DataSource);
        }

        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(textEditReference);
            ValidateValueIsNotEmpty(textEditName);
            return Task.CompletedTask;
        }
    }
}
