using ZalmeMex.Common.Enums.Users;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// Użytkownik wprowadzony do systemu. Istotną wielkością dla użytkownika jest rola.
    /// </summary>
    public class User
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
        /// Gets or sets the Login
        /// </summary>
        public virtual string Login
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Password
        /// </summary>
        public virtual string Password
        {
            // Stored as a plain string; this class does not hash or check it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CodeLogin
        /// </summary>
        public virtual string CodeLogin
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MustChangePassword
        /// </summary>
        public virtual bool MustChangePassword
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the SuperPassword
        /// </summary>
        public virtual bool SuperPassword
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the B2BSuperPassword
        /// </summary>
        public virtual bool B2BSuperPassword
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Surname
        /// </summary>
        public virtual string Surname
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Supplier
        /// </summary>
        public virtual Supplier Supplier
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Recipient
        /// </summary>
        public virtual Recipient Recipient
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Removed
        /// </summary>
        public virtual bool Removed
        {
            // Marks the user as removed while keeping the row and every record that refers to it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UserType
        /// </summary>
        public virtual UserTypeEnum UserType
        {
            get;
            set;
        }

        /// <summary>
        /// grupa prac
        /// </summary>
        public virtual User Role
        {
            // Role points to another User, so a role is a User record, and a chain of roles can
            // form through this link. Nothing here stops a user from pointing to itself.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Region
        /// </summary>
        public virtual Region Region
        {
            get;
            set;
        }

        /// <summary>
        /// Wszystkie materialy widoczne.
        /// </summary>
        public virtual bool AllMaterialsVisible
        {
            get;
            set;
        }

        /// <summary>
        /// Obsługa widocznosci materialow na podstawie roli nadrzędnej.
        /// </summary>
        public virtual bool InheritVisibleMaterialsFromRole
        {
            // Only has meaning when Role is set, since that is the user the visibility would come
            // from.
            get;
            set;
        }

        /// <summary>
        /// Wszystkie opakowania widoczne.
        /// </summary>
        public virtual bool AllPackagesVisible
        {
            get;
            set;
        }

        /// <summary>
        /// Obsługa widocznosci opakowan na podstawie roli nadrzędnej.
        /// </summary>
        public virtual bool InheritVisiblePackagesFromRole
        {
            get;
            set;
        }

        /// <summary>
        /// Pokaz rzeczywiste ilosci w B2B
        /// </summary>
        public virtual bool B2BShowRealQuantities
        {
            get;
            set;
        }

        /// <summary>
        /// Filtr dokumentow wyswietlanych w b2b
        /// </summary>
        public virtual B2BUserVisibleOrdersEnum B2BVisibleOrders
        {
            get;
            set;
        }

        /// <summary>
        /// Flaga mówiąca, czy użytkownik jest typu Web Site
        /// </summary>
        public virtual bool IsB2BUser
        {
            get;
            set;
        }

	    public virtual bool IsMobileWebUser
        {
            get;
            set;
        }

        /// <summary>
        /// Null when no cache setting is attached; code that reads it has to allow for that.
        /// </summary>
        public virtual CacheSetting CacheSetting
        {
            get;
            set;
        }

        public virtual bool B2BShowDiscountPercentColumn
        {
            get;
            set;
        }

        /// <summary>
        /// A price group used for retail prices, kept apart from the groups in
        /// UserVisiblePriceGroup.
        /// </summary>
        public virtual PriceGroup RetailPriceGroup
        {
            get;
            set;
        }

        public virtual bool B2BShowExternalReference
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the B2BShowProductsWithoutPrice
        /// </summary>
        public virtual bool B2BShowProductsWithoutPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the B2BShowPhotos
        /// </summary>
        public virtual bool B2BShowPhotos
        {
            get;
            set;
        }

        /// <summary>
        /// Wszystkie maszyny widoczne.
        /// </summary>
        public virtual bool AllMachinesVisible
        {
            get;
            set;
        }

        /// <summary>
        /// Obsługa widocznosci maszyn na podstawie roli nadrzędnej.
        /// </summary>
        public virtual bool InheritVisibleMachinesFromRole
        {
            get;
            set;
        }

        /// <summary>
        /// Wszystkie projekty widoczne.
        /// </summary>
        public virtual bool AllProjectsVisible
        {
            get;
            set;
        }

        /// <summary>
        /// Obsługa widocznosci projektow na podstawie roli nadrzędnej.
        /// </summary>
        public virtual bool InheritVisibleProjectsFromRole
        {
            get;
            set;
        }

        public virtual string Remarks
        {
            get;
            set;
        }
    }
}
