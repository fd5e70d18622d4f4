/*
 * Saves, loads and deletes attribute values attached to documents. It converts between DTOs and
 * domain entities through AttributeValueMapper and reads and writes through the two repositories.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Attributes;
using ZalmeMex.Logic.DtoMappings.Attributes;
using ZalmeMex.Logic.Repositories.Attributes;
using ZalmeMex.ServiceInterfaces.AttributeService;
using Attribute = ZalmeMex.DataModel.Attributes.Attribute;

namespace ZalmeMex.Logic.Helpers.Attributes
{
    public class AttributesHelper : IHelper
    {
        private readonly AttributesRepository _attributesRepository;
        private readonly AttributesValueRepository _attributesValueRepository;

        public AttributesHelper(AttributesRepository attributesRepository, AttributesValueRepository attributesValueRepository)
        {
            _attributesRepository = attributesRepository;
            _attributesValueRepository = attributesValueRepository;
        }

        public async Task SaveAttributesValues(IList<AttributeValueDto> list, long documentId)
        {
            // A null list saves nothing.
            if (list != null)
            {
                foreach (var item in list)
                {
                    // An Id of 0 marks a new value; any other Id refers to an existing value,
                    // which is loaded from the repository.
                    var entity = item.Id != 0 ? await _attributesValueRepository.GetAsync(item.Id) : new AttributeValue();

                    // Items whose value did not change are skipped entirely. An existing value
                    // that was changed to null is deleted rather than stored empty.
                    if (entity.Value != item.Value)
                    {
                        if (item.Id != 0 && item.Value == null)
                        {
                            await _attributesValueRepository.DeleteAsync(item.Id);
                        }
                        else
                        {
                            AttributeValueMapper.MapToDomain(item, entity);
                            entity.DocumentId = documentId;
                            // The document id comes from the argument, and the attribute is loaded
                            // by the id that the DTO references.
                            entity.Attribute = await _attributesRepository.LoadAsync(item.Attribute.Id);
                            await _attributesValueRepository.SaveOrUpdateAsync(entity);
                        }
                    }
                }
            }
        }

        public async Task<IList<AttributeValueDto>> FetchAttributes(IEnumerable<Common.Enums.Document.DocumentType> types, IEnumerable<long> ids)
        {
            // Returns the values for all given types and ids as DTOs; when nothing matches, the
            // list is empty.
            var rawList = (await _attributesValueRepository.FindByDocumentTypesAndIdAsync(types, ids)).Select(x => AttributeValueMapper.MapToDto(x)).ToList();
            return rawList;
        }

        public async Task DeleteAttributesValues(Common.Enums.Document.DocumentType type, long documentId)
        {
            // The single type and id are wrapped in lists to reuse the multi-key lookup, and each
            // matching value is then deleted with its own call.
            var rawList = await _attributesValueRepository.FindByDocumentTypesAndIdAsync(new List<Common.Enums.Document.DocumentType> { type }, new List<long> { documentId });

            foreach (var item in rawList)
            {
                await _attributesValueRepository.DeleteAsync(item);
            }
        }
    }

}
