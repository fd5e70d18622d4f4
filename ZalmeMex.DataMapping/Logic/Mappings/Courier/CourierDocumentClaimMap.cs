/*
 * Maps courier document claims to the CourierDocumentClaims table: an id, a required unique
 * Reference, a required Name and an optional Description; courier documents point at a row through
 * their CourierDocumentClaim column.
 */
using FluentNHibernate.Mapping;
using System;
using ZalmeMex.DataModel.Users;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Mappings;

namespace ZalmeMex.Logic.Mappings.Courier
{
    public class CourierDocumentClaimMap : ClassMap<CourierDocumentClaim>
    {
        public CourierDocumentClaimMap()
        {
            Table("CourierDocumentClaims");
            Id(m => m.Id);
            Map(m => m.Reference).Not.Nullable().Unique();
            Map(m => m.Name).Not.Nullable();
            Map(m => m.Description).Nullable();
        }
    }
}
