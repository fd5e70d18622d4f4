/*
 * Seven service types serialized by name; Kurier48 is 0, which makes it the default.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum PolishPostServiceType
    {
        [EnumMember]
        Kurier48,

        [EnumMember]
        PaczkaPocztowa,

        /// <summary>
        /// Names with Polish letters, here and in the last member, are serialized exactly as
        /// written, so both ends must use the same characters.
        /// </summary>
        [EnumMember]
        PrzesyłkaPoleconaFirmowa,

        [EnumMember]
        Kurier24,

        [EnumMember]
        AllegroKurier48,

        [EnumMember]
        AllegroKurier24,

        [EnumMember]
        AllegroPunktyPocztaŻabkaOrlenRuch
    }
}
