/*
 * Builds a small popup flyout with one centered label, attached to a parent control, and shows
 * text in it on demand. Initialize must run once before PushMessage. It nests the controls (flyout
 * panel, panel control, layout control, then the label through a layout item), sets the panel's
 * owner, and adds the panel to the parent. PushMessage then only changes the label text and pops
 * the panel up. All the controls are created with each helper instance and reused for every
 * message.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace ZalmeMex.Views.BaseViews
{
    public class FlyoutHelper
    {
        /// <summary>
        /// Created together with the helper, so PushMessage reuses the same popup and label each
        /// time instead of building new ones.
        /// </summary>
        FlyoutPanel flyoutPanel = new FlyoutPanel();
        FlyoutPanelControl flyoutPanelControl = new FlyoutPanelControl();
        LayoutControl layoutControl1 = new LayoutControl();
        LayoutControlItem layoutControlItem1 = new LayoutControlItem();
        LabelControl flyoutLabelControl = new LabelControl();

        /// <summary>
        /// The parent becomes both the flyout's owner and its container, so the popup is positioned
        /// relative to that control.
        /// </summary>
        public void Initialize( Control parent )
        {
            // 
            // flyoutPanel
            // 
            this.flyoutPanel.Controls.Add( this.flyoutPanelControl );
            this.flyoutPanel.Margin = new Padding( 3, 3, 3, 20 );
            // Clicking anywhere outside closes the popup, so PushMessage needs no matching hide
            // call.
            this.flyoutPanel.Options.CloseOnOuterClick = true;
            this.flyoutPanel.Options.VertIndent = 30;
            // The popup is anchored to the owner control and offset 30 pixels vertically from it.
            this.flyoutPanel.Options.AnchorType = PopupToolWindowAnchor.Control;
            this.flyoutPanel.Size = new Size( 147, 50 );
            this.flyoutPanel.OwnerControl = parent;
            // 
            // flyoutPanelControl
            // 
            this.flyoutPanelControl.Controls.Add( this.layoutControl1 );
            this.flyoutPanelControl.Dock = DockStyle.Fill;
            this.flyoutPanelControl.FlyoutPanel = this.flyoutPanel;
            this.flyoutPanelControl.Location = new Point( 0, 0 );            
            // 
            // layoutControl1
            // 
            this.layoutControl1.Root.GroupBordersVisible = false;
            this.layoutControl1.Controls.Add( this.flyoutLabelControl );
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point( 2, 2 );
            // 
            // flyoutLabelControl
            // 
            this.flyoutLabelControl.Appearance.Font = new Font( "Tahoma", 10.2F );
            // Without UseFont the Appearance font set just above would be ignored.
            this.flyoutLabelControl.Appearance.Options.UseFont = true;
            this.flyoutLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.flyoutLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.flyoutLabelControl.Location = new Point( 13, 5 );
            this.flyoutLabelControl.Size = new Size( 116, 21 );
            this.flyoutLabelControl.StyleController = this.layoutControl1;
            // 
            // Root
            // 
            this.layoutControl1.Root.AddItem( this.layoutControlItem1 );
            this.layoutControl1.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControl1.Root.GroupBordersVisible = false;
            this.layoutControl1.Root.Padding = new DevExpress.XtraLayout.Utils.Padding( 3, 3, 3, 3 );
            this.layoutControl1.Root.Size = new Size( 150, 46 );
            this.layoutControl1.Root.TextVisible = false;

            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.flyoutLabelControl;
            this.layoutControlItem1.ControlAlignment = ContentAlignment.MiddleCenter;
            this.layoutControlItem1.Location = new Point( 0, 0 );
            this.layoutControlItem1.TextVisible = false;

            // Done last, after the whole nested tree is configured, so the panel joins the parent
            // already complete.
            parent.Controls.Add( this.flyoutPanel );
        }

        /// <summary>
        /// An empty message still opens the popup, showing no text.
        /// </summary>
        public void PushMessage( string message )
        {
            flyoutLabelControl.Text = message;
            flyoutPanel.ShowPopup();
        }
    }
}
