using System;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.Gus;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// Company part of the recipient and supplier editors, bound to their CompanyDetailDto; the
    /// details are saved with the owner. A changed tax number is reported through NipChanged so the
    /// owner can look for duplicates, and the download button fetches the registry data for the
    /// tax number and hands it to the owner through DownloadGusData (null when nothing is found).
    /// </summary>
    public partial class CompanyDetailEditView : BaseEditView<CompanyDetailDto>
    {
        public CompanyDetailEditView()
        {
            InitializeComponent();
            defaultBindingSource = companyDetailBindingSource;
        }

        public event EventHandler<GusDataEventArgs> DownloadGusData;

        public event EventHandler<NipChangeEventArgs> NipChanged;

        /// <summary>
        /// Marks the tax number as already used by another entry, or clears that mark.
        /// </summary>
        public void SetNipValidationError(bool error)
        {
            if (error)
            {
                SetValidationError(textEditNip, "This tax number is already used");
            }
            else
            {
                ClearValidationError(textEditNip);
            }
        }

        public override void ResetAllBindingSources()
        {
            companyDetailBindingSource.ResetBindings(false);
        }

        private void TextEditNipEditValueChanged(object sender, EventArgs e)
        {
            NipChanged?.Invoke(this, new NipChangeEventArgs(textEditNip.Text));
        }

        private void SimpleButtonDownloadGusDataClick(object sender, EventArgs e)
        {
            try
            {
                var gusData = GusHelper.GetGusData(textEditNip.Text);
                DownloadGusData?.Invoke(this, new GusDataEventArgs(gusData));
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }
    }
}
