/*
 * Event naming a recipient id and a material id, both set once in the constructor and read-only
 * after that.
 */
namespace ZalmeMex.Logic.Events.Recipient
{
    public class RecipientEffectiveMaterialPriceMangedEvent : IWmsEvent
    {
        public long Recipient { get;  }

        public long Material { get;  }

        public RecipientEffectiveMaterialPriceMangedEvent(long recipient, long material)
        {
            Recipient = recipient;
            Material = material;
        }
    }
}
