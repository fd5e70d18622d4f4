/*
 * Edits one movement document position bound through defaultBindingSource to a
 * MovementDocumentPositionDto. The material and place editors have typing disabled, so their
 * values change only through the button handlers. Each handler writes the picked object into
 * DataSource, then resets the bindings so the editors show its Name or Reference. CanBeSaved
 * refuses a position without a material.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Topology.Place;

namespace ZalmeMex.Views.Movement
{
    /// <summary>
    /// One position of a movement document: the material, the quantity and the places it moves
    /// between. The position is kept in the document view until the document is saved.
    /// </summary>
    public partial class MovementDocumentPositionEditView : BaseEditView<MovementDocumentPositionDto>
    {
        public MovementDocumentPositionEditView()
        {
            // Creates the editors and their bindings, so it must run before anything touches a
            // control.
            InitializeComponent();
            Text = "Position";
        }

        /// <summary>
        /// The warehouse the material leaves.
        /// </summary>
        public WarehouseDto SourceWarehouse { get; set; }

        /// <summary>
        /// The warehouse the material goes to.
        /// </summary>
        public WarehouseDto DestinationWarehouse { get; set; }

        protected override async Task InitializeViewAsync()
        {
            await InitMaterialList(false);
        }

        protected override Task<bool> CanBeSaved()
        {
            // Material is the only field checked here, so a position with no places saves.
            if (DataSource.Material == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                return Task.FromResult(false);
            }

            return Task.FromResult(true);
        }

        private async void ButtonEditMaterialOnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var material = await GetMaterial();
            // A null result leaves the current material and the editor unchanged.
            if (material != null)
            {
                DataSource.Material = material;
                // Makes the bound editors re-read DataSource, so the material's Name appears in
                // the read-only editor.
                defaultBindingSource.ResetBindings(false);
            }
        }

        private void ButtonEditSourcePlaceOnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var place = ChoosePlace();
            if (place != null)
            {
                DataSource.SourcePlace = place;
                defaultBindingSource.ResetBindings(false);
            }
        }

        private void ButtonEditDestinationPlaceOnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var place = ChoosePlace();
            if (place != null)
            {
                DataSource.DestinationPlace = place;
                defaultBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Shared by both place buttons; it returns null unless the dialog closes with OK, and
        /// Place is read before the using block disposes the dialog.
        /// </summary>
        private PlaceDto ChoosePlace()
        {
            using (var dialog = new PlaceListDialogView { StartPosition = FormStartPosition.CenterScreen })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.Place : null;
            }
        }
    }
}
