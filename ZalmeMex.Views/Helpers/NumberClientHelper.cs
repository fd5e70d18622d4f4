/*
 * Resolves document numbering for the current user through IDocumentNumberClient. It looks up the
 * user-visible base numbering for one document type, and it advances a numbering's value by Id.
 */
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Views.Helpers
{
    public class NumberClientHelper
    {
        public static async Task<DocumentNumberDto> GetUserBaseType(DocumentType documentType)
        {
            var numbers = await ClientProvider.Provide<IDocumentNumberClient>().List(
                new DocumentNumberFilterDto
                {
                    BaseNumbers = true,
                    OnlyUserVisible = true,
                    IncludeAllTypes = false,
                    Types = { documentType }
                });

            // No matching numbering throws WmsException. When there are several, the first in list
            // order is used.
            if (numbers.Count == 0)
            {
                throw new WmsException($"Brak uprawnień do numeracji typu {documentType}");
            }

            return numbers.First();
        }

        public static async Task<string> GetUserBaseTypeAndUpdate(DocumentType documentType, long id)
        {
            DocumentNumberDto nd = null;

            if (id == 0)
            {
                nd = await GetUserBaseType(documentType);
            }

            // When id is 0 the looked-up numbering's Id is used. Otherwise nd stays null and id is
            // passed on unchanged.
            return await ClientProvider.Provide<IDocumentNumberClient>().UpdateValue(nd?.Id ?? id);
        }
    }
}
