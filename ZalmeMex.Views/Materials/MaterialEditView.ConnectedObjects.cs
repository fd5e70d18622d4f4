/*
 * Loads, edits and saves the collections attached to the material being edited: references, trade
 * info, resources, attachments, per-place quantity properties, packs, supplier and recipient
 * references, and supplier prices. Each Init method fills a binding source or places a child edit
 * view in a tab page, then sets an _update flag. The matching Save method returns early unless
 * that flag is set, so only sections that were initialized get written back. Add buttons give new
 * rows temporary ids from per-section counters. Edits to the reference fields start a two-second
 * timer, after which the server is asked whether another material already uses the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.Views.Attachment;
using ZalmeMex.Views.Helpers.Materials;
using ZalmeMex.Views.Resource;

namespace ZalmeMex.Views.Materials
{
    public partial class MaterialEditView : BaseEditView<MaterialDto>
    {

        private async Task InitMaterialReferences()
        {
            // Replaces the grid's data with the references found for the current material; the
            // flag set afterwards is what lets SaveMaterialReferences run.
            bindingSourceMaterialReferences.DataSource = await MaterialReferenceHelper.FindByMaterial(DataSource);
            _updateMaterialReferences = true;
        }

        private async Task SaveMaterialReferences()
        {
            if (_updateMaterialReferences == false)
                return;

            // The whole bound collection is handed to the helper in one call, together with the
            // material, rather than item by item.
            await MaterialReferenceHelper.SaveByMaterial(DataSource, bindingSourceMaterialReferences.DataSource as ICollection<MaterialReferenceDto>);
        }

        private void simpleButtonMaterialReferenceAdd_Click(object sender, EventArgs e)
        {
            var items = bindingSourceMaterialReferences.DataSource as ICollection<MaterialReferenceDto>;
            if (items == null)
            {
                throw new NullReferenceException();
            }

            // Builds a fresh list from the current items plus one new row and swaps it in as
            // DataSource, so the bound collection is replaced rather than modified in place.
            var newItems = new List<MaterialReferenceDto>();
            newItems.AddRange(items);
            newItems.Add(new MaterialReferenceDto
            {
                Id = 0 
            });

            bindingSourceMaterialReferences.DataSource = newItems;
            // Passing false tells the binding source that only the data changed, not the schema,
            // so the grid reloads its rows without rebuilding its columns.
            bindingSourceMaterialReferences.ResetBindings(false);
        }

        private void simpleButtonMaterialReferenceRemove_Click(object sender, EventArgs e)
        {
            // Takes the row currently selected in the references grid; when nothing is selected
            // the user is shown a warning.
            var item = gridViewMaterialReferences.GetSelectedItem<MaterialReferenceDto>();
            if (item == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            }
            
            RemoveFromDataSource(bindingSourceMaterialReferences, item);
        }

        private async Task BindTradeInfo()
        {
            // Creates an empty trade info object when the material has none and attaches it to the
            // material, so the child view always has an object to bind and its edits stay on
            // DataSource.
            if (DataSource.MaterialTradeInfo == null)
            {
                DataSource.MaterialTradeInfo = new MaterialTradeInfoDto();
            }
            
            _materialTradeInfoEditView = new MaterialTradeInfoEditView
            {
                Dock = DockStyle.Fill,
                DataSource = DataSource.MaterialTradeInfo
            };
            // The child view is initialized before it is added to the tab page, so it enters the
            // page already loaded.
            await _materialTradeInfoEditView.OnInitializeAsync();
            xtraTabPageTradeInfo.Controls.Add(_materialTradeInfoEditView);
        }
        private async Task InitResources()
        {
            // The resources view is keyed by the material's Reference as it was when this method
            // ran.
            _resourcesEditView = new ResourcesEditView(DataSource.Reference, ResourceTo.Material)
            {
                Dock = DockStyle.Fill,
            };
            await _resourcesEditView.OnInitializeAsync();
            xtraTabPageResources.Controls.Add(_resourcesEditView);
            _updateResources = true;
        }
        private async Task SaveResources()
        {
            if (_updateResources == false)
                return;

            // Points the child view at the reference text as it is now, which may differ from the
            // Reference used at init if the user edited it, before saving.
            _resourcesEditView.Item = referenceTextBox.Text;
            await _resourcesEditView.OnSaveAsync();
        }

        private async Task InitAttachments()
        {
            // Same pattern as InitResources: the attachments view is keyed by the Reference at
            // init time and hosted in its own tab.
            _attachmentsEditView = new AttachmentsEditView(DataSource.Reference, AttachmentTo.Material)
            {
                Dock = DockStyle.Fill,
            };
            await _attachmentsEditView.OnInitializeAsync();
            xtraTabPageAttachments.Controls.Add(_attachmentsEditView);
            _updateAttachments = true;
        }
        private async Task SaveAttachments()
        {
            if (_updateAttachments == false)
                return;
            // As in SaveResources, the current reference text replaces the one used at init before
            // the child view saves.
            _attachmentsEditView.Item = referenceTextBox.Text;
            await _attachmentsEditView.OnSaveAsync();
        }
        
        #region Tree

        private async Task InitPlaceMaterialProperties()
        {
            // Loads the per-place quantity properties for this material by its Id.
            bindingSourcePlaceMaterialProperties.DataSource = await ClientProvider.Provide<IPlaceMaterialPropertiesClient>().ListMaterial(DataSource.Id);
            _updatePlaceMaterialProperties = true;
        }

        private async Task SavePlaceMaterialProperties()
        {
            if (_updatePlaceMaterialProperties == false)
                return;

            // Sends the whole bound collection, keyed by the material Id, in a single Save call.
            await ClientProvider.Provide<IPlaceMaterialPropertiesClient>().Save(DataSource.Id, bindingSourcePlaceMaterialProperties.DataSource as ICollection<PlaceMaterialPropertyDto>);
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            var items = bindingSourcePlaceMaterialProperties.DataSource as ICollection<PlaceMaterialPropertyDto>;
            if (items == null)
            {
                throw new NullReferenceException();
            }

            // Same copy-and-replace approach as the reference Add button; the new row starts with
            // zero minimum and optimal quantities.
            var resultItems = new List<PlaceMaterialPropertyDto>();
            resultItems.AddRange(items);
            resultItems.Add(new PlaceMaterialPropertyDto
            {
                Id = _currentPlaceMaterialPropertiesPositionId++,
                MinQuantity = 0,
                OptimalQuantity = 0
            });

            bindingSourcePlaceMaterialProperties.DataSource = resultItems;
            bindingSourcePlaceMaterialProperties.ResetBindings(false);
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            // Reads the selected place property row; a null result triggers the no-selection
            // warning.
            var item = gridViewPlaceMaterialProperties.GetSelectedItem<PlaceMaterialPropertyDto>();
            if (item == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            }

            RemoveFromDataSource(bindingSourcePlaceMaterialProperties, item);
        }

        #endregion

        // VALIDATION

        private void OnReferenceTextBoxEditValueChanged(object sender, EventArgs e)
        {
            // No uniqueness check is started while EditingMode is true.
            if (EditingMode == true)
                return;

            // Debounce: only the first edit creates and starts a timer, and further edits while it
            // exists do nothing, so the check runs 2000 ms after the first change and reads the
            // text as it stands then.
            if (_referenceTimer == null)
            {
                _referenceTimer = new System.Windows.Forms.Timer();
                _referenceTimer.Interval = 2000;
                _referenceTimer.Tick += ReferenceTimerOnTick;
                _referenceTimer.Start();
            }
        }

        private async void ReferenceTimerOnTick(object sender, EventArgs eventArgs)
        {
            // Stopping and clearing the timer makes this a one-shot check and lets the next edit
            // start a new timer.
            _referenceTimer.Stop();
            _referenceTimer = null;

            // Looks up a material by reference only, with ThrowException false; a non-null result
            // means the value is already taken and the field is flagged, otherwise any earlier
            // error is cleared.
            if (null != await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto
            {
                ThrowException = false,
                Filter = referenceTextBox.EditValue.ToString(),
                SearchExternalReference = false,
                SearchReference = true
            }))
            {
                SetValidationError(referenceTextBox, ErrorMessages.ItemWithReferenceAlreadyExist);
            }
            else
            {
                ClearValidationError(referenceTextBox);
            }
        }

        private void OnExternalReferenceTextBoxEditValueChanged(object sender, EventArgs e)
        {
            if (EditingMode == true)
                return;

            // Same debounce as the reference field, using its own timer so the two fields are
            // checked independently.
            if (_externalReferenceTimer == null)
            {
                _externalReferenceTimer = new System.Windows.Forms.Timer();
                _externalReferenceTimer.Interval = 2000;
                _externalReferenceTimer.Tick += ExternalReferenceTimerOnTick;
                _externalReferenceTimer.Start();
            }
        }

        private async void ExternalReferenceTimerOnTick(object sender, EventArgs eventArgs)
        {
            // One-shot, like ReferenceTimerOnTick: the timer is stopped and dropped before the
            // lookup.
            _externalReferenceTimer.Stop();
            _externalReferenceTimer = null;

            // Searches by external reference only; a match marks the external reference field as
            // invalid, otherwise any earlier error is cleared.
            if (null !=
                await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto
                {
                    ThrowException = false,
                    Filter = textEditExternalReference.EditValue.ToString(),
                    SearchExternalReference = true,
                    SearchReference = false
                }))
            {
                SetValidationError(textEditExternalReference, ErrorMessages.ItemWithExternalReferenceAlreadyExist);
            }
            else
            {
                ClearValidationError(textEditExternalReference);
            }
        }

        #region PACK

        private async Task InitMaterialPacks()
        {
            // PageSize int.MaxValue asks for all packs in one page, and the filter names only this
            // material's Id; only the page's Items are bound.
            bindingSourceMaterialPack.DataSource = (await ClientProvider.Provide<IMaterialPackClient>().List(new MaterialPackFilterDto { PageSize = int.MaxValue, IncludeAllMaterialId = false, MaterialIdList = new List<long>{ DataSource.Id} })).Items;
            _updateMaterialPacks = true;
        }

        private async Task SaveMaterialPacks()
        {
            if (_updateMaterialPacks == false)
                return;
        
            // Each pack is written separately: positive Ids are updated, and the rest are treated
            // as new.
            foreach (var materialPack in (ICollection<MaterialPackDto>)bindingSourceMaterialPack.DataSource)
            {
                // Every pack is linked to the edited material before it is sent.
                materialPack.Material = DataSource;

                if (materialPack.Id > 0)
                {
                    await ClientProvider.Provide<IMaterialPackClient>().Update(materialPack.Id, materialPack);
                }
                else
                {
                    // A new pack first reuses the Id of a pack queued for removal. Example: with
                    // removed packs 7 and 9 and one new pack, the new pack is saved as an update
                    // of 7, 7 leaves the queue, and only 9 is deleted below.
                    var changeRemoveElement = _removeMaterialPacks.FirstOrDefault();

                    if (changeRemoveElement != null)
                    {
                        materialPack.Id = changeRemoveElement.Id;
                        await ClientProvider.Provide<IMaterialPackClient>().Update(materialPack.Id, materialPack);
                        _removeMaterialPacks.Remove(changeRemoveElement);
                    }
                    else
                    {
                        // When no removed Id is left to reuse, the pack is created and keeps the
                        // Id the server returns.
                        materialPack.Id = await ClientProvider.Provide<IMaterialPackClient>().Create(materialPack);
                    }
                }
            }

            // Whatever removed packs were not reused by new ones are deleted on the server.
            foreach (var materialPack in _removeMaterialPacks)
            {
                await ClientProvider.Provide<IMaterialPackClient>().Delete(materialPack.Id);
            }
        }

        private void simpleButtonAddMaterialPack_Click(object sender, EventArgs e)
        {
            // New packs get their Id from _currentMaterialPackId, incremented after use.
            AddToDataSource(bindingSourceMaterialPack, new MaterialPackDto {Id = _currentMaterialPackId++}); 
        }
        private void simpleButtonRemoveMaterialPack_Click(object sender, EventArgs e)
        {
            var item = gridViewMaterialPack.GetSelectedItem<MaterialPackDto>();
            if (item == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }
            // Only packs with a positive Id are queued for deletion, because SaveMaterialPacks
            // treats every other Id as a pack not yet on the server.
            if (item.Id > 0)
            {
                _removeMaterialPacks.Add(item);
            }

            RemoveFromDataSource(bindingSourceMaterialPack, item);
        }

        #endregion

        #region SUPPLIER

        private async Task InitSupplierReferences()
        {
            // Finds supplier references for this material only, as IncludeAllMaterials is false
            // and the filter's Materials list holds just its Id.
            var materialSupplierReferences = await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Find(new MaterialSupplierReferenceFilterDto { IncludeAllMaterials = false, Materials = { DataSource.Id } });
            // Falls back to an empty list, so the binding source does not hold null when the find
            // returns none.
            bindingSourceMaterialSupplierReferences.DataSource = materialSupplierReferences ?? new List<MaterialSupplierReferenceDto>();
            _updateMaterialSupplierReferences = true;
        }

        private async Task SaveSupplierReferences()
        {
            if (_updateMaterialSupplierReferences == false)
                return;

            // Hands the whole supplier reference collection to the helper together with the
            // material.
            await MaterialSupplierReferenceHelper.SaveByMaterial(DataSource, bindingSourceMaterialSupplierReferences.DataSource as ICollection<MaterialSupplierReferenceDto>);
        }

        private void simpleButtonAddMaterialSupplierReference_Click(object sender, EventArgs e)
        {
            // The counter is negated after post-increment: a counter at 3 gives Id -3 and becomes
            // 4.
            AddToDataSource(bindingSourceMaterialSupplierReferences, new MaterialSupplierReferenceDto { Id = -_currentMaterialSupplierReferenceId++ });
        }
        private void simpleButtonRemoveMaterialSupplierReference_Click(object sender, EventArgs e)
        {
            var item = gridViewMaterialSupplierReferences.GetSelectedItem<MaterialSupplierReferenceDto>();
            if (item == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            }

            RemoveFromDataSource(bindingSourceMaterialSupplierReferences, item);
        }

        #endregion
        #region RECIPIENT

        private async Task InitRecipientReferences()
        {
            // Same query shape as the supplier references, for recipient references of this
            // material.
            var materialRecipientReferences = await ClientProvider.Provide<IMaterialRecipientReferenceClient>().Find(new MaterialRecipientReferenceFilterDto { IncludeAllMaterials = false, Materials = { DataSource.Id } });
            // An empty list stands in for a null result, as with the supplier references.
            bindingSourceMaterialRecipientReferences.DataSource = materialRecipientReferences ?? new List<MaterialRecipientReferenceDto>();
            _updateMaterialRecipientReferences = true;
        }
        
        private async Task SaveRecipientReferences()
        {
            if (_updateMaterialRecipientReferences == false)
                return;

            await MaterialRecipientReferenceHelper.SaveByMaterial(DataSource, bindingSourceMaterialRecipientReferences.DataSource as ICollection<MaterialRecipientReferenceDto>);
        }

        private void simpleButtonAddMaterialRecipientReference_Click(object sender, EventArgs e)
        {
            // Recipient rows take the counter value as it is, positive, unlike the negated
            // supplier ids.
            AddToDataSource(bindingSourceMaterialRecipientReferences, new MaterialRecipientReferenceDto { Id = _currentMaterialRecipientReferenceId++ });
        }
        private void simpleButtonRemoveMaterialRecipientReference_Click(object sender, EventArgs e)
        {
            var item = gridViewMaterialRecipientReferences.GetSelectedItem<MaterialRecipientReferenceDto>();
            if (item == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            }

            RemoveFromDataSource(bindingSourceMaterialRecipientReferences, item);
        }

        #endregion

        #region SUPPLIER PRICE

        private async Task InitSupplierPrices()
        {
            // Loads this material's supplier prices with the same single-material filter pattern.
            var materialSupplierPrices =await ClientProvider.Provide<IMaterialSupplierPriceClient>().Find(new MaterialSupplierPriceFilterDto { IncludeAllMaterials = false, Materials = { DataSource.Id } });
            // Falls back to an empty list when Find returns null.
            bindingSourceMaterialSupplierBuy.DataSource = materialSupplierPrices ?? new List<MaterialSupplierPriceDto>();
            _updateMaterialSupplierBuy = true;
        }

        private async Task SaveSupplierBuy()
        {
            if(_updateMaterialSupplierBuy == false)
                return;

            // Saves the whole price collection for the material through the helper.
            await MaterialSupplierPricesHelper.SaveByMaterial(DataSource, bindingSourceMaterialSupplierBuy.DataSource as ICollection<MaterialSupplierPriceDto>);
        }

        private void SimpleButtonMaterialSupplierPriceAddOnClick(object sender, EventArgs e)
        {
            var items = bindingSourceMaterialSupplierBuy.DataSource as ICollection<MaterialSupplierPriceDto>;

            if (items == null)
            {
                throw new NullReferenceException();
            }

            var newItems = new List<MaterialSupplierPriceDto>();
            newItems.AddRange(items);
            // New price rows get a negated counter Id, as supplier references do, and default to
            // the material's current tax rate.
            newItems.Add(new MaterialSupplierPriceDto
            {
                Id = -_currentSupplierPriceId++,
                TaxRate = DataSource.TaxRate
            });

            bindingSourceMaterialSupplierBuy.DataSource = newItems;
            // The grid reloads its rows from the replaced list; false keeps the column layout.
            bindingSourceMaterialSupplierBuy.ResetBindings(false);
        }

        private void SimpleButtonMaterialSupplierPriceRemoveOnClick(object sender, EventArgs e)
        {
            // Reads the selected price row; a null result triggers the no-selection warning.
            var item = gridViewMaterialSupplierBuy.GetSelectedItem<MaterialSupplierPriceDto>();
            if (item == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            }
            
            RemoveFromDataSource(bindingSourceMaterialSupplierBuy, item);
        }

        #endregion
    }
}
