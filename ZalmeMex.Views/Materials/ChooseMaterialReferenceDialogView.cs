using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Lets the user pick one of a material's references (its own, the extra ones and the packs)
    /// from MaterialReferences; OK or a double click returns the focused one in Result.
    /// </summary>
    public partial class ChooseMaterialReferenceDialogView : BaseDialogView
    {
        public ChooseMaterialReferenceDialogView()
        {
            InitializeComponent();
        }

        public ICollection<MaterialReferenceDto> MaterialReferences
        {
            get => materialReferenceBindingSource.DataSource as ICollection<MaterialReferenceDto>;
            set => materialReferenceBindingSource.DataSource = value;
        }

        public MaterialReferenceDto Result { get; private set; }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                Result = materialReferenceBindingSource.Current as MaterialReferenceDto;
                if (Result == null)
                {
                    MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                    e.Cancel = true;
                    return;
                }
            }

            base.OnFormClosing(e);
        }

        private void GridViewMaterialReferencesDoubleClick(object sender, EventArgs e)
        {
            if (materialReferenceBindingSource.Current != null)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
