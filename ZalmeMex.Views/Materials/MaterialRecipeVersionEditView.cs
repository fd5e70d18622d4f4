using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// One version tab of the recipe editor: the raw materials and quantities of the material's
    /// recipe for Version (null or empty for the basic recipe). The rows are read from the server
    /// (from CloneFrom when set) unless MaterialRecipeList was given. Saving does not send anything:
    /// it stamps the rows with the product and version, and the recipe editor sends the rows of all
    /// tabs at once.
    /// </summary>
    public partial class MaterialRecipeVersionEditView : BaseEditView<MaterialDto>
    {
        public MaterialRecipeVersionEditView()
        {
            InitializeComponent();
        }

        public string Version { get; set; }

        public long? CloneFrom { get; set; }

        /// <summary>
        /// Shows the recipe without letting it be changed.
        /// </summary>
        public bool ReadOnly { get; set; }

        public List<MaterialRecipeDto> MaterialRecipeList
        {
            get => materialRecipeBindingSource.DataSource as List<MaterialRecipeDto>;
            set => materialRecipeBindingSource.DataSource = value;
        }

        /// <summary>
        /// Gives the version a new name; the rows take it when saved.
        /// </summary>
        public void RenameVersion(string version)
        {
            Version = version;
        }

        protected override async Task InitializeViewAsync()
        {
            if (MaterialRecipeList == null)
            {
                var recipe = await ClientProvider.Provide<IMaterialClient>().RecipeList(CloneFrom ?? DataSource.Id, Version);
                MaterialRecipeList = recipe.ToList();
            }

            gridViewRecipe.OptionsBehavior.Editable = !ReadOnly;
            simpleButtonAdd.Enabled = !ReadOnly;
            simpleButtonRemove.Enabled = !ReadOnly;
        }

        protected override Task PerformSaveAsync()
        {
            foreach (var recipe in MaterialRecipeList)
            {
                recipe.Product = DataSource;
                recipe.Version = Version;
            }

            return Task.CompletedTask;
        }

        protected override Task PerformUpdateAsync()
        {
            return PerformSaveAsync();
        }

        private async void SimpleButtonAddClick(object sender, EventArgs e)
        {
            try
            {
                var material = await GetMaterial();
                if (material == null)
                {
                    return;
                }

                AddToDataSource(materialRecipeBindingSource, new MaterialRecipeDto
                {
                    Product = DataSource,
                    RawMaterial = material,
                    Quantity = 1,
                    Version = Version
                });
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private void SimpleButtonRemoveClick(object sender, EventArgs e)
        {
            var recipe = gridViewRecipe.GetSelectedItem<MaterialRecipeDto>();
            if (recipe == null)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                return;
            }

            RemoveFromDataSource(materialRecipeBindingSource, recipe);
        }
    }
}
