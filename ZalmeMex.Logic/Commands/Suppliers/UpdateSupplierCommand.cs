/*
 * Holds a supplier update request: the id of the supplier to change and a SupplierDto with its new
 * values.
 */
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Suppliers
{
    /// <summary>
    /// Carries a target id and replacement supplier data; the handler lives elsewhere.
    /// </summary>
    public class UpdateSupplierCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Both values are stored as given; nothing here checks the id or a null DTO.
        /// </summary>
        public UpdateSupplierCommand(long id, SupplierDto supplierDto)
        {
            Id = id;
            SupplierDto = supplierDto;
        }

        public long Id { get; set; }

        public SupplierDto SupplierDto { get; set; }
    }

}
