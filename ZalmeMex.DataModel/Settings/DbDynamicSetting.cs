/*
 * Stores a named setting with three value slots: text, nullable decimal and nullable int. Nothing
 * here says which slot a given Name uses.
 */
using System;

namespace ZalmeMex.DataModel.Settings
{
    public class DbDynamicSetting
    {
        public virtual long Id { get; set; }

        public virtual string Name { get; set; }

        public virtual string ValueText { get; set; }

        public virtual Decimal? ValueDecimal { get; set; }

        public virtual int? ValueInt { get; set; }
    }
}
