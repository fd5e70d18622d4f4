/*
 * Refit client for materials, with filtered and single lookups, create, update, delete and
 * imports. It also reaches per-material recipes, machines, side products and serial numbers
 * through the material id in the route. Recipes are versioned: RecipeVersionList gives the version
 * strings that RecipeList takes in its path.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMaterialClient
    {
        [Get("/materials")]
        Task<ListDto<MaterialDto>> List([Query] MaterialFilterDto filter);

        /// <summary>
        /// Uses the same filter as List, sent as a POST body instead of query parameters.
        /// </summary>
        [Post("/materials/list")]
        Task<ListDto<MaterialDto>> ListPost([Body] MaterialFilterDto filter);

        /// <summary>
        /// Returns one material matching the filter, which goes into the query string.
        /// </summary>
        [Get("/materials/single")]
        Task<MaterialDto> Single(SingleMaterialFilterDto singleFilter);

        [Get("/materials/{id}")]
        Task<MaterialDto> Get(long id);

        [Post("/materials")]
        Task<long> Create([Body] MaterialDto dto);

        /// <summary>
        /// Import posts a new material from the import DTO, while ImportUpdate sends the same DTO
        /// type with PUT.
        /// </summary>
        [Post("/materials/import")]
        Task Import([Body] ImportMaterialDto dto);

        [Put("/materials/import-update")]
        Task ImportUpdate([Body] ImportMaterialDto dto);

        [Put("/materials/{id}")]
        Task Update(long id, [Body] MaterialDto dto);

        [Delete("/materials/{id}")]
        Task Delete(long id);

        [Get("/materials/{id}/recipe/{version}")]
        Task<IList<MaterialRecipeDto>> RecipeList(long id, string version);

        /// <summary>
        /// Saves the recipe lines for the material as one collection. Unlike RecipeList, no version
        /// is passed here.
        /// </summary>
        [Put("/materials/{id}/recipe")]
        Task SaveRecipe(long id, [Body] ICollection<MaterialRecipeDto> recipeList);

        [Post("/materials/recipe/import")]
        Task<string> ImportRecipe([Body] ImportMaterialRecipeDto dto);

        [Get("/materials/{id}/recipe-versions")]
        Task<ICollection<string>> RecipeVersionList(long id);

        [Get("/materials/{id}/recipe-belongings")]
        Task<ICollection<MaterialRecipeDto>> RecipeBelongingList(long id);

        [Get("/materials/{id}/machines")]
        Task<IList<MaterialMachineDto>> MachinesList(long id);

        /// <summary>
        /// Machines and side products are read as separate lists but saved by sending the whole
        /// MaterialDto.
        /// </summary>
        [Put("/materials/{id}/machines")]
        Task SaveMachines(long id, [Body] MaterialDto materialDto);

        [Get("/materials/{id}/side-products")]
        Task<IList<MaterialSideProductDto>> SideProductsList(long id);

        [Put("/materials/{id}/side-products")]
        Task SaveSideProducts(long id, [Body] MaterialDto materialDto);

        [Get("/materials/{id}/serial-numbers")]
        Task<IList<LogisticUnitSerialNumberDto>> SerialNumbers(long id);
    }
}
