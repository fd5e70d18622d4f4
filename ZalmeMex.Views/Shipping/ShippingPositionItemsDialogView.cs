using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// Dialog that loads the shipping position items matching one filter into a
    /// ShippingPositionItemsView.
    /// </summary>
    public class ShippingPositionItemsDialogView : BaseDialogView
    {
        private readonly ShippingPositionItemFilterDto _filter;
        private readonly ShippingPositionItemsView _positionsView;
        private IContainer components;

        public ShippingPositionItemsDialogView(ShippingPositionItemFilterDto filter)
        {
            // The Context value set here is taken by the base dialog view.
            Context = "ShippingPositionItemsDialogView";
            _filter = filter;
            InitializeComponent();

            // Created after InitializeComponent so the designer's layout is applied before the
            // grid is added and docked.
            _positionsView = new ShippingPositionItemsView
            {
                Dock = DockStyle.Fill
            };
            Controls.Add(_positionsView);

            Load += OnLoad;
            Closing += OnClosing;
        }

        /// <summary>
        /// Saves the grid layout every time the dialog closes, even if it closes while the load is
        /// still running.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            SaveGridLayout(_positionsView.ViewGridView);
        }

        /// <summary>
        /// Layout and row numbering are applied before the data arrives. A layout restored later
        /// would override any grid state that depends on the data.
        /// </summary>
        private async void OnLoad(object sender, EventArgs e)
        {
            LoadGridLayout(_positionsView.ViewGridView);
            SetGridRowNumber(_positionsView.ViewGridView);

            _positionsView.ViewGridView.ShowLoadingPanel();
            // Async void. An exception thrown by this call is shown to the user, and the
            // loading panel is hidden either way.
            try
            {
                var dto = await ClientProvider.Provide<IShippingDocumentClient>().PositionItems(_filter);
                _positionsView.ViewBindingSource.DataSource = dto.Items;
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

        #region Designer code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShippingPositionItemsDialogView));
            this.SuspendLayout();
            // 
            // ShippingPositionItemsDialogView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ShippingPositionItemsDialogView";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
