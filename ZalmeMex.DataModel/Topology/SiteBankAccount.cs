using ZalmeMex.DataModel.Invoices;

namespace ZalmeMex.DataModel.Topology
{
    /// <summary>
    /// Konto bankowe placu (firmy).
    /// </summary>
    public class SiteBankAccount
    {
        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Site
        /// </summary>
        public virtual Site Site
        {
            // The back link to the owning site, which lists this row in BackAccounts.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the AccountName
        /// </summary>
        public virtual string AccountName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the BankName
        /// </summary>
        public virtual string BankName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the BankAccount.Konto bankowe firmy.
        /// </summary>
        public virtual string BankAccount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Currency
        /// </summary>
        public virtual Currency Currency
        {
            // Allows one account per currency, but nothing here enforces that.
            get;
            set;
        }

    }

}
