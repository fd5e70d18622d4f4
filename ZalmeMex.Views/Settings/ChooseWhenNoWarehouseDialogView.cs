using System;
using System.Windows.Forms;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Settings
{
    /// <summary>
    /// Asks what to do when the site has no warehouse: open the warehouse designer, or work with
    /// one place and no warehouse topology. Decision holds the choice after the dialog closes.
    /// </summary>
    public partial class ChooseWhenNoWarehouseDialogView : BaseDialogView
    {
        public ChooseWhenNoWarehouseDialogView()
        {
            InitializeComponent();
        }

        public ChooseWhenNoWarehouseDecision Decision { get; set; }

        private void SimpleButtonWarehouseDesignerOnClick(object sender, EventArgs e)
        {
            Choose(ChooseWhenNoWarehouseDecision.WarehouseDesigner);
        }

        private void SimpleButtonAutoCreateWarehouseOnClick(object sender, EventArgs e)
        {
            Choose(ChooseWhenNoWarehouseDecision.AutoCreateWarehose);
        }

        private void SimpleButtonCancelOnClick(object sender, EventArgs e)
        {
            Choose(ChooseWhenNoWarehouseDecision.Cancel);
        }

        private void Choose(ChooseWhenNoWarehouseDecision decision)
        {
            Decision = decision;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
