/*
 * Builds and sends a stock report mail. The handler asks the mediator for every material and
 * logistic unit of the configured warehouses, copies them into flat MaterialMail and
 * LogisticUnitMail rows, and works out order and surplus quantities per material. Config flags
 * decide which of up to four CSV attachments are written with CsvHelper, using the ClassMap types
 * below for column order and headers. The mail then goes out either through a stored template,
 * whose [CONTENT] placeholder is replaced, or directly with the plain body; that body is the empty
 * messageBody, so the report is carried by the attachments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CsvHelper;
using CsvHelper.Configuration;
using MediatR;
using ZalmeMex.DataModel.Mail;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Queries.LogisticUnits;
using ZalmeMex.Logic.Queries.Materials;
using ZalmeMex.Logic.Repositories.Mail;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Common.Helpers;
using System.Globalization;
using ZalmeMex.Resources;
using System.Net.Mail;

namespace ZalmeMex.Logic.Commands.Mail
{
    public class MailSendStockCommandHandler : IRequestHandler<MailSendStockCommand>
    {
        private readonly IMediator _mediator;
        private readonly MailTemplateRepository _mailTemplateRepository;
        private readonly UnitOfWorkFactory _factory;

        public MailSendStockCommandHandler(
            IMediator mediator,
            MailTemplateRepository mailTemplateRepository,
            UnitOfWorkFactory factory)
        {
            _mediator = mediator;
            _mailTemplateRepository = mailTemplateRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(MailSendStockCommand request, CancellationToken cancellationToken)
        {
            // PageSize int.MaxValue asks for every matching item in one page; warehouse
            // quantities, open order quantities and reservations are requested along with the
            // materials.
            var materials = (await _mediator.Send(
                new MaterialsQuery(new MaterialFilterDto
                {
                    FetchQuantityAllWarehouses = request.Config.UseAllWarehouses,
                    FetchQuantityWarehouses = request.Config.Warehouses.ToLongList(),
                    FetchInOrders = true,
                    FetchReservations = true,
                    PageSize = int.MaxValue
                }), cancellationToken)).Items;
            // The same warehouse selection as the material query, so both lists describe the same
            // stock.
            var logisticUnits = (await _mediator.Send(
                new LogisticUnitsQuery(new LogisticUnitFilterDto
                {
                    IncludeAllWarehouses = request.Config.UseAllWarehouses,
                    Warehouses = request.Config.Warehouses.ToLongList(),
                    PageSize = int.MaxValue
                }), cancellationToken)).Items;

            // messageBody is never assigned again, so with a template [CONTENT] is replaced by an
            // empty string and without one the body is empty.
            var messageBody = string.Empty;

            var attachments = new List<Attachment>();

            var unitMailItems = new List<LogisticUnitMail>();

            foreach (var logisticUnit in logisticUnits)
            {
                var item = new LogisticUnitMail
                {
                    Reference = logisticUnit.Reference,
                    Quantity = logisticUnit.Quantity ?? default(decimal),
                    LotNumber = logisticUnit.Lot?.Number,
                    LotDate = logisticUnit.Lot?.Time,
                    LotExpirationDate = logisticUnit.Lot?.ExpirationTime,
                    MaterialName = logisticUnit.Material.Name,
                    MaterialReference = logisticUnit.Material.Reference,
                    MaterialExternalReference = logisticUnit.Material.ExternalReference,
                };

                unitMailItems.Add(item);
            }

            var materialMailItems = new List<MaterialMail>();
            foreach (var material in materials)
            {
                var item = new MaterialMail
                {
                    Reference = material.Reference,
                    ExternalReference = material.ExternalReference,
                    Name = material.Name,
                    Quantity = material.QuantityInWarehouse ?? default(decimal),
                    MinQuantity = material.MinQuantity,
                    MaxQuantity = material.MaxQuantity
                };

                // OrderQuantity is set only when stock is below the minimum, e.g. minimum 10 and
                // stock 4 give 6. A null stock counts as zero, so the whole minimum is ordered.
                if (material.MinQuantity != null && material.MinQuantity - item.Quantity > default(decimal))
                {
                    item.OrderQuantity = material.MinQuantity - item.Quantity;
                }

                // Surplus uses the nullable QuantityInWarehouse, not item.Quantity: null stock
                // makes the difference null, the comparison false and no surplus is set. Example:
                // stock 15 and maximum 12 give a surplus of 3.
                if (material.MaxQuantity != null && material.QuantityInWarehouse - material.MaxQuantity > default(decimal))
                {
                    item.SurplusQuantity = material.QuantityInWarehouse - material.MaxQuantity;
                }

                materialMailItems.Add(item);
            }

            // Each flag adds its own attachment independently, so one mail can carry all four
            // files.
            if (request.Config.AttachStock)
            {
                await AddMaterialAttachment(request, materialMailItems, attachments, "stock.csv");
            }
                
            if (request.Config.AttachMinStock)
            {
                // Only rows with a positive OrderQuantity go into this file; a null OrderQuantity
                // compares as false and is left out.
                await AddMaterialAttachment(request, materialMailItems.Where(x => x.OrderQuantity > default(decimal)).ToList(), attachments, "order-stock.csv");
            }

            if (request.Config.AttachMaxStock)
            {
                // Same filter on SurplusQuantity, so materials at or below their maximum are left
                // out.
                await AddMaterialAttachment(request, materialMailItems.Where(x => x.SurplusQuantity > default(decimal)).ToList(), attachments, "surplus-stock.csv");
            }

            if (request.Config.AttachLogisticUnits)
            {
                await AddUnitsAttachment(request, unitMailItems, attachments, "units.csv");
            }

            if (request.Config.MailTemplateId != null)
            {
                // The template is read inside a unit of work created with Create(true), and the
                // mail command is also sent before that unit of work is disposed.
                using (_factory.Create(true))
                {
                    var mailTemplate = (await _mailTemplateRepository.GetAsync(request.Config.MailTemplateId.Value,
                        cancellationToken));
                    // If the template has no [CONTENT] placeholder, Replace leaves the text
                    // unchanged and the template is sent as is.
                    var mailBody = mailTemplate.Template;
                    mailBody = mailBody.Replace("[CONTENT]", messageBody);

                    await _mediator.Send(
                            new MailAlternateSendDbSettingCommand(request.Config.MailAddresses, $"Bradezo WMS - {Captions.Stock}", mailBody)
                            {
                                Attachments = attachments
                            },
                        cancellationToken);
                }
            }
            else
            {
                await _mediator.Send(
                        new MailSendDbSettingCommand(request.Config.MailAddresses, $"Bradezo WMS - {Captions.Stock}", messageBody)
                        {
                            Attachments = attachments
                        },
                    cancellationToken);
            }

            return Unit.Value;
        }

        /// <summary>
        /// Writes the unit rows as CSV into a memory stream and adds it as an Attachment. The
        /// writer and stream stay open here, since disposing the StreamWriter would close ms, which
        /// the Attachment reads when the mail is sent.
        /// </summary>
        private static async Task AddUnitsAttachment(MailSendStockCommand request, 
            List<LogisticUnitMail> logisticUnitMails, List<Attachment> attachments, string fileName)
        {
            var ms = new MemoryStream();
            // UTF8Encoding(true) writes a byte order mark at the start of the file.
            var writer = new StreamWriter(ms, new UTF8Encoding(true));

            // InvariantCulture fixes number and date formatting, so decimals use a dot whatever
            // the server's locale.
            var csv = new CsvWriter(writer, CultureInfo.InvariantCulture, false);

            if (request.Config.ShowExternalReference)
            {
                // The Reference map derives from the base map and adds the material's external
                // reference column.
                csv.Context.RegisterClassMap<LogisticUnitMailMapReference>();
            }
            else
            {
                csv.Context.RegisterClassMap<LogisticUnitMailMap>();
            }

            await csv.WriteRecordsAsync(logisticUnitMails);
            // Flushing pushes the buffered text into ms; without it the attachment could be empty
            // or cut short.
            await writer.FlushAsync();

            // Rewinding makes the Attachment read from the first byte instead of the end of the
            // written data.
            ms.Position = 0;
            var item = new Attachment(ms, fileName);
            attachments.Add(item);
        }

        /// <summary>
        /// Same in-memory CSV pattern as AddUnitsAttachment, for material rows and the material
        /// maps.
        /// </summary>
        private static async Task AddMaterialAttachment(MailSendStockCommand request, 
            List<MaterialMail> materialMailItems, List<Attachment> attachments, 
            string fileName)
        {
            var ms = new MemoryStream();
            var writer = new StreamWriter(ms, new UTF8Encoding(true));

            var csv = new CsvWriter(writer, CultureInfo.InvariantCulture, false);

            if (request.Config.ShowExternalReference)
            {
                csv.Context.RegisterClassMap<MaterialMailMapReference>();
            }
            else
            {
                csv.Context.RegisterClassMap<MaterialMailMap>();
            }

            await csv.WriteRecordsAsync(materialMailItems);
            await writer.FlushAsync();

            ms.Position = 0;
            var item = new Attachment(ms, fileName);
            attachments.Add(item);
        }
    }

    /// <summary>
    /// One CSV row per material; OrderQuantity and SurplusQuantity stay null unless the handler
    /// finds stock below the minimum or above the maximum.
    /// </summary>
    public class MaterialMail
    {
        public string Reference { get; set; }
        public string ExternalReference { get; set; }
        public string Name { get; set; }
        public decimal Quantity { get; set; }
        public decimal? MinQuantity { get; set; }
        public decimal? MaxQuantity { get; set; }
        public decimal? OrderQuantity { get; set; }
        public decimal? SurplusQuantity { get; set; }
    }

    /// <summary>
    /// One CSV row per logistic unit, with its material and lot data copied onto the row.
    /// </summary>
    public class LogisticUnitMail
    {
        public string Reference { get; set; }
        public string MaterialReference { get; set; }
        public string MaterialExternalReference { get; set; }
        public string MaterialName { get; set; }
        public decimal Quantity { get; set; }
        public string LotNumber { get; set; }
        public DateTime? LotDate { get; set; }
        public DateTime? LotExpirationDate { get; set; }
    }

    /// <summary>
    /// Columns are ordered by the explicit Index values and headed by localized Captions resources.
    /// </summary>
    public class LogisticUnitMailMap: ClassMap<LogisticUnitMail>
    {
        public LogisticUnitMailMap()
        {
            // A null caption becomes an empty header instead of a null name.
            Map(m => m.Reference, true).Index(0).Name(Captions.Reference ?? "");
            Map(m => m.MaterialReference, true).Index(1).Name($"{Captions.Material} ({Captions.Reference})");
            Map(m => m.MaterialName, true).Index(3).Name($"{Captions.Material} ({Captions.Name})");
            Map(m => m.Quantity, true).Index(4).Name(Captions.Quantity ?? "");
            Map(m => m.LotNumber, true).Index(5).Name($"{Captions.Lot} ({Captions.Number})");
            Map(m => m.LotDate, true).Index(6).Name($"{Captions.Lot} ({Captions.Date})");
            Map(m => m.LotExpirationDate, true).Index(7).Name($"{Captions.Lot} ({Captions.ExpirationDate})");
        }
    }

    /// <summary>
    /// The base constructor runs first and maps the shared columns; this one then adds
    /// MaterialExternalReference at index 1.
    /// </summary>
    public class LogisticUnitMailMapReference : LogisticUnitMailMap
    {
        public LogisticUnitMailMapReference()
        {
            Map(m => m.MaterialExternalReference, true).Index(1).Name($"{Captions.Material} ({Captions.ExternalReference})");
        }
    }

    /// <summary>
    /// Index 1 is not used here; MaterialMailMapReference fills it with the external reference,
    /// placing that column between reference and name.
    /// </summary>
    public class MaterialMailMap : ClassMap<MaterialMail>
    {

        public MaterialMailMap()
        {
            Map(m => m.Reference, true).Index(0).Name($"{Captions.Material} ({Captions.Reference})");
            Map(m => m.Name, true).Index(2).Name($"{Captions.Material} ({Captions.Name})");
            Map(m => m.Quantity, true).Index(3).Name(Captions.Quantity ?? "");
            Map(m => m.MinQuantity, true).Index(4).Name(Captions.MinimalQuantity ?? "");
            Map(m => m.MaxQuantity, true).Index(5).Name(Captions.MaximalQuantity ?? "");
            // Order and surplus columns are empty for rows where the handler left these values
            // null.
            Map(m => m.OrderQuantity, true).Index(6).Name(Captions.Order_quantity);
            Map(m => m.SurplusQuantity, true).Index(7).Name(Captions.Surplus_quantity);
        }
    }

    public class MaterialMailMapReference : MaterialMailMap
    {

        /// <summary>
        /// Runs after the base map's constructor, so the external reference column is added to the
        /// base columns.
        /// </summary>
        public MaterialMailMapReference()
        {
            Map(m => m.ExternalReference, true).Index(1).Name($"{Captions.Material} ({Captions.ExternalReference})");
        }
    }
}
