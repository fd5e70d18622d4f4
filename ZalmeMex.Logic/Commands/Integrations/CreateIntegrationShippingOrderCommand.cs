/*
 * Defines the mediator request that carries an integration DocumentDto for a shipping order and
 * expects a long result; the requesting user and request id come from the UserRequest base.
 */
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Validators;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.ServiceInterfaces.Integrations;

namespace ZalmeMex.Logic.Commands.Integrations
{
  public class CreateIntegrationShippingOrderCommand : UserRequest<long>
  {
    public DocumentDto Document { get; set; }

    /// <summary>
    /// The DTO is stored exactly as given; no copy or validation happens here.
    /// </summary>
    public CreateIntegrationShippingOrderCommand(DocumentDto document)
    {
      Document = document;
    }
  }

}
