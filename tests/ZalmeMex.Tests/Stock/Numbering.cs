using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Tests.Stock
{
    /// <summary>
    /// A fresh database holds numbering only for the types the first-run setup makes; the documents
    /// of these areas (movement, stock-taking, production, audit) take a numbering defined at the
    /// desk in the document-numbers catalog, as a user does before the first such document.
    /// </summary>
    public static class Numbering
    {
        public static async Task<DocumentNumberDto> DefineAsync(WmsApiClient client, DocumentType type, string name)
        {
            var numbers = client.ApiClientFactory.Create<IDocumentNumberClient>();
            var all = await numbers.List(new DocumentNumberFilterDto());
            var existing = all.FirstOrDefault(n => n.DocumentType == type && n.Definition == null);
            if (existing != null)
                return existing;
            var id = await numbers.Create(new DocumentNumberDto
            {
                DocumentType = type,
                DocumentName = name,
                ActualPattern = "[Name]/[Year]/[Number]",
                ResetYearly = true,
                Parent = all.First(),
            });
            return await numbers.Get(id);
        }
    }
}
