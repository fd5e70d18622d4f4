/*
 * Defines a mediator request pairing a delivery line id with a unit DTO; the handler trims and may
 * overwrite the DTO's Reference, so the object passed in changes during handling.
 */
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.Logic.Repositories.Purchase;
using NHibernate.Linq;

namespace ZalmeMex.Logic.Commands.Deliveries
{
  /// <summary>
  /// Carries a logistic unit entered on a mobile device to the delivery document line with the
  /// given id.
  /// </summary>
  public class CreateDeliveryDocumentPositionItemMobileCommand : UserRequest<long>
  {
    /// <summary>
    /// Id of the DeliveryDocumentPosition, which the handler loads directly by primary key.
    /// </summary>
    public long Id { get; }

    /// <summary>
    /// Supplies material id, place reference, quantity and optional lot, mix unit and package; a
    /// quantity of zero or less is rejected.
    /// </summary>
    public LogisticUnitDto LogisticUnit { get; }

    public CreateDeliveryDocumentPositionItemMobileCommand(long id, LogisticUnitDto logisticUnit)
    {
      Id = id;
      LogisticUnit = logisticUnit;
    }
  }
}
