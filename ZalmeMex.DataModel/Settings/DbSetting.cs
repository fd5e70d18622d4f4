/*
 * Keeps one setting keyed by a DbSettingEnum Name, with a DisplayName and its value held as text.
 */
using ZalmeMex.Common.Settings;

namespace ZalmeMex.DataModel.Settings
{
    public class DbSetting
    {
        public virtual long Id { get; set; }

        public virtual DbSettingEnum Name { get; set; }

        public virtual string DisplayName { get; set; }

        public virtual string Value { get; set; }

    }
}
