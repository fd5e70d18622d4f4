/*
 * Checks a courier document DTO, throwing WmsException at the first broken rule. Courier-type
 * documents need at least one package, cash on delivery needs a nonzero value and a currency, and
 * every document needs a document number. Package weights are checked last and only on request.
 */
using System.Linq;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Validators.Courier
{
    public static class CourierDocumentDtoValidator
    {
        public static void Validate(this CourierDocumentDto dto, bool validateWeight)
        {
            if (dto.DocumentType == CourierDocumentType.Courier)
            {
                if (dto.Packages == null || dto.Packages.Count == 0)
                {
                    throw new WmsException(ErrorMessages.TheDocumentDoesNotContainPackages);
                }
            }

            if (dto.Cod && dto.CodValue == 0)
            {
                throw new WmsException(ErrorMessages.CODValueCanNotBe0);
            }
            
            if (dto.Cod && dto.CodCurrency == null)
            {
                throw new WmsException(ErrorMessages.CODCurrnecyCanNotBeEmpty);
            }

            if (dto.DocumentNumber == null)
            {
                throw new WmsException(ErrorMessages.YouCannotAdDaDocumentWithoutDefinition);
            }

            // Callers pass false to skip the weight rule; the earlier rules have already run
            // either way.
            if (!validateWeight)
            {
                return;
            }
            // Packages may be null here; other document types may reach this line with none.
            if (dto.Packages != null && dto.Packages.Any(courierPackageDto => courierPackageDto.Weight == 0))
            {
                throw new WmsException(ErrorMessages.TheWeightCannotBeEqualTo0);
            }
        }
    }
}
