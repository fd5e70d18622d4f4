/*
 * Hosts a read-only grid of delivery document positions. It exposes the binding source, grid view
 * and grid control, so a host dialog can restore the layout and bind fetched positions.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Views.Delivery
{
    public partial class DeliveryPositionsView : XtraUserControl
    {
        public System.Windows.Forms.BindingSource ViewBindingSource => bindingSourceDeliveryPosition;
        public GridView ViewGridView => gridView;
        public DevExpress.XtraGrid.GridControl ViewGridControl => gridControl;
        
        public DeliveryPositionsView()
        {
            InitializeComponent();
        }
    }
}
