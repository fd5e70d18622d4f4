namespace ZalmeMex.Resources
{
    public static class MeasureUnit
    {
        /// <summary>
        /// Unit codes stored as strings, one code per unit, so a value read back names its unit.
        /// </summary>
        public const string Kilogram = "KGM";
        public const string Centimeter = "MTR";
        public const string Gram = "GRM";
        public const string Meter = "MTS";
        public const string Piece = "PCE";
        public const string Package = "PKG";
        public const string Unit = "NUM";
        public const string Palette = "PF";
        public const string Box = "BX";
        public const string Pieces = "PIECE";
    }
}
