/*
 * Request with get-only properties carrying a list of logistic unit references, a place reference,
 * a nested place number and one logistic unit reference; its Unit result means sending it returns
 * no value.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class CombineTaskLogisticUnitCommand : UserRequest<Unit>
    {
        public List<string> LogisticUnitReferenceList { get; }
        public string PlaceReference { get; }
        public int NestedPlace { get; }
        public string LogisticUnitReference { get; }

        public CombineTaskLogisticUnitCommand(List<string> logisticUnitReferenceList, string placeReference, int nestedPlace, string logisticUnitReference)
        {
            LogisticUnitReferenceList = logisticUnitReferenceList;
            PlaceReference = placeReference;
            NestedPlace = nestedPlace;
            LogisticUnitReference = logisticUnitReference;
        }
    }
}
