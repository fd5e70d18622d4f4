using System;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Invoice
{
    /// <summary>
    /// Sets the amount paid of a document. The gross value and the amount paid so far are shown
    /// in the given currency; ReturnAll means the whole gross value is paid.
    /// </summary>
    public partial class SetPaidAmountForm : BaseDialogView
    {
        private readonly decimal _grossValue;

        public SetPaidAmountForm(string number, decimal grossValue, decimal amountPaid, string currency)
        {
            InitializeComponent();
            _grossValue = grossValue;
            textEditNumber.EditValue = number;
            textEditGrossValue.EditValue = $"{grossValue:n2} {currency}";
            spinEditAmountPaid.Value = amountPaid;
        }

        public decimal AmountPaid => spinEditAmountPaid.Value;

        public bool ReturnAll => checkEditReturnAll.Checked;

        private void CheckEditReturnAllOnCheckedChanged(object sender, EventArgs e)
        {
            if (checkEditReturnAll.Checked)
            {
                spinEditAmountPaid.Value = _grossValue;
            }

            spinEditAmountPaid.Enabled = !checkEditReturnAll.Checked;
        }
    }
}
