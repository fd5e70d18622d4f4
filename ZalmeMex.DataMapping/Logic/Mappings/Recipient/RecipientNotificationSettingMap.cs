/*
 * Maps RecipientNotificationSetting, the row that a Recipient's NotificationSetting reference
 * points to. It holds two required new-order email flags and an optional email template.
 */
using System;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Recipients;

namespace ZalmeMex.Logic.Mappings.Recipient
{
    public class RecipientNotificationSettingMap : ClassMap<RecipientNotificationSetting>
    {
        public RecipientNotificationSettingMap()
        {
            Table("RecipientNotificationSettings");
            Id(r => r.Id);
            Map(x => x.NewOrderEmailSend).Not.Nullable();
            Map(x => x.NewOrderEmailJoinAttachement).Not.Nullable();
            // Not.LazyLoad loads the template together with the settings instead of deferring it.
            References(r => r.NewOrderEmailTemplate).Column("NewOrderEmailTemplate").ForeignKey("FKRecipientNotificationSettingNewOrderEmailTemplate").Not.LazyLoad().Nullable();
        }
    }
}
