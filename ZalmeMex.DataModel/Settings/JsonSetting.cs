/*
 * Stores a named setting of a given JsonSettingType whose Value is kept as a single string.
 */
using ZalmeMex.Common.Settings;

namespace ZalmeMex.DataModel.Settings
{
    public class JsonSetting
    {
        public virtual long Id { get; set; }

        public virtual JsonSettingType SettingType { get; set; }

        public virtual string Name { get; set; }

        public virtual string Value { get; set; }
    }
}
