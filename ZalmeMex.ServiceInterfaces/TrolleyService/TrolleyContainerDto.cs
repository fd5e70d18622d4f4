/*
 * Pairs a container type with a quantity held on a trolley.
 */
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.ServiceInterfaces.TrolleyService
{
    public class TrolleyContainerDto
    {
        public long Id { get; set; }

        /// <summary>
        /// The attribute names FetchContainerType, the flag that TrolleyContainerFilterDto carries
        /// for this property.
        /// </summary>
        [Fetch("FetchContainerType")]
        public MaterialDto ContainerType { get; set; }

        public int Quantity { get; set; }
    }
}
