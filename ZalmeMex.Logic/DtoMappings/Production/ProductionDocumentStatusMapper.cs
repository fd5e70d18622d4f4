/*
 * Converts the production document status enum to a DTO that holds its numeric value as Id and its
 * description text, and converts it back from that Id.
 */
using System;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.DataModel.Production;

namespace ZalmeMex.Logic.DtoMappings.Production
{
    public static class ProductionDocumentStatusMapper
    {
        public static ProductionDocumentStatusDto MapToDto(this ProductionDocumentStatus paymentWay)
        {
            return new ProductionDocumentStatusDto
            {
                Id = (long)paymentWay,
                Description = paymentWay.ToDescription(),
            };
        }

        public static ProductionDocumentStatus MapToDomain(this ProductionDocumentStatusDto materialTypeDto)
        {
            // Enum.ToObject does not check that the value is defined, so an Id with no matching
            // member yields an unnamed status value instead of an exception.
            return (ProductionDocumentStatus)Enum.ToObject(typeof(ProductionDocumentStatus), materialTypeDto.Id);
        }
        
    }
}
