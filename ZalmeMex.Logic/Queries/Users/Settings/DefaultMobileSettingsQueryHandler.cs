/*
 * Builds a default MobileSetting in memory and returns it as a DTO without touching the database:
 * no unit of work, repository or session is involved. The scalar fields get fixed values. Each of
 * the six list layouts (shipping, movement and delivery documents and their positions) comes from
 * its own MobileLayoutHelper factory method. The entity is never saved, and each call builds a new
 * object.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users.Settings
{
    public class DefaultMobileSettingsQueryHandler : IRequestHandler<DefaultMobileSettingsQuery, MobileSettingDto>
    {
        public async Task<MobileSettingDto> Handle(DefaultMobileSettingsQuery request, CancellationToken cancellationToken)
        {
            // Continuous stock taking is set to manual, notification download is off with an
            // interval of 0, and shipping requires a quantity. DimensionsFormat is a template with
            // bracketed length, width and height placeholders.
            var defaultMobileSetting = new MobileSetting
            {
                ContinousStockTaking = Common.Enums.Users.MobileSettingContinousStockEnum.Manual,
                DownloadNofitications = false,
                DownloadNotificationsInterval = 0,
                DimensionsFormat = "[L]x[W]x[H]",

                MaterialShippingRequireQuantity = true,

                ListLayoutShippingDocument = MobileLayoutHelper.CreateListLayoutShippingDocumentDefault(),
                ListLayoutShippingDocumentPosition = MobileLayoutHelper.CreateListLayoutShippingDocumentPositionDefault(),
                ListLayoutMovementDocument = MobileLayoutHelper.CreateListLayoutMovementDocumentDefault(),
                ListLayoutMovementDocumentPosition = MobileLayoutHelper.CreateListLayoutMovementDocumentPositionDefault(),
                ListLayoutDeliveryDocument = MobileLayoutHelper.CreateListLayoutDeliveryDocumentDefault(),
                ListLayoutDeliveryDocumentPosition = MobileLayoutHelper.CreateListLayoutDeliveryDocumentPositionDefault(),
            };

            // Mapping goes through the same MobileSettingMapper as MobileSettingsQueryHandler, so
            // defaults and stored settings reach callers in the same DTO shape.
            return MobileSettingMapper.MapToDto(defaultMobileSetting);
        }
    }
}
