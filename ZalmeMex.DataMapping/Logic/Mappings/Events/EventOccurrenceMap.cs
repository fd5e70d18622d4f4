/*
 * Maps EventOccurrence to the EventOccurrences table as a before and after snapshot of quantity,
 * material, place and status at one DateTime, plus the logged user, supplier, recipient and
 * document text. LoggedUser is the only required reference. All other references are nullable and
 * lazily loaded, so a row can record just the parts that changed.
 */
#region using directives
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Events;
#endregion

namespace ZalmeMex.Logic.Mappings.Events
{
    public class EventOccurrenceMap : ClassMap<EventOccurrence> 
    {
        public EventOccurrenceMap()
        {
            Table("EventOccurrences");
            // The identifier generator is set by HiLoMap.HiLoOwn, which receives the GeneratedBy
            // part of this Id together with the table name and 100L.
            HiLoMap.HiLoOwn(Id(o => o.Id).GeneratedBy, "EventOccurrences", 100L);
            Map(o => o.DateTime).Not.Nullable();
            Map(x => x.Event).Nullable();
            // The default is written as the enum's integer value in text because Default takes a
            // string. TerminalEvents then fills rows inserted without this column.
            Map(x => x.EventType).Not.Nullable().Default(((int)ZalmeMex.Common.Enums.Event.EventType.TerminalEvents).ToString());
            Map(x => x.EventTransaction).Nullable();
            // Same pattern as EventType: InputDocument is the schema default for the transaction
            // type.
            Map(x => x.EventTransactionType).Not.Nullable().Default(((int)ZalmeMex.Common.Enums.Event.EventTransactionType.InputDocument).ToString());
            Map(o => o.QuantityBefore).Nullable();
            Map(o => o.QuantityAfter).Nullable();
            References(o => o.MaterialBefore).Column("MaterialBefore").ForeignKey("FKEventOccurrenceMaterialBefore").LazyLoad().Nullable();
            References(o => o.MaterialAfter).Column("MaterialAfter").ForeignKey("FKEventOccurrenceMaterialAfter").LazyLoad().Nullable();
            References(o => o.PlaceBefore).Column("PlaceBefore").ForeignKey("FKEventOccurrencePlaceBefore").LazyLoad().Nullable();
            References(o => o.PlaceAfter).Column("PlaceAfter").ForeignKey("FKEventOccurrencePlaceAfter").LazyLoad().Nullable();
            Map(x => x.LogisticUnitReference).Nullable();
            References(o => o.LoggedUser).Column("LoggedUser").ForeignKey("FKEventOccurrenceUser").LazyLoad().Not.Nullable();
            References(o => o.Supplier).Column("Supplier").ForeignKey("FKEventOccurrenceSupplier").LazyLoad().Nullable();
            References(o => o.Recipient).Column("Recipient").ForeignKey("FKEventOccurrenceRecipient").LazyLoad().Nullable();
            Map(x => x.DocumentNumber).Length(1000).Nullable();
            // Details allows up to 10000 characters, the widest column here, while DocumentNumber
            // and both status columns allow 1000.
            Map(x => x.Details).Length(10000).Nullable();
            Map(x => x.EventSource).Not.Nullable().Default(0.ToString());
            Map(x => x.StatusBefore).Nullable().Length(1000);
            Map(x => x.StatusAfter).Nullable().Length(1000);
        }
    }
}
