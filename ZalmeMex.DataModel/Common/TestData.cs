namespace ZalmeMex.DataModel.Common
{
    //Mechanizm do testów, format klucz -wartość do przetrzymywania danych na potrzeby testowania. Np. kopia z 24-11-2017 zawiera datę 24.11.2017
    public class TestData
    {
        /// <summary>
        /// These are key–value rows used only by tests. The Id serves as the key.
        /// </summary>
        public virtual long Id { get; set; }
        public virtual string Value { get; set; }
    }
}
