/*
 * Sends net prices to Magento for shop materials changed recently. The handler keeps one unit of
 * work open for the whole run and authenticates the client. It warns when no price group is
 * configured, then walks materials flagged as e-commerce shop positions whose last update falls
 * within the configured hours. For each one it looks up the price in the configured group, pushes
 * it with UpdateProduct and reports the update.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Logging;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;
using Material = ZalmeMex.DataModel.Materials.Material;
using Messages = ZalmeMex.Resources.Messages;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV2SendPricesCommand : UserRequest<Unit>
    {
        public MagentoV2SendPricesCommand(MagentoV2ConfigDto config)
        {
            Config = config;
        }

        public MagentoV2ConfigDto Config { get; set; }
        public IProcessReporter ProcessReporter { get; set; }
    }

    public class MagentoV2SendPricesCommandHandler : IRequestHandler<MagentoV2SendPricesCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;

        public MagentoV2SendPricesCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<Unit> Handle(MagentoV2SendPricesCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                var magentoClient = new MagentoV2Client(request.Config.ApiUri, request.Config.ApiUser, request.Config.ApiPassword);
                await magentoClient.Authenticate();

                // Only a warning: the run goes on past this check.
                if (!request.Config.SendPriceGroupId.HasValue)
                {
                    // ProcessReporter may be null, hence the null checks before each report.
                    request.ProcessReporter?.ReportWarning(ErrorMessages.NoPriceGroupDefinedForShippingPrices);
                }

                // SendPriceUpdateHours of 24 selects materials updated in the last day, measured
                // from the current local time.
                foreach (var material in worker.Session.Query<Material>().Where(x => 
                    x.MaterialTradeInfo.IsEcommerceShopPosition
                    && x.DateLastUpdate > DateTime.Now.AddHours(-request.Config.SendPriceUpdateHours)))
                {
                    // Takes the first price matching both the material and the configured group;
                    // materials without one are skipped silently.
                    var materialSell = await worker.Session.Query<DataModel.Materials.MaterialPrice>()
                        .FirstOrDefaultAsync(x => x.Material == material
                                                  && x.PriceGroup.Id == request.Config.SendPriceGroupId, cancellationToken);

                    if (materialSell != null)
                    {
                        await magentoClient.UpdateProduct(material.Reference, materialSell.PriceNetto);
                        if (request.ProcessReporter != null)
                        {
                            // The percentage is always 0, so only the message conveys progress.
                            await request.ProcessReporter.ReportProgress($"{string.Format(Messages.Update0, material.Reference)} - {materialSell.PriceNetto}.", 0);
                        }
                    }
                }
            }

            return Unit.Value;
        }
    }
}
