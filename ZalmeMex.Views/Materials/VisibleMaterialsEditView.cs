/*
 * Edits which materials and material groups one user may see. Loading takes the cached material
 * and group lists and builds four lists from them by separate Clone passes: visible materials,
 * forbidden materials, visible groups and forbidden groups. In each list it ticks the items the
 * user client reports for that user. Saving sends the user record, then the four ticked sets
 * unless the all-materials box is ticked, and for Wms users it asks the server to recompute
 * effective visibility. The result tab can preview the effective list for the current unsaved
 * ticks. The tabs are enabled only while neither check box is ticked.
 */
using DevExpress.XtraEditors;

using System;
using System.Reactive;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using Captions = ZalmeMex.Resources.Captions;
using ZalmeMex.Common.Enums.Users;

namespace ZalmeMex.Views.Materials
{
    public partial class VisibleMaterialsEditView : BaseViews.BaseEditView<UserDto>
    {
        public VisibleMaterialsEditView()
        {
            InitializeComponent();
            // The user binding source feeds the two check boxes (InheritVisibleMaterialsFromRole
            // and AllMaterialsVisible), so the base edit view's default binding source is pointed
            // at that same object.
            defaultBindingSource = bindingSourceUser;
        }

        protected override async Task InitializeViewAsync()
        {
            Text = Captions.ConfigurationOfMaterialVisibility;

            // Only the layout item is hidden for Mobile users. The check box keeps its bound
            // value, and CheckedChanged still reads it.
            if (DataSource.UserType == UserTypeEnum.Mobile)
            {
                layoutControlItemRoleInherit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // All five grids are passed so that each one, including the read-only result grid,
            // gets the same row numbering.
            SetGridRowNumbers(new List<DevExpress.XtraGrid.Views.Grid.GridView>
            {
                gridViewEffectiveVisibleMaterials,
                gridViewForbiddenGroups,
                gridViewForbiddenMaterials,
                gridViewVisibleGroups,
                gridViewVisibleMaterials
            });
            // PageSize is int.MaxValue so the single request is not cut to one page of materials.
            var materialsFilter = new MaterialFilterDto
            {
                FetchAll = false,
                FetchGroup = true,
                FetchMeasurementUnit = true,
                PageSize = int.MaxValue
            };
            //Visible materials
            var allMaterials = await ViewCache.GetMaterials(materialsFilter);
            // The forbidden list below gets its own Clone pass. Each tab's Selected flags are set
            // on its own list, so ticking a material on one tab does not tick it on the other.
            var visibleMaterials = allMaterials.Select(x => x.Clone()).ToList();
            foreach (var selectedMaterial in await ClientProvider.Provide<IUserClient>().VisibleMaterials(DataSource.Id))
            {
                var material = visibleMaterials.FirstOrDefault(x => x.Reference == selectedMaterial.Reference);
                if (material != null)
                {
                    material.Selected = true;
                }
            }
            bindingSourceVisibleMaterials.DataSource = visibleMaterials;
            //Forbidden materials
            var forbiddenMaterials = allMaterials.Select(x => x.Clone()).ToList();
            foreach (var selectedMaterial in await ClientProvider.Provide<IUserClient>().ForbiddenMaterials(DataSource.Id))
            {
                var material = forbiddenMaterials.FirstOrDefault(x => x.Reference == selectedMaterial.Reference);
                if (material != null)
                {
                    material.Selected = true;
                }
            }
            bindingSourceForbiddenMaterials.DataSource = forbiddenMaterials;
            //Visible groups
            var allGroups = await ViewCache.GetMaterialGroups();
            var visibleGroups = allGroups.Select(x => x.Clone()).ToList();
            // This loop marks groups the same way as the material loops, matching on Reference
            // against the cached groups.
            foreach (var selectedGroup in await ClientProvider.Provide<IUserClient>().VisibleMaterialGroups(DataSource.Id))
            {
                var group = visibleGroups.FirstOrDefault(x => x.Reference == selectedGroup.Reference);
                if (group != null)
                {
                    group.Selected = true;
                }
            }
            bindingSourceVisibleGroups.DataSource = visibleGroups;
            //Forbidden groups
            var forbiddenGroups = allGroups.Select(x => x.Clone()).ToList();
            foreach (var selectedGroup in await ClientProvider.Provide<IUserClient>().ForbiddenMaterialGroups(DataSource.Id))
            {
                var group = forbiddenGroups.FirstOrDefault(x => x.Reference == selectedGroup.Reference);
                if (group != null)
                {
                    group.Selected = true;
                }
            }
            bindingSourceForbiddenGroups.DataSource = forbiddenGroups;
            //Effective
            bindingSourceEffectiveVisibleMaterials.DataSource = await ClientProvider.Provide<IUserClient>().EffectiveVisibleMaterials(DataSource.Id);
            // The handler is called once by hand so the tabs' enabled state matches the freshly
            // bound check boxes, whether or not their change events fired during binding.
            CheckedChanged(this, new EventArgs());
        }

        protected override async Task PerformSaveAsync()
        {
            // These casts depend on InitializeViewAsync having assigned the lists. Before that,
            // they would be null and the Where calls below would fail.
            var visibleMaterials = bindingSourceVisibleMaterials.DataSource as IEnumerable<MaterialDto>;
            var forbiddenMaterials = bindingSourceForbiddenMaterials.DataSource as IEnumerable<MaterialDto>;
            var visibleGroups = bindingSourceVisibleGroups.DataSource as IEnumerable<MaterialGroupDto>;
            var forbiddenGroups = bindingSourceForbiddenGroups.DataSource as IEnumerable<MaterialGroupDto>;
            // The user record, with both check box values, is always sent first, even when the
            // material sets are skipped.
            await ClientProvider.Provide<IUserClient>().UpdateUserMaterialVisibility(DataSource.Id, DataSource);
            // With all materials visible, none of the four sets is sent. Whatever the server
            // already holds for them is left untouched by this save.
            if (!checkEditAllMaterials.Checked)
            {
                await ClientProvider.Provide<IUserClient>().SetVisibleMaterials(DataSource.Id, visibleMaterials.Where(x => x.Selected).ToList());
                await ClientProvider.Provide<IUserClient>().SetForbiddenMaterials(DataSource.Id, forbiddenMaterials.Where(x => x.Selected).ToList());
                await ClientProvider.Provide<IUserClient>().SetVisibleMaterialGroups(DataSource.Id, visibleGroups.Where(x => x.Selected).ToList());
                await ClientProvider.Provide<IUserClient>().SetForbiddenMaterialGroups(DataSource.Id, forbiddenGroups.Where(x => x.Selected).ToList());
            }
            // The effective list is recomputed on the server only for Wms users. For other types
            // it stays as it was.
            if (DataSource.UserType == UserTypeEnum.Wms)
            {
                await ClientProvider.Provide<IUserClient>().UpdateEffectiveVisibleMaterials(DataSource.Id);
            }
        }

        /// <summary>
        /// This handler ticks every item GetFilteredData returns for this grid. The flags are set
        /// on the objects directly, so ResetBindings(false) is needed to make the grid redraw the
        /// Selected column.
        /// </summary>
        private void simpleButtonVisMatSelect_Click(object sender, EventArgs e)
        {
            foreach (var item in gridViewVisibleMaterials.GetFilteredData<MaterialDto>())
            {
                item.Selected = true;
            }
            bindingSourceVisibleMaterials.ResetBindings(false);
        }

        /// <summary>
        /// This mirrors the select handler with Selected = false. Items that GetFilteredData does
        /// not return keep their ticks.
        /// </summary>
        private void simpleButtonVisMatDeselect_Click(object sender, EventArgs e)
        {
            foreach (var item in gridViewVisibleMaterials.GetFilteredData<MaterialDto>())
            {
                item.Selected = false;
            }
            bindingSourceVisibleMaterials.ResetBindings(false);
        }

        /// <summary>
        /// This is the same pattern as the visible-material buttons, applied to the separate
        /// forbidden-material list.
        /// </summary>
        private void simpleButtonForMatSelect_Click(object sender, EventArgs e)
        {
            foreach (var item in gridViewForbiddenMaterials.GetFilteredData<MaterialDto>())
            {
                item.Selected = true;
            }
            bindingSourceForbiddenMaterials.ResetBindings(false);
        }

        private void simpleButtonForMatDeselect_Click(object sender, EventArgs e)
        {
            foreach (var item in gridViewForbiddenMaterials.GetFilteredData<MaterialDto>())
            {
                item.Selected = false;
            }
            bindingSourceForbiddenMaterials.ResetBindings(false);
        }

        /// <summary>
        /// This is the same pattern as the material buttons, applied to the forbidden-group list.
        /// </summary>
        private void simpleButtonForGroupSelect_Click(object sender, EventArgs e)
        {
            foreach (var item in gridViewForbiddenGroups.GetFilteredData<MaterialGroupDto>())
            {
                item.Selected = true;
            }
            bindingSourceForbiddenGroups.ResetBindings(false);
        }

        private void simpleButtonForGroupDeselect_Click(object sender, EventArgs e)
        {
            foreach (var item in gridViewForbiddenGroups.GetFilteredData<MaterialGroupDto>())
            {
                item.Selected = false;
            }
            bindingSourceForbiddenGroups.ResetBindings(false);
        }

        /// <summary>
        /// This is the same pattern as the material buttons, applied to the visible-group list.
        /// </summary>
        private void simpleButtonVisGroupSelect_Click(object sender, EventArgs e)
        {
            foreach (var item in gridViewVisibleGroups.GetFilteredData<MaterialGroupDto>())
            {
                item.Selected = true;
            }
            bindingSourceVisibleGroups.ResetBindings(false);
        }

        private void simpleButtonVisGroupDeselect_Click(object sender, EventArgs e)
        {
            foreach (var item in gridViewVisibleGroups.GetFilteredData<MaterialGroupDto>())
            {
                item.Selected = false;
            }
            bindingSourceVisibleGroups.ResetBindings(false);
        }

        /// <summary>
        /// Both check boxes share this handler: the role box through CheckStateChanged and the
        /// all-materials box through CheckedChanged.
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            // For example, all-materials ticked and role-inherit unticked gives true && false, so
            // the tabs are disabled. Only both unticked enables them.
            xtraTabControlMain.Enabled = !checkEditAllMaterials.Checked && !checkEditRoleInherit.Checked;
        }

        /// <summary>
        /// This preview sends the current ticks from all four lists without saving them. The
        /// returned list replaces the result grid's data, which InitializeViewAsync first filled
        /// from EffectiveVisibleMaterials.
        /// </summary>
        private async void simpleButtonCheckEffective_Click(object sender, EventArgs e)
        {
            var visibleMaterials = bindingSourceVisibleMaterials.DataSource as IEnumerable<MaterialDto>;
            var forbiddenMaterials = bindingSourceForbiddenMaterials.DataSource as IEnumerable<MaterialDto>;
            var visibleGroups = bindingSourceVisibleGroups.DataSource as IEnumerable<MaterialGroupDto>;
            var forbiddenGroups = bindingSourceForbiddenGroups.DataSource as IEnumerable<MaterialGroupDto>;
            // The model holds only ticked items. An empty tab is sent as an empty list, not as
            // null.
            var model = new PreviewEffectiveVisibleMaterialDto
            {
                VisibleMaterials = visibleMaterials.Where(x => x.Selected).ToList(),
                ForbiddenMaterials = forbiddenMaterials.Where(x => x.Selected).ToList(),
                VisibleGroups = visibleGroups.Where(x => x.Selected).ToList(),
                ForbiddenGroups = forbiddenGroups.Where(x => x.Selected).ToList()
            };
            bindingSourceEffectiveVisibleMaterials.DataSource = await ClientProvider.Provide<IUserClient>().PreviewEffectiveVisibleMaterials(model);
        }
    }
}
