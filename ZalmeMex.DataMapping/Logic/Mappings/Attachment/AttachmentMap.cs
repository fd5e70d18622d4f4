/*
 * Maps attachment metadata to the Attachments table: item, attachment target, file name,
 * extension, type, size, comment, creation date and removal flag.
 */
using FluentNHibernate.Mapping;

using ZalmeMex.DataModel.Attachments;

namespace ZalmeMex.Logic.Mappings.Attachment
{
    public class AttachmentMap : ClassMap<ZalmeMex.DataModel.Attachments.Attachment>
    {
        public AttachmentMap()
        {
            Table("Attachments");

            Id(m => m.Id);

            // Item is a plain string column rather than a reference, so no foreign key constrains
            // its value.
            Map(x => x.Item).Not.Nullable().Length(1000);

            Map(x => x.AttachmentTo).Not.Nullable();

            Map(x => x.Name).Not.Nullable().Length(1000);

            Map(x => x.Extension).Nullable().Length(255);

            Map(x => x.AttachmentType).Not.Nullable();

            Map(x => x.Size).Not.Nullable();

            Map(x => x.Comment).Nullable();

            Map(x => x.CreateDate).Not.Nullable();

            Map(x => x.Removed).Not.Nullable();
        }
    }
}
