/*
 * Converts e-commerce payment methods between entity and DTO by copying the same fields in each
 * direction, apart from the key.
 */
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.DtoMappings.Ecommerce
{
    public static class EcommercePaymentMapper
    {
        public static EcommercePaymentDto MapToDto(this DataModel.Ecommerce.EcommercePayment model)
        {
            return new EcommercePaymentDto
            {
                Id = model.Id,
                SourceDetails = model.SourceDetails,
                Source = model.Source,
                PaymentWay = model.PaymentWay,
                PaymentName = model.PaymentName
            };
        }

        /// <summary>
        /// Id is not written, so the entity keeps its key. The other four fields are overwritten,
        /// null values included.
        /// </summary>
        public static void MapToModel(this EcommercePaymentDto dto, DataModel.Ecommerce.EcommercePayment model)
        {
            model.PaymentName = dto.PaymentName;
            model.PaymentWay = dto.PaymentWay;
            model.SourceDetails = dto.SourceDetails;
            model.Source = dto.Source;
        }
    }
}
