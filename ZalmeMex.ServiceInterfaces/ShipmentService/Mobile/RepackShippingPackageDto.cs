/*
 * Pairs a list of source package ids, which is null until set, with one destination package id.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.ShipmentService.Mobile
{
    public class RepackShippingPackageDto
    {
        public List<long> SourcePackageIds { get; set; }

        public long DestPackageId { get; set; }
    }
}
