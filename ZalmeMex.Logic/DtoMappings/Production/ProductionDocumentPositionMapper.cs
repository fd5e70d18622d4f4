/*
 * Maps production document positions in three ways. MapToDto builds the full DTO, with the
 * material nested with tax rate and measurement unit, and adds the parent production document when
 * the caller asks for it. MapToMobileDto flattens the position, its material, its parent document
 * and its unit into one record with a status colour. MapToDomain copies the editable quantities,
 * dates, dimensions and weights onto an existing entity.
 */
using System.Collections.Generic;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;
using System.Drawing;
using ZalmeMex.Logic.Helpers;

namespace ZalmeMex.Logic.DtoMappings.Production
{
    public static class ProductionDocumentPositionMapper
    {
        public static ProductionDocumentPositionDto MapToDto(this ProductionDocumentPosition position, bool mapDocument)
        {
            // ShippedUnitsValue falls back to 0 when the entity holds null, so the DTO never
            // reports a missing shipped count. MeasurementUnit and Material are dereferenced
            // without a null guard, unlike the optional parent document below.
            var item = new ProductionDocumentPositionDto()
            {
                Id = position.Id,
                PositionOrder = position.PositionOrder,
                PlannedDate = position.PlannedDate,
                ClosureDate = position.ClosureDate,
                UserComment = position.UserComment,
                PlannedQuantity = position.PlannedQuantity,
                Quantity = position.Quantity,
                NetUnitPrice = position.NetUnitPrice,
                CurrentMachineReference = position.CurrentMachineReference,
                LastMachineReference = position.LastMachineReference,
                ExternalShippingNumber = position.ExternalShippingNumber,
                ExternalDeliveryNumber = position.ExternalDeliveryNumber,
                Length = position.Length,
                Width = position.Width,
                Height =  position.Height,
                RecipeVersion =  position.RecipeVersion,
                PlannedWeight = position.PlannedWeight,
                Weight = position.Weight,
                Status = position.Status,
                MeasurementUnit = position.MeasurementUnit.MapToDto(),
                Material = position.Material.MapToDto(new MaterialFilterDto {FetchAll = false, FetchTaxRate = true, FetchMeasurementUnit = true}),
                ShippedUnitsValue = position.ShippedUnitsValue ?? 0
            };
            // The movement document mapper passes true here, so a movement's production position
            // arrives with its parent document, which is mapped with FetchAll off.
            if (mapDocument)
            {
                item.ProductionDocument = ProductionDocumentMapper.MapToDto(position.ProductionDocument, new ProductionDocumentFilterDto {FetchAll = false }); 
            }
            

            return item;
        }

        /// <summary>
        /// Reads Material, ProductionDocument and MeasurementUnit members directly, so all three
        /// must be loaded, or member access throws NullReferenceException. A null PlannedQuantity
        /// becomes 0 through GetValueOrDefault. Color is the dark blue hex for any status other
        /// than New, and an empty string for New. For example, a New position gets "", while any
        /// started or later status gets the dark blue code.
        /// </summary>
        public static ProductionDocumentPositionMobileDto MapToMobileDto(this ProductionDocumentPosition position)
        {
            return new ProductionDocumentPositionMobileDto
            {
                Id = position.Id,
                MaterialName = position.Material.Name,
                MaterialReference = position.Material.Reference,
                MaterialExternalReference = position.Material.ExternalReference,
                DocumentNumber = position.ProductionDocument.Number,
                DocumentId = position.ProductionDocument.Id,
                PlannedQuantity = position.PlannedQuantity.GetValueOrDefault(),
                Priority = position.ProductionDocument.Priority,
                PriorityEnum = position.ProductionDocument.PriorityEnum,
                Unit = position.MeasurementUnit.Name,
                Color = position.Status != ZalmeMex.Common.Enums.Production.ProductionDocumentPositionStatus.New ? ColorHelper.ToHex(Color.DarkBlue) : string.Empty,
                CurrentMachineReference = position.CurrentMachineReference,
                LastMachineReference = position.LastMachineReference,
                Remarks = position.UserComment,
                Length = position.Length,
                Width = position.Width,
                Height = position.Height,
                PlannedWeight = position.PlannedWeight,
                Weight = position.Weight
            };
        }
        

        /// <summary>
        /// Leaves Id, Status, machine references, external shipping and delivery numbers, material,
        /// measurement unit and shipped units untouched, so those can't be changed through this
        /// DTO.
        /// </summary>
        public static void MapToDomain(this ProductionDocumentPositionDto dto, ProductionDocumentPosition position)
        {
            position.PositionOrder = dto.PositionOrder;
            position.ClosureDate = dto.ClosureDate;
            position.PlannedDate = dto.PlannedDate;
            position.UserComment = dto.UserComment;
            position.PlannedQuantity = dto.PlannedQuantity;
            position.Quantity = dto.Quantity;
            position.NetUnitPrice =  dto.NetUnitPrice;
            position.Length = dto.Length;
            position.Width = dto.Width;
            position.Height = dto.Height;
            position.RecipeVersion = dto.RecipeVersion;
            position.PlannedWeight = dto.PlannedWeight;
            position.Weight = dto.Weight;
        }


    }
}
