using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.B2b
{
    //Koszyk found Z frontu B2B, żeby powiązań pomedzy tworzeniem zamówień a użytkownikami B2B
    //Uwzględnia tylko produkty na magazynie i wiele magazynów.
    public class B2BBasketPosition
    {
        /// <summary>
        /// This is one basket line for each B2B user and material. The prices are captured when the
        /// item is added.
        /// </summary>
        public virtual long Id { get; set; }

        public virtual User UserItem { get; set; }
        public virtual Material Material { get; set; }
        public virtual decimal Quantity { get; set; }
        public virtual decimal NetUnitPrice { get; set; }
        public virtual decimal GrossUnitPrice { get; set; }
    }
}
