/*
 * Maps courier document infos to the CourierDocumentInfos table with the same shape as claims;
 * courier documents point at a row through their CourierDocumentInfo column.
 */
using FluentNHibernate.Mapping;
using System;
using ZalmeMex.DataModel.Users;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Mappings;

namespace ZalmeMex.Logic.Mappings.Courier
{
    public class CourierDocumentInfoMap : ClassMap<CourierDocumentInfo>
    {
        public CourierDocumentInfoMap()
        {
            Table("CourierDocumentInfos");
            Id(m => m.Id);
            Map(m => m.Reference).Not.Nullable().Unique();
            Map(m => m.Name).Not.Nullable();
            Map(m => m.Description).Nullable();
        }
    }
}
