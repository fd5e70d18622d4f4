/*
 * Holds the settings of one PrestaShop store link as a data contract: API address and token, order
 * download and status mapping, courier documents, stock and price sending, and B2B pricing.
 * Equality and hashing use only Name, so two configs with the same name count as one entry in a
 * set or dictionary, whatever their other settings. PrestaShopStatus and PrestaShopShippings each
 * hold an id and a name, and the status also has a paid flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Filter;

namespace ZalmeMex.ServiceInterfaces.Ecommerce
{
    [DataContract]
    public class PrestaShopConfigDto
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Token { get; set; }
        [DataMember]
        public long? RegionId { get; set; }
        [DataMember]
        public string ApiUri { get; set; } = "http://adres-sklepu.pl/api/";
        [DataMember]
        public int OrderDownloadDays { get; set; } = 5;
        [DataMember]
        public string OrderDownloadRecipientPrefix { get; set; }
        [DataMember]
        public string OrderCodNamePayment { get; set; } = "Płatność przy odbiorze";
        [DataMember]
        public bool OrderDownloadStatusPaid { get; set; } = true;
        [DataMember]
        public bool OrderCreateEmptyWhenError { get; set; } = true;
        [DataMember]
        public bool OrderDownloadCreateReservation { get; set; } = false;
        /// <summary>
        /// Three of the four status ids default to 1 and only the finished id defaults to 2. Until
        /// they are set, the in-progress, canceled and waiting states all map to the same id.
        /// </summary>
        [DataMember]
        public int OrderStatusInProgressId { get; set; } = 1;
        [DataMember]
        public int OrderStatusCanceledId { get; set; } = 1;
        [DataMember]
        public int OrderStatusFinishedId { get; set; } = 2;
        [DataMember]
        public int OrderStatusWaitingId { get; set; } = 1;
        [DataMember]
        public int OrderStatusUpdateHours { get; set; } = 20;
        [DataMember]
        public bool CreateCurierDocument { get; set; }
        [DataMember]
        public long DocumentNumberTypeId { get; set; }
        [DataMember]
        public string DoNotCreateCourierDocumentForDeliveryName { get; set; }
        [DataMember]
        public bool UseRecipientNameAsReference { get; set; } = false;

        [DataMember]
        public bool SendStock { get; set; } = false;
        [DataMember]
        public bool SendStockSubtractReservations { get; set; } = false;
        [DataMember]
        public bool SendStockAddPotential { get; set; } = false;
        [DataMember]
        public int SendPriceUpdateHours { get; set; } = 5;

        [DataMember]
        public int SendStockUpdateHours { get; set; }

        [DataMember]
        public bool UseB2B { get; set; }

        [DataMember]
        public B2BSendTypePrice B2BSendPrice { get; set; }

        [DataMember]
        public bool UseMaterialExternalReference { get; set; } = false;

        [DataMember]
        public long PriceGroupPriceDetailId { get; set; }

        [DataMember]
        public long PriceGroupPriceDetailDiscountId { get; set; }

        [DataMember]
        public long Currency { get; set; }

        /// <summary>
        /// This field is not nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime LastTimeSendB2BPrice { get; set; }



        /// <summary>
        /// Compares names with string ==, which is ordinal and case-sensitive. Two configs with
        /// null names are equal, and a null or non-PrestaShopConfigDto argument gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dto = obj as PrestaShopConfigDto;
            return dto != null &&
                   Name == dto.Name;
        }

        /// <summary>
        /// Stays consistent with Equals by hashing only Name. The default comparer returns 0 for a
        /// null name, so that case hashes to the seed itself. The addition wraps on overflow in the
        /// default unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 539060726;
            hashCode = hashCode + EqualityComparer<string>.Default.GetHashCode(Name);
            return hashCode;
        }
    }


    public class PrestaShopStatus
    {
        public long Id { get; set; }
        public bool Paid { get; set; }
        public string Name { get; set; }
    }

    public class PrestaShopShippings
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }
}
