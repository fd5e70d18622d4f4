/*
 * Runs one pass of a file-based EDI CSV exchange for a single owner, using a fixed folder tree
 * under the configured root. Handle stores the request in a field that every folder property and
 * Sync method reads. It then creates missing folders and writes a stock snapshot at most about
 * once a day, gated by a stored timestamp. Next it imports delivery files and then shipping files,
 * moving each file to Success or Error and saving a placeholder document when an import fails.
 * Finally it exports recently closed documents whose export status is New and marks them Success.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Deliveries;
using ZalmeMex.Logic.Commands.LogisticUnits;
using ZalmeMex.Logic.Commands.Shipping;
using ZalmeMex.Logic.Queries.DocumentNumbers;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Commands.EDI
{
    public class SynchronizeEdiCsvCommandHandler : IRequestHandler<SynchronizeEdiCsvCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly DbSettingRepository _dbSettingRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly UserRepository _userRepository;

        /// <summary>
        /// Assigned at the start of Handle; all folder properties read it, so none may be used
        /// before Handle runs, and concurrent Handle calls on one instance would overwrite it.
        /// </summary>
        private SynchronizeEdiCsvCommand _request;

        /// <summary>
        /// Layout: root/Delivery/In with Success and Error subfolders, root/Delivery/Out, the same
        /// for Shipping, and root/Stock.
        /// </summary>
        private string FolderDelivery => Path.Combine(_request.Config.FolderPath, "Delivery");
        private string FolderDeliveryIn => Path.Combine(FolderDelivery, "In");
        private string FolderDeliveryInSuccess => Path.Combine(FolderDeliveryIn, "Success");
        private string FolderDeliveryInError => Path.Combine(FolderDeliveryIn, "Error");
        private string FolderDeliveryOut => Path.Combine(FolderDelivery, "Out");

        private string FolderShipping => Path.Combine(_request.Config.FolderPath, "Shipping");
        private string FolderShippingIn => Path.Combine(FolderShipping, "In");
        private string FolderShippingInSuccess => Path.Combine(FolderShippingIn, "Success");
        private string FolderShippingInError => Path.Combine(FolderShippingIn, "Error");
        private string FolderShippingOut => Path.Combine(FolderShipping, "Out");

        private string FolderStock => Path.Combine(_request.Config.FolderPath, "Stock");

        public SynchronizeEdiCsvCommandHandler(UnitOfWorkFactory factory, IMediator mediator,
            DbSettingRepository dbSettingRepository, DocumentNumberRepository documentNumberRepository, UserRepository userRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _dbSettingRepository = dbSettingRepository;
            _documentNumberRepository = documentNumberRepository;
            _userRepository = userRepository;
        }

        public async Task<Unit> Handle(SynchronizeEdiCsvCommand request, CancellationToken cancellationToken)
        {
            _request = request;
            // Must follow the _request assignment, because the folder paths come from its config.
            EnsureFolderExist();

            using (var worker = _factory.Create(false, true, null))
            {
                var generationTimeSetting = await _dbSettingRepository.FindByNameAsync(DbSettingEnum.EdiCsvLastStockGenerationDate);
                // Parsed with the invariant culture, matching the format written back below.
                var lastGenerationTime = DateTime.Parse(generationTimeSetting.Value, CultureInfo.InvariantCulture);

                // Both gates must pass: more than 20 hours since the last snapshot, and the
                // current time past today's configured time. Example: with 06:00 configured and a
                // snapshot yesterday at 06:05, a run today at 03:00 is 20h55m later but before
                // 06:00, so it is skipped. A run at 06:01 qualifies even though it is less than 24
                // hours later.
                if (DateTime.Now.AddHours(-20) > lastGenerationTime)
                {
                    if (DateTime.Now > new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, request.Config.StockGenerationTime.Hour,
                        request.Config.StockGenerationTime.Minute, request.Config.StockGenerationTime.Second))
                    {
                        await SyncStockOut();

                        // Updated only after the export returns. If SyncStockOut throws, the
                        // timestamp stays old, the exception leaves Handle, and none of the
                        // imports or exports below run.
                        generationTimeSetting.Value = DateTime.Now.ToString(CultureInfo.InvariantCulture);
                        await _dbSettingRepository.UpdateAsync(generationTimeSetting, cancellationToken);
                    }
                }

                // Commits the timestamp update. Each import and export below opens its own unit of
                // work.
                worker.Complete();
            }

            // Imports run before exports, and deliveries run before shipping in both phases.
            await SyncDeliveryIn();
            await SyncShippingIn();

            await SyncDeliveryOut();
            await SyncShippingOut();

            return Unit.Value;
        }

        private void EnsureFolderExist()
        {
            if (!Directory.Exists(_request.Config.FolderPath))
            {
                Directory.CreateDirectory(_request.Config.FolderPath);
            }

            if (!Directory.Exists(FolderDeliveryIn))
            {
                Directory.CreateDirectory(FolderDeliveryIn);
            }

            if (!Directory.Exists(FolderDeliveryInSuccess))
            {
                Directory.CreateDirectory(FolderDeliveryInSuccess);
            }

            if (!Directory.Exists(FolderDeliveryInError))
            {
                Directory.CreateDirectory(FolderDeliveryInError);
            }

            if (!Directory.Exists(FolderDeliveryOut))
            {
                Directory.CreateDirectory(FolderDeliveryOut);
            }

            if (!Directory.Exists(FolderShipping))
            {
                Directory.CreateDirectory(FolderShipping);
            }

            if (!Directory.Exists(FolderShippingIn))
            {
                Directory.CreateDirectory(FolderShippingIn);
            }

            if (!Directory.Exists(FolderShippingInSuccess))
            {
                Directory.CreateDirectory(FolderShippingInSuccess);
            }

            if (!Directory.Exists(FolderShippingInError))
            {
                Directory.CreateDirectory(FolderShippingInError);
            }
            if (!Directory.Exists(FolderShippingOut))
            {
                Directory.CreateDirectory(FolderShippingOut);
            }

            if (!Directory.Exists(FolderStock))
            {
                Directory.CreateDirectory(FolderStock);
            }
        }

        private async Task SyncStockOut()
        {
            var lines = await _mediator.Send(new ExportLogisticUnitsToEdiCsvCommand(_request.Config.OwnerReference));

            // The name is local time to the second, so two snapshots within the same second would
            // overwrite each other.
            File.WriteAllLines(Path.Combine(FolderStock, $"{DateTime.Now:yyyy-MM-dd HHmmss}.csv"),
                lines);
        }

        private async Task SyncDeliveryIn()
        {
            // Not recursive, so files already moved into Success or Error are not picked up again.
            var files = Directory.GetFiles(FolderDeliveryIn);

            foreach (var file in files)
            {
                // Read with the platform default encoding, before the try, so a read failure
                // leaves Handle instead of moving the file to Error.
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);

                try
                {
                    await _mediator.Send(new ImportEdiCsvDeliveryDocumentCommand(_request.Config.OwnerReference, lines, _request.Config.UseExternalNumber));
                    // The move happens only after the import returns. A GUID and .csv are appended
                    // so repeated names never collide, e.g. a.csv becomes a.csv plus a GUID plus
                    // .csv.
                    File.Move(file, Path.Combine(FolderDeliveryInSuccess, Path.GetFileName(file) + Guid.NewGuid() + ".csv"));
                }
                catch (Exception e)
                {
                    File.Move(file, Path.Combine(FolderDeliveryInError, Path.GetFileName(file) + Guid.NewGuid() + ".csv"));

                    // Saved in a separate unit of work so the failure shows up as a delivery
                    // document whose ErrorMessage holds the file name and exception message. Its
                    // number is "Error/" plus the first five characters of a GUID.
                    using (var worker = _factory.Create(false, true, null))
                    {
                        var doc = new DeliveryDocument
                        {
                            Number = "Error/" + Guid.NewGuid().ToString().Substring(0, 5),
                            ErrorMessage = Path.GetFileName(file) + " " + e.Message,
                            DocumentStatus = DocumentStatus.New,
                            DocumentType = DeliveryDocumentType.Delivery,
                            CreateDate = DateTime.Now,
                            PlannedDate = DateTime.Now,
                            IssueDate = DateTime.Now,
                            Creator = await _userRepository.LoadAsync(_request.User.Id),
                            DocumentNumber = await _documentNumberRepository.FindOfTypeAsync(DocumentType.DeliveryDocument),
                            Source = DocumentSource.Manual
                        };
                        await worker.Session.SaveAsync(doc);
                        worker.Complete();
                    }
                }
            }
        }

        private async Task SyncShippingIn()
        {
            var files = Directory.GetFiles(FolderShippingIn);
            foreach (var file in files)
            {
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                // Looked up for each file before the import, so one number value is passed to the
                // import command and reused as the prefix of the error placeholder.
                var documentNumber = await _documentNumberRepository.FindOfTypeAsync(DocumentType.ShippingDocument);
                var number = await _mediator.Send(new DocumentNumberValueQuery(documentNumber.Id));
                try
                {
                    await _mediator.Send(new ImportEdiCsvShippingDocumentCommand(number, _request.Config.OwnerReference, lines, _request.Config.UseExternalNumber));
                    File.Move(file, Path.Combine(FolderShippingInSuccess, Path.GetFileName(file) + Guid.NewGuid() + ".csv"));
                }
                catch (Exception e)
                {
                    File.Move(file, Path.Combine(FolderShippingInError, Path.GetFileName(file) + Guid.NewGuid() + ".csv"));

                    using (var worker = _factory.Create(false, true, null))
                    {
                        // Unlike the delivery placeholder, this one starts with the looked-up
                        // number and is marked Imported.
                        var doc = new ShippingDocument
                        {
                            Number = number + "/Error/" + Guid.NewGuid().ToString().Substring(0, 5),
                            ErrorMessage = Path.GetFileName(file) + " " + e.Message,
                            DocumentType = ShippingDocumentType.Shipping,
                            DocumentStatus = DocumentStatus.New,
                            CreateDate = DateTime.Now,
                            PlannedDate = DateTime.Now,
                            IssueDate = DateTime.Now,
                            Creator = await _userRepository.LoadAsync(_request.User.Id),
                            DocumentNumber = documentNumber,
                            Source = DocumentSource.Imported
                        };
                        await worker.Session.SaveAsync(doc);
                        worker.Complete();
                    }
                }
            }
        }

        private async Task SyncDeliveryOut()
        {
            using (var worker = _factory.Create(false, true, null))
            {
                // Selects this owner's documents closed within the last 30 days whose export is
                // still New. The query runs when the foreach enumerates it.
                var deliveryDocuments = worker.Session.Query<DeliveryDocument>()
                    .Where(x => x.ClosureDate > DateTime.Now.AddDays(-30) && x.Owner.Reference == _request.Config.OwnerReference && x.DeliveryDocumentExport.Status == DocumentExportStatus.New);

                foreach (var deliveryDocument in deliveryDocuments)
                {
                    // Any failure for one document is swallowed, so the rest still export. The
                    // failed document keeps status New and is tried again on later runs while it
                    // is within the 30-day window.
                    try
                    {
                        var lines = await _mediator.Send(new ExportEdiCsvDeliveryDocumentCommand(deliveryDocument.Number));
                        // Slashes are stripped for the file name, e.g. D/12/5 gives D125.csv. An
                        // external number takes priority, e.g. 777 gives PZ777.csv. An existing
                        // file with the same name is overwritten.
                        string name = deliveryDocument.Number.Replace("/", "");
                        if (!string.IsNullOrEmpty(deliveryDocument.ExternalDocumentNumber))
                        {
                            name = "PZ" + deliveryDocument.ExternalDocumentNumber;
                        }

                        File.WriteAllLines(Path.Combine(FolderDeliveryOut, name + ".csv"), lines);

                        deliveryDocument.DeliveryDocumentExport.Status = DocumentExportStatus.Success;
                        await worker.Session.UpdateAsync(deliveryDocument.DeliveryDocumentExport);
                    }
                    catch (Exception)
                    {
                    }
                }

                // Commits the Success status of every document exported in this loop together.
                worker.Complete();
            }
        }

        private async Task SyncShippingOut()
        {
            using (var worker = _factory.Create(false, true, null))
            {
                var shippingDocuments = worker.Session.Query<ShippingDocument>()
                    .Where(x => x.ClosureDate > DateTime.Now.AddDays(-30) && x.Owner.Reference == _request.Config.OwnerReference && x.ShippingDocumentExport.Status == DocumentExportStatus.New);

                foreach (var shippingDocument in shippingDocuments)
                {
                    try
                    {
                        // Unlike deliveries, the shipping export is requested by Id rather than by
                        // Number.
                        var lines = await _mediator.Send(new ExportEdiCsvShippingDocumentCommand(shippingDocument.Id));
                        string filename = shippingDocument.Number.Replace("/", "");

                        if (!string.IsNullOrEmpty(shippingDocument.ExternalDocumentNumber))
                        {
                            // Same naming rule as deliveries, but with a WZ prefix when an
                            // external number is present.
                            filename = "WZ" + shippingDocument.ExternalDocumentNumber;
                        }
                        File.WriteAllLines(Path.Combine(FolderShippingOut, filename + ".csv"), lines);

                        shippingDocument.ShippingDocumentExport.Status = DocumentExportStatus.Success;
                        await worker.Session.UpdateAsync(shippingDocument.ShippingDocumentExport);
                    }
                    catch (Exception)
                    {
                    }
                }

                // Commits all Success status updates from this loop.
                worker.Complete();
            }
        }
    }
}
