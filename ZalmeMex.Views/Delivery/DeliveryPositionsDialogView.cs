/*
 * Shows delivery document positions for a given filter in a dialog that hosts a
 * DeliveryPositionsView. The constructor stores the filter, docks the child view to fill the
 * dialog, and hooks Load and Closing. On load, the grid layout and row numbering are applied, then
 * positions are fetched asynchronously and bound. On closing, the grid layout is saved.
 */
using System;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Delivery
{
    public class DeliveryPositionsDialogView : BaseDialogView
    {
        /// <summary>
        /// Set once in the constructor and sent unchanged to the Positions request on each Load.
        /// </summary>
        private readonly DeliveryDocumentPositionFilterDto _filter;
        private readonly DeliveryPositionsView _positionsView;
        private System.ComponentModel.IContainer components;

        public DeliveryPositionsDialogView(DeliveryDocumentPositionFilterDto filter)
        {
            Context = "DeliveryPositionsDialogView";
            
            _filter = filter;
            
            InitializeComponent();
            
            _positionsView = new DeliveryPositionsView
            {
                Dock = DockStyle.Fill
            };
            // The child view is added after InitializeComponent, so it fills the dialog's client
            // area with its read-only grid.
            Controls.Add(_positionsView);
            
            Load += OnLoad;
            Closing += OnClosing;
        }

        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Saves the same grid view whose layout OnLoad restores, so column changes carry over
            // between openings.
            SaveGridLayout(_positionsView.ViewGridView);
        }
        
        private async void OnLoad(object sender, EventArgs e)
        {
            // Layout and row numbering are applied before any data arrives, so the empty grid
            // already has its final shape while the loading panel shows.
            LoadGridLayout(_positionsView.ViewGridView);
            SetGridRowNumber(_positionsView.ViewGridView);
            _positionsView.ViewGridView.ShowLoadingPanel();
            // Positions is awaited on the UI thread, so the grid below is touched back on that
            // thread; if the call throws, the error is shown and the loading panel is hidden.
            try
            {
                var positions = await ClientProvider.Provide<IDeliveryDocumentClient>().Positions(_filter);
                // Only the result's Items are bound; each item's properties feed the grid columns
                // through their FieldName paths.
                _positionsView.ViewBindingSource.DataSource = positions.Items;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ExceptionError(ex);
            }
            finally
            {
                _positionsView.ViewGridView.HideLoadingPanel();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryPositionsDialogView));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DeliveryPositionsDialogView";
            this.ResumeLayout(false);
        }
    }
}
