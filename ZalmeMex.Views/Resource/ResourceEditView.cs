using System;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.ResourceService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Resource
{
    /// <summary>
    /// Edits one resource entry of a resource list in memory. Nothing is sent to the server here:
    /// <see cref="ResourcesEditView"/> keeps the edited entries and stores them when it is saved.
    /// </summary>
    public partial class ResourceEditView : BaseEditView<ResourceDto>
    {
        public ResourceEditView()
        {
            InitializeComponent();
            defaultBindingSource = resourceBindingSource;
            lookUpEditResourceType.Properties.DataSource = Enum.GetValues(typeof(ResourceType));
        }

        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(textEditName);
            return Task.CompletedTask;
        }
    }
}
