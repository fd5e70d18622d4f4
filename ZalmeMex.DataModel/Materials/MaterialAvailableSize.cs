/*
 * Lists one available size for a Material: a MaterialSizeType, a Length, an optional range from
 * SuggestedFrom to SuggestedTo and an optional Moq, each reading null when unset.
 */
using ZalmeMex.Common.Enums.Material;

namespace ZalmeMex.DataModel.Materials
{
    public class MaterialAvailableSize
    {
        public virtual long Id { get; set; }

        public virtual Material Material { get; set; }

        public virtual MaterialSizeType MaterialSizeType { get; set; }

        public virtual decimal Length { get; set; }

        public virtual decimal? SuggestedFrom { get; set; }

        public virtual decimal? SuggestedTo { get; set; }

        public virtual decimal? Moq { get; set; }
    }
}
