/*
 * Wraps a BaseView in a DevExpress user control that has a thin header strip, holding status and
 * refresh-time labels, above a main panel filling the rest. The constructor docks the view into
 * the main panel and links it back to this host. The view then reports clicks and position counts
 * here, and the counts go on to a RefreshTimeHelper that drives the two header labels. Clicks on
 * the host, on its main panel or reported by the view all surface as the one Clicked event.
 */
using System.Windows.Forms;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.BaseViews
{
    public class BaseViewHost : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields
        /// <summary>
        /// Given the two header labels, so it can only be built after InitializeComponent has
        /// created them.
        /// </summary>
        private readonly RefreshTimeHelper _refreshTimeHelper;
        #endregion
        #region Components
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControlRefreshTime;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl labelControlStatus;
        #endregion
        #region Events
        public event System.EventHandler<System.EventArgs> Clicked;
        #endregion
        #region Properties
        public  BaseView HostedView { get; }
        #endregion
        #region Constructors
        public BaseViewHost(BaseView baseView, string title)
        {
            // Must run first, since every later step uses controls it creates.
            InitializeComponent();
            // Starts hidden; the click handlers are attached only once it becomes visible, so a
            // host that is never shown raises no Clicked.
            Visible = false;

            HostedView = baseView;
            // Back-reference lets the hosted view call NotifyHostedViewClicked and
            // SetPositionCount on this host.
            baseView.ItsHost = this;


            // Fill lets the view take the whole main panel, which the layout places below the
            // 19-pixel header (600x440 of 600x459 at design size).
            baseView.Dock = DockStyle.Fill;
            panelControlMain.Controls.Add(baseView);
            panelControlMain.Text = title;

            // The title doubles as the control Name, so hosts are told apart by title.
            Name = title;
            _refreshTimeHelper = new RefreshTimeHelper(labelControlRefreshTime, labelControlStatus);
        }
        #endregion
        #region Events + Delegates
        /// <summary>
        /// Handlers are attached on show and detached on hide, so each show/hide pair leaves
        /// exactly one subscription and a hidden host never raises Clicked.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                Click += OnBaseViewHostClicked;
                panelControlMain.Click += OnBaseViewHostClicked;
                return;
            }

            // Removing a handler that was never added does nothing, so a hide before any show is
            // harmless.
            Click -= OnBaseViewHostClicked;
            panelControlMain.Click -= OnBaseViewHostClicked;
        }
        private void OnBaseViewHostClicked(object sender, System.EventArgs e)
        {
            // Always passes this host as sender, whatever control was clicked.
            Clicked?.Invoke(this, System.EventArgs.Empty);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Clicks on the hosted view do not reach the host's own Click, so the view reports them
        /// here; the sender is not passed on.
        /// </summary>
        public void NotifyHostedViewClicked(object sender)
        {
            OnBaseViewHostClicked(sender, System.EventArgs.Empty);
        }

        /// <summary>
        /// Null count or total are handed on unchanged to the status label helper.
        /// </summary>
        public void SetPositionCount(long? count, long? total, bool updateTimer)
        {
            _refreshTimeHelper.SetPositionCount(count, total, updateTimer);
            
        }

        /// <summary>
        /// Empty body, so calls here have no effect.
        /// </summary>
        public void NotifyGotFocus()
        {
        }

        public void NotifyLostFocus()
        {
        }
        #endregion
        #region Methods
        /// <summary>
        /// The designer container is disposed only on explicit disposal; child controls, the hosted
        /// view included, are disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header panel is pinned to 17 pixels high by equal minimum and maximum sizes, and
        /// both labels dock right, with the refresh time outermost.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            labelControlStatus = new DevExpress.XtraEditors.LabelControl();
            labelControlRefreshTime = new DevExpress.XtraEditors.LabelControl();
            panelControlMain = new DevExpress.XtraEditors.PanelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControlHeader)).BeginInit();
            panelControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(panelControlHeader);
            layoutControl1.Controls.Add(panelControlMain);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(600, 459);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // panelControlHeader
            // 
            panelControlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlHeader.Controls.Add(labelControlStatus);
            panelControlHeader.Controls.Add(labelControlRefreshTime);
            panelControlHeader.Location = new System.Drawing.Point(3, 2);
            panelControlHeader.Margin = new System.Windows.Forms.Padding(0);
            panelControlHeader.MaximumSize = new System.Drawing.Size(0, 17);
            panelControlHeader.MinimumSize = new System.Drawing.Size(0, 17);
            panelControlHeader.Name = "panelControlHeader";
            panelControlHeader.Size = new System.Drawing.Size(594, 17);
            panelControlHeader.TabIndex = 7;
            // 
            // labelControlStatus
            // 
            labelControlStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            labelControlStatus.Appearance.Options.UseFont = true;
            labelControlStatus.Dock = System.Windows.Forms.DockStyle.Right;
            labelControlStatus.Location = new System.Drawing.Point(543, 0);
            labelControlStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControlStatus.Name = "labelControlStatus";
            labelControlStatus.Size = new System.Drawing.Size(31, 12);
            labelControlStatus.TabIndex = 7;
            labelControlStatus.Text = "Status";
            // 
            // labelControlRefreshTime
            // 
            labelControlRefreshTime.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            labelControlRefreshTime.Appearance.ForeColor = System.Drawing.Color.Gray;
            labelControlRefreshTime.Appearance.Options.UseFont = true;
            labelControlRefreshTime.Appearance.Options.UseForeColor = true;
            labelControlRefreshTime.Dock = System.Windows.Forms.DockStyle.Right;
            labelControlRefreshTime.Location = new System.Drawing.Point(574, 0);
            labelControlRefreshTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControlRefreshTime.Name = "labelControlRefreshTime";
            labelControlRefreshTime.Size = new System.Drawing.Size(20, 12);
            labelControlRefreshTime.TabIndex = 6;
            labelControlRefreshTime.Text = "Czas";
            // 
            // panelControlMain
            // 
            panelControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlMain.Location = new System.Drawing.Point(0, 19);
            panelControlMain.Margin = new System.Windows.Forms.Padding(0);
            panelControlMain.Name = "panelControlMain";
            panelControlMain.Size = new System.Drawing.Size(600, 440);
            panelControlMain.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem4 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(600, 459);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = panelControlMain;
            layoutControlItem2.Location = new System.Drawing.Point(0, 19);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem2.Size = new System.Drawing.Size(600, 440);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = panelControlHeader;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 0);
            layoutControlItem4.Size = new System.Drawing.Size(600, 19);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // BaseViewHost
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "BaseViewHost";
            Size = new System.Drawing.Size(600, 459);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControlHeader)).EndInit();
            panelControlHeader.ResumeLayout(false);
            panelControlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}
