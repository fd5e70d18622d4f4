/*
 * Maps printers to the Printers table, with a required address of up to 500 characters and a
 * required name of up to 100.
 */
using FluentNHibernate.Mapping;

using ZalmeMex.DataModel.Common;

namespace ZalmeMex.Logic.Mappings.Common
{
    public class PrinterMap : ClassMap<Printer>
    {
        public PrinterMap()
        {
            Table("Printers");

            Id(p => p.Id);

            Map(p => p.Address).Not.Nullable().Length(500);
            Map(p => p.Name).Not.Nullable().Length(100);
        }
    }
}
