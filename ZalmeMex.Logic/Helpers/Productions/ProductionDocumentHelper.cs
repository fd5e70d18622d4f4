/*
 * Turns production document data objects into persisted entities and keeps them consistent. It
 * resolves the references in a document or position DTO into loaded entities through repositories,
 * and creates machine assignments for a position from its material's machine list or from the
 * default machines. It recomputes a document's net, gross and shipped totals from its stored
 * positions. It also checks a DTO against database settings before saving. The class keeps no
 * state besides its repositories and mediator. Positions must already be mapped and stored for
 * machine creation and totals to see them.
 */
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Logic.Queries.Materials;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Helpers.Objects;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Helpers.Productions
{
  public class ProductionDocumentHelper : IHelper
  {
    private readonly RecipientRepository _recipientRepository;
    private readonly CurrencyRepository _currencyRepository;
    private readonly ExternalWarehouseRepository _externalWarehouseRepository;
    private readonly ProductionDocumentRepository _productionDocumentRepository;
    private readonly DocumentNumberRepository _documentNumberRepository;
    private readonly MeasurementUnitRepository _measurementUnitRepository;
    private readonly MaterialRepository _materialRepository;
    private readonly MaterialMachineRepository _materialMachineRepository;
    private readonly ProductionPositionMachineRepository _productionPositionMachineRepository;
    private readonly MachineRepository _machineRepository;
    private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
    private readonly DbSettingRepository _dbSettingRepository;
    private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
    /// <summary>
    /// Used only by validation, to send material recipe, machine and side-product queries.
    /// </summary>
    private readonly IMediator _mediator;

    public ProductionDocumentHelper(RecipientRepository recipientRepository, CurrencyRepository currencyRepository,
      ExternalWarehouseRepository externalWarehouseRepository, ProductionDocumentRepository productionDocumentRepository,
      DocumentNumberRepository documentNumberRepository, MeasurementUnitRepository measurementUnitRepository,
      MaterialRepository materialRepository, MaterialMachineRepository materialMachineRepository, 
      ProductionPositionMachineRepository productionPositionMachineRepository, MachineRepository machineRepository,
      ProductionDocumentPositionRepository productionDocumentPositionRepository,
      DbSettingRepository dbSettingRepository, DocumentNumberSettingRepository documentNumberSettingRepository, IMediator mediator)
    {
      _recipientRepository = recipientRepository;
      _currencyRepository = currencyRepository;
      _externalWarehouseRepository = externalWarehouseRepository;
      _productionDocumentRepository = productionDocumentRepository;
      _documentNumberRepository = documentNumberRepository;
      _measurementUnitRepository = measurementUnitRepository;
      _materialRepository = materialRepository;
      _materialMachineRepository = materialMachineRepository;
      _productionPositionMachineRepository = productionPositionMachineRepository;
      _machineRepository = machineRepository;
      _productionDocumentPositionRepository = productionDocumentPositionRepository;
      _dbSettingRepository = dbSettingRepository;
      _documentNumberSettingRepository = documentNumberSettingRepository;
      _mediator = mediator;
    }

    /// <summary>
    /// Copies only references from the DTO to the entity, loading each by its Id; scalar fields are
    /// left as they are.
    /// </summary>
    public async Task MapDocumentReferences(ProductionDocumentDto documentDto, ProductionDocument document)
    {
      // Recipient and Currency are read without a null check, so the DTO must always carry them.
      document.Recipient = await _recipientRepository.LoadAsync(documentDto.Recipient.Id);
      document.Currency = await _currencyRepository.LoadAsync(documentDto.Currency.Id);
      // Each optional reference that is null in the DTO is set to null on the entity, clearing any
      // earlier value.
      document.ExternalWarehouseIn = documentDto.ExternalWarehouseIn != null ? await _externalWarehouseRepository.LoadAsync(documentDto.ExternalWarehouseIn.Id) : null;
      document.ExternalWarehouseOut = documentDto.ExternalWarehouseOut != null ? await _externalWarehouseRepository.LoadAsync(documentDto.ExternalWarehouseOut.Id) : null;
      document.Order = documentDto.Order != null ? await _productionDocumentRepository.LoadAsync(documentDto.Order.Id) : null;
      document.ChildDefinition = documentDto.ChildDefinition != null ? await _documentNumberRepository.LoadAsync(documentDto.ChildDefinition.Id) : null;
      document.OutcomeOrderDocumentDefinition = documentDto.OutcomeOrderDocumentDefinition != null ? await _documentNumberRepository.LoadAsync(documentDto.OutcomeOrderDocumentDefinition.Id) : null;
      document.OutcomeDocumentDefinition = documentDto.OutcomeDocumentDefinition != null ? await _documentNumberRepository.LoadAsync(documentDto.OutcomeDocumentDefinition.Id) : null;
      document.MovementDocumentDefinition = documentDto.MovementDocumentDefinition != null ? await _documentNumberRepository.LoadAsync(documentDto.MovementDocumentDefinition.Id) : null;
      document.IncomeDocumentDefinition = documentDto.IncomeDocumentDefinition != null ? await _documentNumberRepository.LoadAsync(documentDto.IncomeDocumentDefinition.Id) : null;
    }

    /// <summary>
    /// Resolves a position's material and unit; the material has to be loaded first because the
    /// unit fallback reads from it.
    /// </summary>
    public async Task MapPositionReferences(ProductionDocumentPositionDto positionDto, ProductionDocumentPosition position)
    {
      position.Material = await _materialRepository.LoadAsync(positionDto.Material.Id);
      // Without an explicit unit in the DTO, the position takes the material's own measurement
      // unit.
      if (positionDto.MeasurementUnit != null)
        position.MeasurementUnit = await _measurementUnitRepository.LoadAsync(positionDto.MeasurementUnit.Id);
      else
        position.MeasurementUnit = position.Material.MeasurementUnit;
    }
    
    /// <summary>
    /// Saves one machine assignment per machine defined for the position's material, or per default
    /// machine when the material has none; position.Material must already be set.
    /// </summary>
    public async Task CreatePositionMachinesAsync(ProductionDocumentPosition position)
    {
      // Records whether the material had any machine entries, which decides whether the default
      // machines are used.
      var any = false;
      foreach (var materialMachine in await _materialMachineRepository.FindByMaterialAsync(position.Material.Id))
      {
        any = true;
        // Copies the material's machine order and quantity, which becomes the planned time.
        var productionPositionMachine = new ProductionPositionMachine
        {
          OrderItem = materialMachine.OrderItem,
          ProductionDocumentPosition = position,
          PlannedTime = materialMachine.Quantity,
          Machine = materialMachine.Machine
        };
        await _productionPositionMachineRepository.SaveAsync(productionPositionMachine);
      }

      // The fallback gives every default machine order 1 and planned time 1; if there are no
      // default machines either, no assignment is created.
      if (!any)
      {
        foreach (var machine in await _machineRepository.FindDefaultAsync())
        {
          var defaultProductionPositionMachine = new ProductionPositionMachine
          {
            OrderItem = 1,
            ProductionDocumentPosition = position,
            PlannedTime = 1,
            Machine = machine
          };
          await _productionPositionMachineRepository.SaveAsync(defaultProductionPositionMachine);
        }
      }
    }
    
    /// <summary>
    /// Recomputes the document totals from the positions stored for it and saves the document.
    /// </summary>
    public async Task UpdateDocumentSum(ProductionDocument document)
    {
      // Totals are reset before summing, so repeated calls do not add up earlier results.
      document.GrossValue = 0;
      document.NetValue = 0;
      document.ShippedUnitsValue = 0;
      // Positions are read from the repository, so only positions already stored count toward the
      // totals.
      var positions = await _productionDocumentPositionRepository.FindPositionsOfDocumentAsync(document);
      foreach (var position in positions)
      {
        document.NetValue += position.NetUnitPrice.NullToZero() * position.PlannedQuantity.NullToZero();
        // A missing price or quantity counts as zero; e.g. price 10, quantity 3 and tax rate 0.23
        // add 30 to net and 36.9 to gross.
        document.GrossValue += position.NetUnitPrice.NullToZero() * position.PlannedQuantity.NullToZero() * (1 + position.Material.TaxRate.Value);
        document.ShippedUnitsValue += position.ShippedUnitsValue.NullToZero();
      }

      // Only this call writes the new totals; before it they exist only on the in-memory entity.
      await _productionDocumentRepository.UpdateAsync(document);
    }

    /// <summary>
    /// Throws WmsException at the first rule the DTO breaks, so only one problem is reported per
    /// call.
    /// </summary>
    public async Task ValidateProductionDocumentDto(ProductionDocumentDto dto)
    {
      // A missing setting or a value that does not parse leaves maxPositions at 0, which turns the
      // limit off.
      int.TryParse((await _dbSettingRepository.FindByNameAsync(DbSettingEnum.MaximalNumberOfPositionOnDocument))?.Value, out var maxPositions);
      // A limit of 5 rejects a DTO with 6 positions; a DTO with no position list skips the check.
      if (dto.Positions != null && maxPositions > 0 && dto.Positions.Count > maxPositions)
      {
        throw new WmsException(ErrorMessages.MaximalNumberOfPositionOnDocumentIs0, maxPositions);
      }
      // The document number must be present, since its Id is read unconditionally.
      var documentNumber = await _documentNumberRepository.LoadAsync(dto.DocumentNumber.Id);
      var setting = await _documentNumberSettingRepository.FindForNumberAsync(documentNumber);
      // Without a setting for this document number, no recipe, machine or by-product requirement
      // is checked.
      if (setting != null && setting.RequireRecipe && dto.Positions != null)
      {
        foreach (var position in dto.Positions)
        {
          // Looks up recipes for the material at the position's recipe version; an empty result
          // rejects the whole DTO.
          var recipes = await _mediator.Send(new MaterialRecipeQuery(position.Material.Id, position.RecipeVersion));
          if (recipes.Count == 0)
          {
            throw new WmsException(string.Format(ErrorMessages.NoRecipeForMaterial0, position.Material.Reference));
          }
        }
      }

      // Runs only after every position has passed the recipe check, and requires each material to
      // have at least one machine.
      if (setting != null && setting.RequireProductionTimes && dto.Positions != null)
      {
        foreach (var position in dto.Positions)
        {
          var machines = await _mediator.Send(new MaterialMachinesQuery(position.Material.Id));
          if (machines.Count == 0)
          {
            throw new WmsException(string.Format(ErrorMessages.NoMachinesForMaterial0, position.Material.Reference));
          }
        }
      }
      
      // Requires each material to have at least one side product, reported with the material's
      // reference.
      if (setting != null && setting.RequireByproduct && dto.Positions != null)
      {
        foreach (var position in dto.Positions)
        {
          var sideProducts = await _mediator.Send(new MaterialSideProductsQuery(position.Material.Id));
          if (sideProducts.Count == 0)
          {
            throw new WmsException(string.Format(ErrorMessages.NoSideProductsForMaterial0, position.Material.Reference));
          }
        }
      }

    }
  }
}
