/*
 * Data contract for a user account. It holds login data, names, the linked supplier, recipient and
 * region, a group of B2B display switches, and visibility switches for materials, packages,
 * machines and projects. Every property carries DataMember, so each one, Password included, takes
 * part in serialization.
 */
using System;
using ZalmeMex.Common;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Users;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
     public class UserDto : EntityDto<UserDto>
    {
        [DataMember]
        public UserTypeEnum UserType { get; set; }

        [DataMember]
        public string Login { get; set; }

        /// <summary>
        /// Password is a plain string member next to MustChangePassword. This type does no hashing
        /// or masking.
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public bool MustChangePassword { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Surname { get; set; }

        [DataMember]
        public SupplierDto Supplier { get; set; }

        [DataMember]
        public RecipientDto Recipient { get; set; }

        [DataMember]
        public bool Removed { get; set; }

        /// <summary>
        /// Role is typed as UserDto, so a role travels with the same fields as a user. A role can
        /// also hold its own Role, which forms a chain.
        /// </summary>
        [DataMember]
        public UserDto Role { get; set; }

        [DataMember]
        public RegionDto Region { get; set; }

        /// <summary>
        /// Materials, packages, machines and projects each get the same pair of switches:
        /// All...Visible and Inherit...FromRole.
        /// </summary>
        [DataMember]
        public bool AllMaterialsVisible { get; set; }

        [DataMember]
        public bool InheritVisibleMaterialsFromRole { get; set; }

        [DataMember]
        public bool AllPackagesVisible { get; set; }

        [DataMember]
        public bool InheritVisiblePackagesFromRole { get; set; }

        [DataMember]
        public bool IsMobileWebUser { get; set; }

        [DataMember]
        public bool SuperPassword { get; set; }

        [DataMember]
        public bool B2BShowRealQuantities { get; set; }

        /// <summary>
        /// Unlike the other B2B members, which are on/off flags, visible orders are chosen from an
        /// enum.
        /// </summary>
        [DataMember]
        public B2BUserVisibleOrdersEnum B2BVisibleOrder { get; set; }

        [DataMember]
        public bool IsB2BUser { get; set; }

        [DataMember]
        public bool B2BShowDiscountPercentColumn { get; set; }

        [DataMember]
        public bool B2BShowExternalReference { get; set; }

        [DataMember]
        public bool B2BShowProductsWithoutPrice { get; set; }

        [DataMember]
        public bool B2BSuperPassword { get; set; }

        [DataMember]
        public bool B2BShowPhotos { get; set; }

        [DataMember]
        public PriceGroupDto RetailPriceGroup { get; set; }

        [DataMember]
        public bool AllMachinesVisible { get; set; }

        [DataMember]
        public bool InheritVisibleMachinesFromRole { get; set; }

        [DataMember]
        public bool AllProjectsVisible { get; set; }

        [DataMember]
        public bool InheritVisibleProjectsFromRole { get; set; }

        [DataMember]
        public string Remarks { get; set; }
		
		[DataMember]
        public bool Admin { get; set; }

		[DataMember]
        public string Printer { get; set; }

		/// <summary>
		/// Int32 is the same type as int, so this value starts at 0 unless it is set.
		/// </summary>
		[DataMember]
		public Int32 LimitLeakyBucket { get; set; }

    }
}
