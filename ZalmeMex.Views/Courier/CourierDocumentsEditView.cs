using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// Edits many courier documents at once: the courier and the dates entered here are given to
    /// every document in Items.
    /// </summary>
    public partial class CourierDocumentsEditView : BaseEditView<CourierDocumentDto>
    {
        public CourierDocumentsEditView()
        {
            InitializeComponent();
            EnumBinder<CourierTypeEnum>.BindToLookup(lookUpEditCourierType);
            Text = Resources.Captions.EditMany;
        }

        /// <summary>
        /// The documents the changes are applied to.
        /// </summary>
        public List<CourierDocumentDto> Items { get; set; } = new List<CourierDocumentDto>();

        protected override async Task PerformSaveAsync()
        {
            await ClientProvider.Provide<ICourierClient>().UpdateDocuments(new CourierUpdateDocuments
            {
                Data = DataSource,
                Ids = Items.Select(x => x.Id).ToList()
            });
        }

        protected override Task PerformUpdateAsync()
        {
            return PerformSaveAsync();
        }
    }
}
