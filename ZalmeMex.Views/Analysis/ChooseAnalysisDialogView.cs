using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Analysis
{
    /// <summary>
    /// Lists the stored analyses of DocumentType, newest first, with the one passed in Result
    /// focused. OK (or a double click) returns the focused analysis in Result; Delete removes the
    /// focused analysis from the server.
    /// </summary>
    public partial class ChooseAnalysisDialogView : BaseDialogView
    {
        public ChooseAnalysisDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The analysis focused when the dialog opens, and the chosen one after OK.
        /// </summary>
        public AnalysisDocumentDto Result { get; set; }

        public AnalysisDocumentTypeEnum DocumentType { get; set; }

        /// <summary>
        /// Kept for the callers that ask for it; the server offers no copy of an analysis, so the
        /// list shows no copy button.
        /// </summary>
        public bool ShowCloneButton { get; set; }

        private AnalysisDocumentDto Current => analysisDocumentBindingSource.Current as AnalysisDocumentDto;

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                await LoadAnalyses();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private async Task LoadAnalyses()
        {
            var analyses = await ClientProvider.Provide<IAnalysisClient>().List(new AnalysisDocumentFilterDto
            {
                IncludeAllTypes = false,
                Types = new List<AnalysisDocumentTypeEnum> { DocumentType }
            });
            var list = analyses.Items.OrderByDescending(x => x.CreateDate).ToList();
            analysisDocumentBindingSource.DataSource = list;
            if (Result != null)
            {
                var index = list.FindIndex(x => x.Id == Result.Id);
                if (index >= 0)
                {
                    analysisDocumentBindingSource.Position = index;
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (Current == null)
                {
                    MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                    e.Cancel = true;
                    return;
                }

                Result = Current;
            }

            base.OnFormClosing(e);
        }

        private void GridViewAnalysisDocumentsDoubleClick(object sender, EventArgs e)
        {
            if (Current != null)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private async void SimpleButtonDeleteClick(object sender, EventArgs e)
        {
            var analysis = Current;
            if (analysis == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                return;
            }

            try
            {
                await ClientProvider.Provide<IAnalysisClient>().Delete(analysis.Id);
                if (Result != null && Result.Id == analysis.Id)
                {
                    Result = null;
                }

                await LoadAnalyses();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }
    }
}
