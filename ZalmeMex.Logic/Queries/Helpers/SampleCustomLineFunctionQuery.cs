/*
 * Builds a sample custom line for a custom line function. The query's Type string picks which DTO
 * type to generate. The handler generates sample data of that type, takes the first object, and
 * passes it with the function to CustomLineFunctionHelper.MapToPlain. It returns the CustomLine of
 * the result.
 */
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Queries.Helpers
{
    public class SampleCustomLineFunctionQuery : UserRequest<CustomLineDto>
    {
        public CustomLineFunctionDto CustomLineFunctionDto { get; set; }
        /// <summary>
        /// Type must equal the string that Type.ToString gives for ShippingDocumentDto or
        /// ShippingDocumentPositionDto, which is the full name including the namespace; any other
        /// value makes the handler return null.
        /// </summary>
        public string Type { get; }

        public SampleCustomLineFunctionQuery(CustomLineFunctionDto customLineFunctionDto, string type)
        {
            this.CustomLineFunctionDto = customLineFunctionDto;
            Type = type;
        }
    }

    internal class SampleCustomLineFunctionQueryHandler : IRequestHandler<SampleCustomLineFunctionQuery, CustomLineDto>
    {
        private readonly CustomLineFunctionHelper _customLineFunctionHelper;

        public SampleCustomLineFunctionQueryHandler(CustomLineFunctionHelper customLineFunctionHelper)
        {
            _customLineFunctionHelper = customLineFunctionHelper;
        }

        public async Task<CustomLineDto> Handle(SampleCustomLineFunctionQuery request, CancellationToken cancellationToken)
        {
            object sample = null;
            // The comparison is an exact, case-sensitive string match against the full type name.
            if (request.Type == typeof(ShippingDocumentDto).ToString())
            {
                // The Select only casts each item to object, and ToList builds the whole generated
                // sequence before First takes one item.
                sample = SampleGenerator.GenerateSampleData<ShippingDocumentDto>(1, 4, 10).Select(x => (object)x).ToList().First();
            }
            else if (request.Type == typeof(ShippingDocumentPositionDto).ToString())
            {
                sample = SampleGenerator.GenerateSampleData<ShippingDocumentPositionDto>(1, 4, 10).Select(x => (object)x).ToList().First();
            }
            else
            {
                // An unrecognised Type returns null before MapToPlain is ever called.
                return null;
            }
            
            // The sample is passed as object, so MapToPlain gets the generated DTO without its
            // static type, along with 0 as the last argument.
            var result = await this._customLineFunctionHelper.MapToPlain(request.CustomLineFunctionDto, sample, 0);
            return result.CustomLine;
        }
    }
}
