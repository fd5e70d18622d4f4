/*
 * Holds one row of a material import as a data contract built on EntityDto over MaterialDto. Most
 * material values sit next to a bool that marks whether the row changes that value. Most of those
 * flags also have a string twin with no DataMember attribute. Each twin reads and writes its flag
 * through the two private YesNo overloads. No state is shared beyond the properties themselves,
 * and no call order is needed: setting a twin simply overwrites its flag.
 */
using System;

using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    /// <summary>
    /// This is one import row. Each value is paired with a Changed flag, and a Str property exposes
    /// that flag as text for the import file.
    /// </summary>
    [DataContract]
    public class ImportMaterialDto : ZalmeMex.Common.EntityDto<MaterialDto>
    {
        #region Private Methods

        /// <summary>
        /// This maps text to a flag. Only "tak" in any letter case gives true. Null, empty or any
        /// other text, including "nie", gives false.
        /// </summary>
        private bool YesNo(string value)
        {
            // The static string.Equals lets a null cell compare without throwing. The ordinal
            // comparison ignores only letter case, with no trimming or culture rules, so "TAK"
            // gives true but " tak" with a leading space or "tak." gives false.
            if (string.Equals(value, "tak", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This maps a flag to text, giving "tak" for true and "nie" for false. A round trip
        /// through both overloads keeps the flag.
        /// </summary>
        private string YesNo(bool value)
        {
            if (value)
            {
                // The output is always lowercase, so writing "TAK" through a Str setter and
                // reading it back returns "tak", not the text that was written.
                return "tak";
            }
            else
            {
                return "nie";
            }
        }
        #endregion

        /// <summary>
        /// Unlike the values below, ReferenceBefore has no change flag and no text twin; it is
        /// serialized only as a plain value next to Reference.
        /// </summary>
        [DataMember]
        public string ReferenceBefore { get; set; }

        [DataMember]
        public string Reference { get; set; }
        /// <summary>
        /// ReferenceChanged is the only storage behind ReferenceChangedStr; the string twin keeps
        /// no text of its own.
        /// </summary>
        [DataMember]
        public bool ReferenceChanged { get; set; }
        /// <summary>
        /// The Str properties have no DataMember attribute, so they are not serialized. They only
        /// read and write the bool flag next to them.
        /// </summary>
        public string ReferenceChangedStr
        {
            get { return YesNo(ReferenceChanged); }
            // Any text other than "tak" clears the flag rather than leaving it as it was, so
            // assigning "Yes", "1" or null sets ReferenceChanged to false.
            set { ReferenceChanged = YesNo(value); }
        }

        [DataMember]
        public string ExternalReference { get; set; }
        [DataMember]
        public bool ExternalReferenceChanged { get; set; }
        public string ExternalReferenceChangedStr
        {
            get { return YesNo(ExternalReferenceChanged); }
            set { ExternalReferenceChanged = YesNo(value); }
        }

        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool NameChanged { get; set; }
        public string NameChangedStr
        {
            get { return YesNo(NameChanged); }
            set { NameChanged = YesNo(value); }
        }

        [DataMember]
        public string ExternalName { get; set; }
        [DataMember]
        public bool ExternalNameChanged { get; set; }
        public string ExternalNameChangedStr
        {
            get { return YesNo(ExternalNameChanged); }
            set { ExternalNameChanged = YesNo(value); }
        }

        /// <summary>
        /// Index is carried as text, so this class does no numeric checks or formatting on it.
        /// </summary>
        [DataMember]
        public string Index { get; set; }
        [DataMember]
        public bool IndexChanged { get; set; }
        public string IndexChangedStr
        {
            get { return YesNo(IndexChanged); }
            set { IndexChanged = YesNo(value); }
        }

        [DataMember]
        public string Unit { get; set; }
        [DataMember]
        public bool UnitChanged { get; set; }
        public string UnitChangedStr
        {
            get { return YesNo(UnitChanged); }
            set { UnitChanged = YesNo(value); }
        }

        /// <summary>
        /// Reservation is a non-nullable decimal, so an unset value arrives as 0. MinQuantity and
        /// MaxQuantity below are nullable and can carry no value at all.
        /// </summary>
        [DataMember]
        public decimal Reservation { get; set; }
        [DataMember]
        public bool ReservationChanged { get; set; }
        public string ReservationChangedStr
        {
            get { return YesNo(ReservationChanged); }
            set { ReservationChanged = YesNo(value); }
        }

        /// <summary>
        /// Nothing in this class ties a flag to its value, so MinQuantityChanged can be true while
        /// MinQuantity is null.
        /// </summary>
        [DataMember]
        public decimal? MinQuantity { get; set; }
        [DataMember]
        public bool MinQuantityChanged { get; set; }
        public string MinQuantityChangedStr
        {
            get { return YesNo(MinQuantityChanged); }
            set { MinQuantityChanged = YesNo(value); }
        }

        [DataMember]
        public decimal? MaxQuantity { get; set; }
        [DataMember]
        public bool MaxQuantityChanged { get; set; }
        public string MaxQuantityChangedStr
        {
            get { return YesNo(MaxQuantityChanged); }
            set { MaxQuantityChanged = YesNo(value); }
        }

        /// <summary>
        /// InitialQuantity is non-nullable like Reservation, so 0 here cannot be told apart from a
        /// missing value.
        /// </summary>
        [DataMember]
        public decimal InitialQuantity { get; set; }
        [DataMember]
        public bool InitialQuantityChanged { get; set; }
        public string InitialQuantityChangedStr
        {
            get { return YesNo(InitialQuantityChanged); }
            set { InitialQuantityChanged = YesNo(value); }
        }

        /// <summary>
        /// From here on the flag comes before its value, but the pairing works the same way as
        /// above.
        /// </summary>
        [DataMember]
        public bool WeightChanged { get; set; }
        public string WeightChangedStr
        {
            get { return YesNo(WeightChanged); }
            set { WeightChanged = YesNo(value); }
        }
        /// <summary>
        /// Weight, Length, Width and Height are all non-nullable decimals, so each of them defaults
        /// to 0 when the import gives no value.
        /// </summary>
        [DataMember]
        public decimal Weight { get; set; }

        [DataMember]
        public bool LengthChanged { get; set; }
        public string LengthChangedStr
        {
            get { return YesNo(LengthChanged); }
            set { LengthChanged = YesNo(value); }
        }
        [DataMember]
        public decimal Length { get; set; }

        [DataMember]
        public bool WidthChanged { get; set; }
        public string WidthChangedStr
        {
            get { return YesNo(WidthChanged); }
            set { WidthChanged = YesNo(value); }
        }
        [DataMember]
        public decimal Width { get; set; }

        [DataMember]
        public bool HeightChanged { get; set; }
        public string HeightChangedStr
        {
            get { return YesNo(HeightChanged); }
            set { HeightChanged = YesNo(value); }
        }
        [DataMember]
        public decimal Height { get; set; }

        [DataMember]
        public bool EanChanged { get; set; }
        public string EanChangedStr
        {
            get { return YesNo(EanChanged); }
            set { EanChanged = YesNo(value); }
        }

        /// <summary>
        /// Ean is kept as a string, so leading zeros in a code survive; the class applies no length
        /// or check-digit rule.
        /// </summary>
        [DataMember]
        public string Ean { get; set; }

        /// <summary>
        /// The member name is spelled this way and is part of the contract. Renaming it breaks the
        /// serialized name and any import column bound to it.
        /// </summary>
        [DataMember]
        public bool AvailableLenghtsChanged { get; set; }
        public string AvailableLenghtsChangedStr
        {
            get { return YesNo(AvailableLenghtsChanged); }
            set { AvailableLenghtsChanged = YesNo(value); }
        }
        /// <summary>
        /// AvailableLenghts is one string rather than a collection, and nothing in this class
        /// splits or parses it.
        /// </summary>
        [DataMember]
        public string AvailableLenghts { get; set; }

        [DataMember]
        public bool LengthIsWidthChanged { get; set; }
        public string LengthIsWidthChangedStr
        {
            get { return YesNo(LengthIsWidthChanged); }
            set { LengthIsWidthChanged = YesNo(value); }
        }
        /// <summary>
        /// LengthIsWidth is a real bool value, not a change flag. It is tracked by
        /// LengthIsWidthChanged above.
        /// </summary>
        [DataMember]
        public bool LengthIsWidth { get; set; }

        /// <summary>
        /// This flag is paired with Group below, which is stored as text.
        /// </summary>
        [DataMember]
        public bool GroupChanged { get; set; }

        public string GroupChangedStr
        {
            get { return YesNo(GroupChanged); }
            set { GroupChanged = YesNo(value); }
        }
        /// <summary>
        /// Group is plain text rather than an object or id, so matching it to a stored group is
        /// left to whatever consumes this row. Supplier and Owner follow the same pattern.
        /// </summary>
        [DataMember]
        public string Group { get; set; }

        [DataMember]
        public bool SupplierChanged { get; set; }
        public string SupplierChangedStr
        {
            get { return YesNo(SupplierChanged); }
            set { SupplierChanged = YesNo(value); }
        }
        [DataMember]
        public string Supplier { get; set; }

        [DataMember]
        public bool AbcClassChanged { get; set; }
        public string AbcClassChangedStr
        {
            get { return YesNo(AbcClassChanged); }
            set { AbcClassChanged = YesNo(value); }
        }

        /// <summary>
        /// AbcClass and XyzClass are free text with no validation here, so any string is accepted.
        /// </summary>
        [DataMember]
        public string AbcClass { get; set; }

        [DataMember]
        public bool XyzClassChanged { get; set; }
        public string XyzClassChangedStr
        {
            get { return YesNo(XyzClassChanged); }
            set { XyzClassChanged = YesNo(value); }
        }

        [DataMember]
        public string XyzClass { get; set; }

        [DataMember]
        public bool NameEnChanged { get; set; }
        public string NameEnChangedStr
        {
            get { return YesNo(NameEnChanged); }
            set { NameEnChanged = YesNo(value); }
        }

        /// <summary>
        /// Each translated name has its own flag, so NameEnChanged can be true while the flags for
        /// the other languages stay false.
        /// </summary>
        [DataMember]
        public string NameEn { get; set; }

        [DataMember]
        public bool NameDeChanged { get; set; }
        public string NameDeChangedStr
        {
            get { return YesNo(NameDeChanged); }
            set { NameDeChanged = YesNo(value); }
        }

        [DataMember]
        public string NameDe { get; set; }

        [DataMember]
        public bool NameFrChanged { get; set; }
        public string NameFrChangedStr
        {
            get { return YesNo(NameFrChanged); }
            set { NameFrChanged = YesNo(value); }
        }

        [DataMember]
        public string NameFr { get; set; }

        [DataMember]
        public bool NameItChanged { get; set; }
        public string NameItChangedStr
        {
            get { return YesNo(NameItChanged); }
            set { NameItChanged = YesNo(value); }
        }

        [DataMember]
        public string NameIt { get; set; }

        [DataMember]
        public bool NameCzChanged { get; set; }
        public string NameCzChangedStr
        {
            get { return YesNo(NameCzChanged); }
            set { NameCzChanged = YesNo(value); }
        }

        [DataMember]
        public string NameCz { get; set; }

        [DataMember]
        public bool NameSkChanged { get; set; }
        public string NameSkChangedStr
        {
            get { return YesNo(NameSkChanged); }
            set { NameSkChanged = YesNo(value); }
        }

        [DataMember]
        public string NameSk { get; set; }

        [DataMember]
        public bool DescriptionShortChanged { get; set; }
        public string DescriptionShortChangedStr
        {
            get { return YesNo(DescriptionShortChanged); }
            set { DescriptionShortChanged = YesNo(value); }
        }

        [DataMember]
        public string DescriptionShort { get; set; }

        [DataMember]
        public bool DescriptionLongChanged { get; set; }
        public string DescriptionLongChangedStr
        {
            get { return YesNo(DescriptionLongChanged); }
            set { DescriptionLongChanged = YesNo(value); }
        }

        [DataMember]
        public string DescriptionLong { get; set; }

        [DataMember]
        public bool RemovedChanged { get; set; }
        public string RemovedChangedStr
        {
            get { return YesNo(RemovedChanged); }
            set { RemovedChanged = YesNo(value); }
        }
        /// <summary>
        /// Removed and Inactive are bool values with no Str property of their own. Only their
        /// change flags have a text form.
        /// </summary>
        [DataMember]
        public bool Removed { get; set; }

        /// <summary>
        /// InactiveChanged follows the same flag-and-twin pattern as RemovedChanged above.
        /// </summary>
        [DataMember]
        public bool InactiveChanged { get; set; }
        public string InactiveChangedStr
        {
            get { return YesNo(InactiveChanged); }
            set { InactiveChanged = YesNo(value); }
        }
        /// <summary>
        /// Inactive has no text twin, so the text side of the row can only reach InactiveChanged,
        /// not the value itself.
        /// </summary>
        [DataMember]
        public bool Inactive { get; set; }

        [DataMember]
        public bool IsEcommerceShopPositionChanged { get; set; }
        public string IsEcommerceShopPositionChangedStr
        {
            get { return YesNo(IsEcommerceShopPositionChanged); }
            set { IsEcommerceShopPositionChanged = YesNo(value); }
        }
        /// <summary>
        /// Unlike most values here, this bool also has its own Str property. That lets the import
        /// give the value itself as "tak" or "nie", in addition to its change flag.
        /// </summary>
        [DataMember]
        public bool IsEcommerceShopPosition { get; set; }
        /// <summary>
        /// This setter writes the value, not the flag. Assigning "tak" here makes
        /// IsEcommerceShopPosition true while IsEcommerceShopPositionChanged keeps whatever it
        /// held.
        /// </summary>
        public string IsEcommerceShopPositionStr
        {
            get { return YesNo(IsEcommerceShopPosition); }
            set { IsEcommerceShopPosition = YesNo(value); }
        }

        [DataMember]
        public bool IsEcommerceAuctionPositionChanged { get; set; }
        public string IsEcommerceAuctionPositionChangedStr
        {
            get { return YesNo(IsEcommerceAuctionPositionChanged); }
            set { IsEcommerceAuctionPositionChanged = YesNo(value); }
        }
        /// <summary>
        /// This has the same shape as the shop position above: a Changed flag plus a value that is
        /// also readable and writable as text.
        /// </summary>
        [DataMember]
        public bool IsEcommerceAuctionPosition { get; set; }
        public string IsEcommerceAuctionPositionStr
        {
            get { return YesNo(IsEcommerceAuctionPosition); }
            // As with the shop position, any text other than "tak" sets the auction value to
            // false, so a blank cell turns it off.
            set { IsEcommerceAuctionPosition = YesNo(value); }
        }

        [DataMember]
        public bool ExternalWarehouseReferenceChanged { get; set; }
        public string ExternalWarehouseReferenceChangedStr
        {
            get { return YesNo(ExternalWarehouseReferenceChanged); }
            set { ExternalWarehouseReferenceChanged = YesNo(value); }
        }

        /// <summary>
        /// ExternalWarehouseReference is a plain string paired with its flag, like
        /// ExternalReference near the top.
        /// </summary>
        [DataMember]
        public string ExternalWarehouseReference { get; set; }

        [DataMember]
        public bool CommentChanged { get; set; }
        public string CommentChangedStr
        {
            get { return YesNo(CommentChanged); }
            set { CommentChanged = YesNo(value); }
        }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public bool OwnerChanged { get; set; }
        public string OwnerChangedStr
        {
            get { return YesNo(OwnerChanged); }
            set { OwnerChanged = YesNo(value); }
        }

        [DataMember]
        public string Owner { get; set; }

        [DataMember]
        public bool SuggestedPlaceChanged { get; set; }
        public string SuggestedPlaceChangedStr
        {
            get { return YesNo(SuggestedPlaceChanged); }
            set { SuggestedPlaceChanged = YesNo(value); }
        }

        [DataMember]
        public string SuggestedPlace { get; set; }

        /// <summary>
        /// From here on, no property has a string twin. NetUnitPrice is a non-nullable decimal, so
        /// it arrives as 0 when unset.
        /// </summary>
        [DataMember]
        public decimal NetUnitPrice { get; set; }

        /// <summary>
        /// NetUnitPriceChanged comes after its value and can only be set as a bool, since no Str
        /// property wraps it.
        /// </summary>
        [DataMember]
        public bool NetUnitPriceChanged { get; set; }

        /// <summary>
        /// TaxRate is text rather than a number and has no change flag of its own.
        /// </summary>
        [DataMember]
        public string TaxRate { get; set; }

        /// <summary>
        /// The DataMember name comes from the property name, so this spelling is the serialized
        /// name. Renaming it changes the contract in the same way as AvailableLenghts.
        /// </summary>
        [DataMember]
        public decimal PercantageProfit { get; set; }

        /// <summary>
        /// GtuClass has no flag named after it; GtuChanged below is the only Gtu flag.
        /// </summary>
        [DataMember]
        public string GtuClass { get; set; }

        /// <summary>
        /// GtuChanged breaks the ValueChanged naming used above, because the value is GtuClass.
        /// Code that builds flag names from value names would look for GtuClassChanged and not find
        /// it.
        /// </summary>
        [DataMember]
        public bool GtuChanged { get; set; }
    }
}
