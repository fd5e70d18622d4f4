/*
 * Struct pairing one courier document with a list of ids; a copy shares both references.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    public struct CourierUpdateDocuments
    {
        public CourierDocumentDto Data { get; set; }
        public IList<long> Ids { get; set; }
    }
}
