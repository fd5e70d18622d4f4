/*
 * Mediator handlers for courier documents. They fetch a document's labels by courier type and
 * queue each label with the print spooler, list courier packages one page at a time, prepare a box
 * through a courier-specific command and then record an event, and refresh a document's income and
 * shipping status from delivery and shipping documents whose user comments start with the
 * document's comment. The print handler reaches the label handler only through the mediator, so it
 * depends on the format string that handler derives from the courier type. Every write runs inside
 * `_factory.Create(false, true)` and is committed by `Complete()`, while the reads use
 * `Create(true, false)` without completing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Courier.Dhl;
using ZalmeMex.Logic.Commands.Courier.Dpd;
using ZalmeMex.Logic.Commands.Courier.Gel;
using ZalmeMex.Logic.Commands.Courier.Geis;
using ZalmeMex.Logic.Commands.Courier.Gls;
using ZalmeMex.Logic.Commands.Courier.Inpost;
using ZalmeMex.Logic.Commands.Courier.PolishPost;
using ZalmeMex.Logic.Commands.Courier.Torritor;
using ZalmeMex.Logic.Commands.Courier.Suus;
using ZalmeMex.Logic.Commands.Courier.Ups;
using ZalmeMex.Logic.Commands.PrintSpooler;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Logic.Events.Couriers;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.PrintSpooler;

namespace ZalmeMex.Logic.Commands.Courier
{
    /// <summary>
    /// Print SERVER
    /// </summary>
    internal class CourierGetLabelsAndPrintServerCommandHandler : IRequestHandler<CourierGetLabelsAndPrintServerCommand, IList<string>>
    {
        /// <summary>
        /// The mediator is used twice: once for the label command, then once per label for the
        /// spooler command.
        /// </summary>
        private readonly IMediator _mediator;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="mediator"></param>
        public CourierGetLabelsAndPrintServerCommandHandler(IMediator mediator)
        {
            _mediator = mediator;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<IList<string>> Handle(CourierGetLabelsAndPrintServerCommand request, CancellationToken cancellationToken)
        {
            // Going through the mediator means the blocked-document check and the courier dispatch
            // in CourierGetLabelsCommandHandler run first. Any exception they raise ends this
            // handler before anything is queued.
            var labelDto = await _mediator.Send(new CourierGetLabelsCommand(request.Id), cancellationToken);
            // The format string is matched to a PrintSpoolerExtension member with case ignored.
            // For example, "pdf" or "gif" must name a member. Geis takes its format from
            // configuration, so any configured value with no matching member ends up here. A
            // failed parse throws before the first label is queued.
            if (!Enum.TryParse(labelDto.Format, true, out Common.Enums.PrintSpoolerExtension extension))
            {
                throw new WmsException(ZalmeMex.Resources.ErrorMessages.Wrong_label_format_for_print_server);
            }

            // Holds one spooler result per label, in the same order as LabelsBase64. An empty
            // label list gives an empty result.
            var listGuids = new List<string>();
            foreach (var labelBase64 in labelDto.LabelsBase64)
            {
                var printDoc = new PrintAddDocument
                {
                    Base64 = labelBase64,
                    PrinterId = request.PrinterId,
                    Extension = extension
                };

                // Labels are sent one at a time and each send is awaited. If a later send fails,
                // the documents queued before it are not removed here, and the list built so far
                // is not returned.
                listGuids.Add(await _mediator.Send(new PrintSpoolerAddDocumentCommand(printDoc), cancellationToken));
            }

            return listGuids;
        }
    }

    /// <summary>
    /// 
    /// </summary>
    public class CourierGetLabelsCommand : UserRequest<CourierLabelDto>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="id"></param>
        public CourierGetLabelsCommand(long id)
        {
            Id = id;
        }

        /// <summary>
        /// 
        /// </summary>
        public long Id { get; }
    }

    /// <summary>
    /// 
    /// </summary>
    internal class CourierGetLabelsCommandHandler : IRequestHandler<CourierGetLabelsCommand, CourierLabelDto>
    {
        /// <summary>
        /// Used to dispatch to the courier-specific label command and, for Geis, to read the label
        /// format from configuration.
        /// </summary>
        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        private readonly CourierDocumentRepository _courierDocumentRepository;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="mediator"></param>
        /// <param name="factory"></param>
        /// <param name="courierDocumentRepository"></param>
        public CourierGetLabelsCommandHandler(IMediator mediator, UnitOfWorkFactory factory, CourierDocumentRepository courierDocumentRepository)
        {
            _mediator = mediator;
            _factory = factory;
            _courierDocumentRepository = courierDocumentRepository;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<CourierLabelDto> Handle(CourierGetLabelsCommand request, CancellationToken cancellationToken)
        {
            CourierDocument document;
            ICollection<string> labelBase64;
            // Loading the document and generating the label share one unit of work. `Complete()`
            // is reached only after a courier command returns, so a failure in any of them leaves
            // the unit uncommitted.
            using (var worker = _factory.Create(false, true))
            {
                document = await _courierDocumentRepository.LoadAsync(request.Id, cancellationToken);
                // A blocked document is refused before any courier command is sent.
                if (document.Blocked)
                {
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.DocumentBlocked);
                }

                // Each courier type maps to its own label command, and each command returns the
                // labels as Base64 strings. CourierTypeEnum.Error has no case here, so it reaches
                // default and raises ArgumentOutOfRangeException instead of a WmsException. A new
                // courier type needs a case here, in GetLabelExtension and in
                // CourierPrepareBoxCommandHandler.
                switch (document.CourierType)
                {
                    // Zero is the unset courier type value, and it gets its own message.
                    case 0:
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.ThereIsNoCourierDocumentTypeDefined);
                    case Common.Enums.Courier.CourierTypeEnum.Gls:
                        labelBase64 = await _mediator.Send(new GenerateGlsLabelCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Dpd:
                        labelBase64 = await _mediator.Send(new GenerateDpdLabelCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Ups:
                        labelBase64 = await _mediator.Send(new GenerateUpsLabelCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Gel:
                        labelBase64 = await _mediator.Send(new GenerateGelLabelCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Torritor:
                        labelBase64 = await _mediator.Send(new GenerateTorritorLabelCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Suus:
                        labelBase64 = await _mediator.Send(new GenerateSuusLabelCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Inpost:
                        labelBase64 = await _mediator.Send(new GenerateInpostLabelCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Dhl:
                        labelBase64 = await _mediator.Send(new GenerateDhlLabelCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.PolishPost:
                        labelBase64 = await _mediator.Send(new GeneratePolishPostLabelCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Geis:
                        labelBase64 = await _mediator.Send(new GenerateGeisLabelCommand(document), cancellationToken);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                worker.Complete();
            }

            // The format is computed after the unit of work has been disposed, so for Geis the
            // configuration query runs outside it. `ToList()` turns the command's collection into
            // the list the DTO holds.
            return new CourierLabelDto
            {
                LabelsBase64 = labelBase64.ToList(),
                Format = await GetLabelExtension(document)
            };
        }

        /// <summary>
        /// Maps the courier type to the label file format given to the print spooler. Ups gives
        /// "gif", Geis uses the ExtensionLabel from its configuration, and every other listed
        /// courier gives "pdf". Zero and Error raise a WmsException with different messages, and
        /// any value not listed raises ArgumentOutOfRangeException.
        /// </summary>
        private async Task<string> GetLabelExtension(CourierDocument dto)
        {
            switch (dto.CourierType)
            {
                case 0:
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.ThereIsNoCourierDocumentTypeDefined);
                case Common.Enums.Courier.CourierTypeEnum.Error:
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.Incorrect_type);
                case Common.Enums.Courier.CourierTypeEnum.Gls:
                    return "pdf";
                case Common.Enums.Courier.CourierTypeEnum.Dpd:
                    return "pdf";
                case Common.Enums.Courier.CourierTypeEnum.Ups:
                    return "gif";
                case Common.Enums.Courier.CourierTypeEnum.Gel:
                    return "pdf";
                case Common.Enums.Courier.CourierTypeEnum.Torritor:
                    return "pdf";
                case Common.Enums.Courier.CourierTypeEnum.Suus:
                    return "pdf";
                case Common.Enums.Courier.CourierTypeEnum.Inpost:
                    return "pdf";
                case Common.Enums.Courier.CourierTypeEnum.Dhl:
                    return "pdf";
                case Common.Enums.Courier.CourierTypeEnum.PolishPost:
                    return "pdf";
                case Common.Enums.Courier.CourierTypeEnum.Geis:
                    // The configuration query is sent without a cancellation token, so cancelling
                    // the outer request does not reach it.
                    var geisConfiguration = await _mediator.Send(new GeisConfigQuery());
                    return geisConfiguration.ExtensionLabel;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// 
    /// </summary>
    public class CourierPackageQuery : UserRequest<ListDto<CourierPackageDto>>
    {
        /// <summary>
        /// The filter supplies both the query criteria and the paging values that Handle copies
        /// into the result.
        /// </summary>
        public CourierPackageQuery(CourierPackageFilterDto filter)
        {
            Filter = filter;
        }

        public CourierPackageFilterDto Filter { get; set; }
    }

    /// <summary>
    /// 
    /// </summary>
    public class CourierPackageQueryHandler : IRequestHandler<CourierPackageQuery, ListDto<CourierPackageDto>>
    {
        private readonly CourierPackageRepository _courierPackageRepository;
        private readonly UnitOfWorkFactory _factory;

        public CourierPackageQueryHandler(CourierPackageRepository courierPackageRepository, UnitOfWorkFactory factory)
        {
            _courierPackageRepository = courierPackageRepository;
            _factory = factory;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<ListDto<CourierPackageDto>> Handle(CourierPackageQuery request, CancellationToken cancellationToken)
        {
            // The count and the page query share one unit of work that is never completed. Nothing
            // is written here.
            using (_factory.Create(true, false))
            {
                // The total is counted with the same filter as the page query, so the ListDto can
                // report how many items exist across all pages alongside Page and PageSize.
                var total = await _courierPackageRepository.CountAllAsync(request.Filter);
                var documents = await _courierPackageRepository.FindAllAsync(request.Filter);

                // Each item is mapped with the filter as well, so the filter can shape the mapped
                // DTO as well as choose the rows.
                return new ListDto<CourierPackageDto>(request.Filter.Page, request.Filter.PageSize, total)
                {
                    Items = documents.Select(x => CourierPackageMapper.MapToDto(x, request.Filter)).ToList()
                };
            }
        }
    }

    /// <summary>
    /// 
    /// </summary>
    public class CourierPrepareBoxCommand : UserRequest<Unit>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="id"></param>
        public CourierPrepareBoxCommand(long id)
        {
            Id = id;
        }

        /// <summary>
        /// 
        /// </summary>
        public long Id { get; }
    }

    /// <summary>
    /// 
    /// </summary>
    public class CourierPrepareBoxCommandHandler : IRequestHandler<CourierPrepareBoxCommand>
    {
        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly IEventStore _eventStore;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="mediator"></param>
        /// <param name="factory"></param>
        /// <param name="courierDocumentRepository"></param>
        /// <param name="eventStore"></param>
        public CourierPrepareBoxCommandHandler(IMediator mediator, UnitOfWorkFactory factory, CourierDocumentRepository courierDocumentRepository, IEventStore eventStore)
        {
            _mediator = mediator;
            _factory = factory;
            _courierDocumentRepository = courierDocumentRepository;
            _eventStore = eventStore;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<Unit> Handle(CourierPrepareBoxCommand request, CancellationToken cancellationToken)
        {
            CourierDocument document;
            using (var worker = _factory.Create(false, true))
            {
                // This uses FindByIdAsync, while the label handler loads with LoadAsync.
                document = await _courierDocumentRepository.FindByIdAsync(request.Id);
                if (document.Blocked)
                {
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.DocumentBlocked);
                }

                // This is the same courier dispatch as in the label handler, except that Error is
                // handled explicitly here with the Incorrect_type message.
                switch (document.CourierType)
                {
                    case 0:
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.ThereIsNoCourierDocumentTypeDefined);
                    case Common.Enums.Courier.CourierTypeEnum.Error:
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.Incorrect_type);
                    case Common.Enums.Courier.CourierTypeEnum.Gls:
                        await _mediator.Send(new PrepareGlsBoxCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Dpd:
                        await _mediator.Send(new PrepareDpdBoxCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Ups:
                        await _mediator.Send(new PrepareUpsBoxCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Gel:
                        await _mediator.Send(new PrepareGelBoxCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Torritor:
                        await _mediator.Send(new PrepareTorritorBoxCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Suus:
                        await _mediator.Send(new PrepareSuusBoxCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Inpost:
                        await _mediator.Send(new PrepareInpostBoxCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Dhl:
                        await _mediator.Send(new PrepareDhlBoxCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.PolishPost:
                        await _mediator.Send(new PreparePolishPostBoxCommand(document), cancellationToken);
                        break;
                    case Common.Enums.Courier.CourierTypeEnum.Geis:
                        await _mediator.Send(new PrepareGeisBoxCommand(document), cancellationToken);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // The preparation is committed before the event is written. A failed courier
                // command or commit therefore records no event.
                worker.Complete();
            }

            // ----- EVENTSTORE -----
            using (var eventStoreScope = _eventStore.CreateScope(null))
            {
                // The event goes into a separate event-store scope only after the database work
                // has finished. If Submit fails, the prepared box stays committed and has no
                // event. A new Guid is passed on every call.
                eventStoreScope.AppendEvents(Guid.NewGuid(),
                    new CourierBoxPreparedEvent(document.Id));

                await eventStoreScope.Submit(cancellationToken);
            }
            // ----- EVENTSTORE -----

            return Unit.Value;
        }
    }

    /// <summary>
    /// Refreshes the income status, shipping status, closure dates and advised logistic units
    /// stored on one courier document.
    /// </summary>
    public class CourierUpdateIncomeAndShippingStatusCommand : UserRequest<Unit>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="id"></param>
        public CourierUpdateIncomeAndShippingStatusCommand(long id)
        {
            Id = id;
        }

        /// <summary>
        /// 
        /// </summary>
        public long Id { get; }
    }

    /// <summary>
    /// 
    /// </summary>
    public class CourierUpdateIncomeAndShippingStatusCommandHandler : IRequestHandler<CourierUpdateIncomeAndShippingStatusCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly Repositories.ContainerManagement.LogisticUnitRepository _logisticUnitRepository;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="logisticUnitRepository"></param>
        public CourierUpdateIncomeAndShippingStatusCommandHandler(UnitOfWorkFactory factory, Repositories.ContainerManagement.LogisticUnitRepository logisticUnitRepository)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public async Task<Unit> Handle(CourierUpdateIncomeAndShippingStatusCommand request, CancellationToken cancellationToken)
        {
            CourierDocument document;

            // All reading and every change to the entity happen in this first unit, which is not
            // completed. The changes live only on the in-memory document until the second unit
            // writes it.
            using (var worker = _factory.Create(true, false))
            {
                var entity = await worker.Session.LoadAsync<CourierDocument>(request.Id, cancellationToken);
                document = entity;

                // Only the first delivery document of type Plus whose user comment starts with this
                // document's comment is used. If there is none, the income fields keep their
                // previous values.
                var incomeDocument =
                    worker.Session.Query<DataModel.Deliveries.DeliveryDocument>().FirstOrDefault(x => x.DocumentType == DeliveryDocumentType.Plus && x.UserComment.StartsWith(document.Comment));
                if (incomeDocument != null)
                {
                    // The delivery document's status is stored as its description text, not as the
                    // enum value.
                    document.IncomeStatus = incomeDocument.DocumentStatus.ToDescription();
                    document.IncomeClosureDate = incomeDocument.ClosureDate;
                }

                // Collects the status of every matching shipping document, joined with "/". For
                // example, a first document with description A and a corrected second one with
                // description B give "A/B-Skorygowany". With no matching documents, the string
                // stays empty.
                string status = string.Empty;
                string advisedLogisticUnits = string.Empty;
                // This query is enumerated only by the foreach. Type zero is compared directly,
                // and matching uses the same comment-prefix rule as the delivery lookup.
                var shippingDocumentCollection = worker.Session.Query<DataModel.Shipment.ShippingDocument>()
                    .Where(x => x.DocumentType == 0 && x.UserComment.StartsWith(document.Comment));
                foreach (var shippingDocument in shippingDocumentCollection)
                {
                    string statusDesc = shippingDocument.DocumentStatus.ToDescription();
                    // A corrected document keeps its status in the joined string, with the suffix
                    // added so it can be told apart.
                    if (shippingDocument.IsCorrected)
                    {
                        statusDesc += "-Skorygowany";
                    }

                    // The first description is taken as it is, so the joined string never starts
                    // with a separator.
                    if (string.IsNullOrEmpty(status))
                    {
                        status = statusDesc;
                    }
                    else
                    {
                        status = status + "/" + statusDesc;
                    }

                    // Only non-corrected documents set the closure date, so the last one in
                    // enumeration order wins. If every match is corrected, or none exists, the
                    // previous date remains.
                    if (!shippingDocument.IsCorrected)
                    {
                        document.ShippingClosureDate = shippingDocument.ClosureDate;
                    }

                    // Each position causes its own logistic-unit query, filtered to that
                    // position's material. PageSize int.MaxValue makes all matches come back in a
                    // single page.
                    foreach (var posShipDocuent in shippingDocument.Positions)
                    {
                        var exp = await _logisticUnitRepository.FindAllAsync(new ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto()
                        {
                            IncludeAllMaterials = false,
                            Materials = new List<long>() { posShipDocuent.Material.Id },
                            PageSize = int.MaxValue
                        });

                        foreach (var logisticUnit in exp)
                        {
                            // Jeśli partia zaczyna się od komentarza nagłówka lp całym komentarzu nagłówka
                            if (!string.IsNullOrEmpty(logisticUnit.Lot.Number) &&
                                logisticUnit.Lot.Number.StartsWith(document.Comment))
                            {
                                // Each entry is "unit reference - place reference" followed by a
                                // space, so the text ends with a trailing space, for example "LU1
                                // - P1 LU2 - P2 ". A unit is appended once for each position that
                                // carries its material, so the same unit can appear more than
                                // once.
                                advisedLogisticUnits = advisedLogisticUnits + logisticUnit.Reference + " - " + logisticUnit.Place.Reference + " ";
                            }
                        }
                    }
                }

                // Both fields are always overwritten. When no shipping document matches, they
                // become empty strings, even if they held values before.
                document.ShippingStatus = status;
                document.AdvicedLogisticUnits = advisedLogisticUnits;
            }

            // A second unit writes the document that was changed in the first one. `UpdateAsync`
            // followed by `Complete()` is what actually saves the income and shipping values
            // gathered above.
            using (var worker = _factory.Create(false, true))
            {
                await worker.Session.UpdateAsync(document, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }
    }

    /// <summary>
    /// 
    /// </summary>
    public class CreateCourierDocumentCommand : UserRequest<long>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="courierDocumentDto"></param>
        public CreateCourierDocumentCommand(CourierDocumentDto courierDocumentDto)
        {
            // The DTO holds the data for the new courier document, and the command's result is a
            // long.
            CourierDocumentDto = courierDocumentDto;
        }

        /// <summary>
        /// 
        /// </summary>
        public CourierDocumentDto CourierDocumentDto { get; set; }
    }
}
