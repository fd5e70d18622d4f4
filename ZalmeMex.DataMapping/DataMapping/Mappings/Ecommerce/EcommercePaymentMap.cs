/*
 * Maps EcommercePayment to the EcommercePayments table; source, payment name and payment way must
 * be set, and SourceDetails is the one optional column.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Ecommerce;

namespace ZalmeMex.DataMapping.Mappings.Ecommerce
{
    public class EcommercePaymentMap : ClassMap<EcommercePayment>
    {
        public EcommercePaymentMap()
        {
            Table("EcommercePayments");

            Id(x => x.Id);

            Map(x => x.Source).Not.Nullable();
            Map(x => x.SourceDetails).Nullable();
            
            Map(x => x.PaymentName).Not.Nullable();
            Map(x => x.PaymentWay).Not.Nullable();
        }
    }
}
