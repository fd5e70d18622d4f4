using System.Collections.Generic;
using ZalmeMex.DataModel.Common;

namespace ZalmeMex.DataModel.Topology
{
    /// <summary>
    /// Plac (siedziba firmy), na którym znajdują się magazyny.
    /// </summary>
    public class Site
    {
        /// <summary>
        /// Gets or sets the Id.Unikalny identyfikator placu w bazie DB.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the NameLine1.Nazwa wiersza 1 firmy.
        /// </summary>
        public virtual string NameLine1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the NameLine2.Nazwa wiersza 2 firmy.
        /// </summary>
        public virtual string NameLine2
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Nip.NIP firmy.
        /// </summary>
        public virtual string Nip
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Phone.Numer telefonu firmy.
        /// </summary>
        public virtual string Phone
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Fax.Fax firmy.
        /// </summary>
        public virtual string Fax
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the BankAccount.Konto bankowe firmy.
        /// </summary>
        public virtual string BankAccount
        {
            // A single account string, kept alongside the BackAccounts collection.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the BankName.Nazwa banku.
        /// </summary>
        public virtual string BankName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the WebsiteAddress.Adres strony internetowej firmy.
        /// </summary>
        public virtual string WebsiteAddress
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the EmailAddress.Adres email firmy.
        /// </summary>
        public virtual string EmailAddress
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the GiosNumber
        /// </summary>
        public virtual string GiosNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Address
        /// </summary>
        public virtual Address Address
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the OnlyPlace
        /// </summary>
        public virtual Place OnlyPlace
        {
            // A single place for the whole site; null when none is set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Warehouses
        /// </summary>
        public virtual ICollection<Warehouse> Warehouses
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the BackAccounts
        /// </summary>
        public virtual ICollection<SiteBankAccount> BackAccounts
        {
            // Null until it is set; a site can hold several accounts, one row per account.
            get;
            set;
        }

	    /// <summary>
	    /// Raw bytes with no format checked here.
	    /// </summary>
	    public virtual byte []Logo
        {
            get;
            set;
        }

        
        /// <summary>
        /// Gets or sets the Licence
        /// </summary>
        public virtual byte[] Licence
        {
            get;
            set;
        }
    }

}
