/*
 * Request for stock lines of logistic units as strings. A null or empty OwnerReference leaves the
 * owner filter at its defaults.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class ExportLogisticUnitsToEdiCsvCommand : UserRequest<IList<string>>
    {
        public ExportLogisticUnitsToEdiCsvCommand(string ownerReference)
        {

            OwnerReference = ownerReference;
        }

        public string OwnerReference { get; set; }
        
    }
}
