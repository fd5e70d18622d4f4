/*
 * Resolves a payment method name that came from an external sales source into a PaymentWay, using
 * the EcommercePayment rows stored for that source. The rows are loaded in a unit of work, and the
 * source then decides whether they are used at all. A match needs both the configuration name and
 * the payment name; anything else yields PaymentWay.Unknown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Ecommerce;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using NHibernate.Linq;

namespace ZalmeMex.Logic.Helpers.Ecommerce
{
    public class PaymentWayHelper : IHelper
    {
        private readonly UnitOfWorkFactory _factory;
        public PaymentWayHelper(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<PaymentWay> GetPaymentWay(DocumentSource source, string paymentWay, string configName)
        {
            // A null name returns Unknown before any database query.
            if (paymentWay == null)
            {
                return PaymentWay.Unknown;
            }
            var payments = new List<EcommercePayment>();
            using (var worker = _factory.Create())
            {
                // Loads every payment row for this source. The unit of work is disposed before
                // matching, so the list is used detached.
                payments = await worker.Session.Query<EcommercePayment>().Where(x => x.Source == source).ToListAsync();
            }
            switch (source)
            {
                case DocumentSource.Api:
                case DocumentSource.File:
                case DocumentSource.Iai:
                case DocumentSource.Integration:
                case DocumentSource.InternalOrder:
                case DocumentSource.Magento1:
                case DocumentSource.Magento2:
                case DocumentSource.Manual:
                case DocumentSource.Opigno:
                case DocumentSource.Production:
                case DocumentSource.SubiektImport:
                    // These sources always give Unknown, even though their rows were loaded above.
                    return PaymentWay.Unknown;
                case DocumentSource.Allegro:
                case DocumentSource.Alsen:
                case DocumentSource.Baselinker:
                case DocumentSource.Ebay:
                case DocumentSource.Shoplo:
                case DocumentSource.ShopApi:
                case DocumentSource.ShopScript:
                    if (payments == null || !payments.Any())
                    {
                        return PaymentWay.Unknown;
                    }
                    // The first row matching both configName and paymentWay wins. Both comparisons
                    // are exact, and no match gives Unknown.
                    return payments.FirstOrDefault(x => x.SourceDetails == configName && x.PaymentName == paymentWay)?.PaymentWay ?? PaymentWay.Unknown;
                default:
                    // Any DocumentSource value not listed above throws, so a new source must be
                    // added to one of these groups.
                    throw new ArgumentOutOfRangeException(nameof(source), source, null);
            }
        }
    }
}
