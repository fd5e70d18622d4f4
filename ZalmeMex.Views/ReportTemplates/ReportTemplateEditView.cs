using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.ReportTemplates
{
    /// <summary>
    /// A print template: what it prints, its language and paper, and the template texts. A new
    /// template is created on the server, an existing one updated.
    /// </summary>
    public partial class ReportTemplateEditView : BaseEditView<ReportTemplateDto>
    {
        public ReportTemplateEditView()
        {
            InitializeComponent();
            EnumBinder<ReportDataType>.BindToLookup(lookUpEditReportDataType);
            EnumBinder<Language>.BindToLookup(lookUpEditLanguage);
            EnumBinder<PaperKind>.BindToLookup(lookUpEditPaperKind);
            EnumBinder<TemplateEngine>.BindToLookup(lookUpEditTemplateEngine);
            EnumBinder<BarcodeEngine>.BindToLookup(lookUpEditBarcodeEngine);
        }

        protected override async Task PerformSaveAsync()
        {
            DataSource.Id = await ClientProvider.Provide<IReportTemplateClient>().Create(DataSource);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IReportTemplateClient>().Update(DataSource.Id, DataSource);
        }
    }
}
