/*
 * Extension methods that move values between a collection of DbSettingDto entries, which store
 * each value as a string under a DbSettingEnum name, and DevExpress editors. The Init methods
 * parse a setting into an editor. The Save methods write the editor's value back as a string into
 * the same DTO, updating the collection in place. Every lookup uses First, so a missing setting
 * throws InvalidOperationException and duplicates resolve to the first match.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using ZalmeMex.Common;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Views.Helpers
{
    public static class DbSettingHelper
    {
        #region InitDbSetting

        public static void InitDbString(this ICollection<DbSettingDto> dbSettings, DbSettingEnum dbSettingEnum, TextEdit textEdit)
        {
            var dbValue = dbSettings.First(x => x.Name == dbSettingEnum).Value;

            textEdit.EditValue = dbValue;
        }

        public static void InitDbEntity<T>(this ICollection<DbSettingDto> dbSettings, DbSettingEnum dbSettingEnum, SearchLookUpEdit searchLookUpEdit, T t) where T : EntityDto<T>
        {
            // Only a value that parses as a long changes the editor; otherwise it keeps its
            // current value. The passed instance t is modified: its Id is overwritten before it
            // becomes the EditValue.
            if (long.TryParse(dbSettings.First(x => x.Name == dbSettingEnum).Value, out var id))
            {
                t.Id = id;
                searchLookUpEdit.EditValue = t;
            }
        }

        public static void InitDbBool(this ICollection<DbSettingDto> dbSettings, DbSettingEnum dbSettingEnum, CheckEdit checkEdit)
        {
            var dbValue = dbSettings.First(x => x.Name == dbSettingEnum).Value;

            // bool.Parse accepts "True" or "false" in any letter case and throws on anything else,
            // including an empty string.
            checkEdit.EditValue = bool.Parse(dbValue);
        }

        public static void InitDbInt(this ICollection<DbSettingDto> dbSettings, DbSettingEnum dbSettingEnum, TextEdit textEdit)
        {
            var dbValue = dbSettings.First(x => x.Name == dbSettingEnum).Value;

            // int.Parse uses the current culture and throws on empty or non-numeric text.
            textEdit.EditValue = int.Parse(dbValue);
        }

        #endregion

        #region SaveDbSetting

        public static void SaveDbBool(this ICollection<DbSettingDto> dbSettings, DbSettingEnum dbSettingEnum, CheckEdit checkEdit)
        {
            // Parsing the editor text and then calling ToString normalizes the stored value to
            // "True" or "False", which InitDbBool can read back.
            var description = bool.Parse(checkEdit.EditValue.ToString());

            dbSettings.First(x => x.Name == dbSettingEnum).Value = description.ToString();
        }
        public static void SaveDbInt(this ICollection<DbSettingDto> dbSettings, DbSettingEnum dbSettingEnum, TextEdit textEdit)
        {
            var description = int.Parse(textEdit.EditValue.ToString());

            // Writing with the invariant culture keeps the stored digits independent of the user's
            // regional settings.
            dbSettings.First(x => x.Name == dbSettingEnum).Value = description.ToString(CultureInfo.InvariantCulture);
        }

        public static void SaveDbString(this ICollection<DbSettingDto> dbSettings, DbSettingEnum dbSettingEnum, TextEdit textEdit)
        {
            var description = textEdit.EditValue.ToString();

            dbSettings.First(x => x.Name == dbSettingEnum).Value = description.ToString(CultureInfo.InvariantCulture);
        }

        public static void SaveDbEntity<T>(this ICollection<DbSettingDto> dbSettings, DbSettingEnum dbSettingEnum, SearchLookUpEdit searchLookUpEdit) where T : EntityDto<T>
        {
            // If the editor holds no T, for example null, the setting is left unchanged.
            var entity = searchLookUpEdit.EditValue as T;

            if (entity != null)
            {
                dbSettings.First(x => x.Name == dbSettingEnum).Value = entity.Id.ToString();
            }
        }
        #endregion
    }
}
