/*
 * Builds user transfer objects at two depths and copies edited fields back onto a user entity.
 * MapToSimpleDto copies only the user's own fields. MapToDto adds UserType and, for each non-null
 * link, maps the supplier, recipient, role, region and retail price group through their own
 * mappers. MapToUser writes a narrower set of fields back and always clears MustChangePassword.
 */
using ZalmeMex.DataModel.Users;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.DtoMappings.Users
{
    public static class UserMapper
    {
        /// <summary>
        /// Copies the same flat fields as MapToDto minus UserType, with no related objects, so the
        /// result has no Supplier, Recipient, Role, Region or RetailPriceGroup. The entity's
        /// B2BVisibleOrders feeds the DTO's B2BVisibleOrder.
        /// </summary>
        public static UserDto MapToSimpleDto(this User user)
        {
            return new UserDto
            {
                Id=user.Id,
                Login=user.Login,
                MustChangePassword=user.MustChangePassword,
                SuperPassword = user.SuperPassword,
                Surname=user.Surname,
                Name=user.Name,
                Removed=user.Removed,
                AllMaterialsVisible = user.AllMaterialsVisible,
                B2BShowRealQuantities = user.B2BShowRealQuantities,
                B2BVisibleOrder=user.B2BVisibleOrders,
                IsB2BUser=user.IsB2BUser,
                IsMobileWebUser = user.IsMobileWebUser,
                B2BShowDiscountPercentColumn=user.B2BShowDiscountPercentColumn,
                B2BShowExternalReference=user.B2BShowExternalReference,
                B2BShowProductsWithoutPrice=user.B2BShowProductsWithoutPrice,
                B2BSuperPassword=user.B2BSuperPassword,
                B2BShowPhotos=user.B2BShowPhotos,
                InheritVisibleMaterialsFromRole = user.InheritVisibleMaterialsFromRole,
                AllMachinesVisible = user.AllMachinesVisible,
                InheritVisibleMachinesFromRole = user.InheritVisibleMachinesFromRole,
                AllProjectsVisible = user.AllProjectsVisible,
                InheritVisibleProjectsFromRole = user.InheritVisibleProjectsFromRole,
                Remarks=user.Remarks,
                InheritVisiblePackagesFromRole = user.InheritVisiblePackagesFromRole,
                AllPackagesVisible = user.AllPackagesVisible
            };
        }

        /// <summary>
        /// Builds the flat part first, then fills related objects one by one. A user without a
        /// given link leaves that DTO property unset rather than failing.
        /// </summary>
        public static UserDto MapToDto(this User user)
        {
            var dto= new UserDto
            {
                Id=user.Id,
                Login=user.Login,
                MustChangePassword=user.MustChangePassword,
                SuperPassword = user.SuperPassword,
                Surname=user.Surname,
                Name=user.Name,
                Removed=user.Removed,
                AllMaterialsVisible = user.AllMaterialsVisible,
                B2BShowRealQuantities = user.B2BShowRealQuantities,
                B2BVisibleOrder=user.B2BVisibleOrders,
                IsMobileWebUser = user.IsMobileWebUser,
                IsB2BUser = user.IsB2BUser,
                B2BShowDiscountPercentColumn=user.B2BShowDiscountPercentColumn,
                B2BShowExternalReference=user.B2BShowExternalReference,
                B2BShowProductsWithoutPrice=user.B2BShowProductsWithoutPrice,
                B2BSuperPassword=user.B2BSuperPassword,
                B2BShowPhotos=user.B2BShowPhotos,
                InheritVisibleMaterialsFromRole = user.InheritVisibleMaterialsFromRole,
                UserType = user.UserType,
                AllMachinesVisible = user.AllMachinesVisible,
                InheritVisibleMachinesFromRole = user.InheritVisibleMachinesFromRole,
                AllProjectsVisible = user.AllProjectsVisible,
                InheritVisibleProjectsFromRole = user.InheritVisibleProjectsFromRole,
                Remarks=user.Remarks,
                AllPackagesVisible = user.AllPackagesVisible,
                InheritVisiblePackagesFromRole = user.InheritVisiblePackagesFromRole
            };

            // Supplier and recipient are mapped with FetchAll set to false, so the result holds
            // only what their mappers return for a limited fetch.
            if(user.Supplier != null)
                dto.Supplier=user.Supplier.MapToDto(new SupplierFilterDto{FetchAll=false});

            if(user.Recipient != null)
                dto.Recipient=user.Recipient.MapToDto(new RecipientFilterDto{FetchAll=false});

            // Role, Region and RetailPriceGroup use their parameterless mappers. Each null check
            // keeps a missing link from reaching an extension call on null.
            if(user.Role != null)
                dto.Role=user.Role.MapToDto();

            if(user.Region != null)
                dto.Region=user.Region.MapToDto();

            if(user.RetailPriceGroup!=null)
                dto.RetailPriceGroup=user.RetailPriceGroup.MapToDto();

            return dto;
        }

        /// <summary>
        /// Updates an existing user in place. Id, UserType, the machine and project visibility
        /// flags, InheritVisibleMaterialsFromRole and every related object are not assigned, so
        /// those keep their current values. SuperPassword and B2BSuperPassword are copied as sent.
        /// </summary>
        public static void MapToUser(this UserDto dto, User user)
        {
            user.Login=dto.Login;
            user.Name=dto.Name;
            user.Surname=dto.Surname;
            // MustChangePassword is set to false whatever the DTO holds, so every save through
            // this method clears a pending requirement to change the password.
            user.MustChangePassword=false;
            user.SuperPassword = dto.SuperPassword;
            user.Removed=dto.Removed;
            user.AllMaterialsVisible = dto.AllMaterialsVisible;
            user.B2BShowRealQuantities = dto.B2BShowRealQuantities;
            user.IsB2BUser=dto.IsB2BUser;
            user.IsMobileWebUser = dto.IsMobileWebUser;
            user.B2BShowDiscountPercentColumn=dto.B2BShowDiscountPercentColumn;
            user.B2BShowExternalReference=dto.B2BShowExternalReference;
            user.B2BShowProductsWithoutPrice=dto.B2BShowProductsWithoutPrice;
            user.B2BSuperPassword=dto.B2BSuperPassword;
            user.B2BShowPhotos=dto.B2BShowPhotos;
            user.B2BVisibleOrders=dto.B2BVisibleOrder;
            user.Remarks=dto.Remarks;
            user.AllPackagesVisible=dto.AllPackagesVisible;
            user.InheritVisiblePackagesFromRole = dto.InheritVisiblePackagesFromRole;
        }
    }
}
