/*
 * Turns the text lines of an EDI CSV file into one delivery document of type Document, with one
 * position per parsed line, all inside a single unit of work. EdiCsvConverter parses the lines
 * into one record. Its fields feed the supplier lookup or creation, the dates, the numbers and the
 * positions. The sequence value is read before the document is built and is passed to
 * SequenceHelper only after every position has been saved. Every failure is rewrapped in the
 * catch, and Complete runs only when the try block finishes.
 */
namespace ZalmeMex.Logic.Commands.Deliveries
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using DataModel.Common;
    using DataModel.Deliveries;
    using Common.Exceptions;
    using Helpers.Documents;
    using Helpers.EdiCsv;
    using Infrastructure.DataAccess.Hibernate;
    using MediatR;
    using Queries.DocumentNumbers;
    using Repositories.Common;
    using Repositories.Deliveries;
    using Repositories.Documents;
    using Repositories.Materials;
    using Repositories.Users;
    using ZalmeMex.Resources;

    /// <summary>
    /// Creates one delivery document, with its positions, from an imported CSV file, adding the
    /// supplier when it is not yet known.
    /// </summary>
    public class ImportEdiCsvDeliveryDocumentCommandHandler : IRequestHandler<ImportEdiCsvDeliveryDocumentCommand, Unit>
    {
        /// <summary>
        /// Supplies the unit of work whose Session saves every new entity and whose Complete
        /// commits them together.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        /// <summary>
        /// Used twice: for the supplier named in the file and for the optional owner named in the
        /// request.
        /// </summary>
        private readonly SupplierRepository _supplierRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly UserRepository _userRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly TaxRateRepository _taxRateRepository;
        /// <summary>
        /// Receives the document number sequence and the value read from it, once everything has
        /// been saved.
        /// </summary>
        private readonly SequenceHelper _sequenceHelper;

        public ImportEdiCsvDeliveryDocumentCommandHandler(UnitOfWorkFactory factory, 
            IMediator mediator, 
            SupplierRepository supplierRepository, 
            DocumentNumberRepository documentNumberRepository, 
            UserRepository userRepository, 
            MeasurementUnitRepository measurementUnitRepository, 
            MaterialRepository materialRepository, 
            TaxRateRepository taxRateRepository,
            SequenceHelper sequenceHelper)
        {
            _factory = factory;
            _mediator = mediator;
            _supplierRepository = supplierRepository;
            _documentNumberRepository = documentNumberRepository;
            _userRepository = userRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _materialRepository = materialRepository;
            _taxRateRepository = taxRateRepository;
            _sequenceHelper = sequenceHelper;
        }

        /// <summary>
        /// Returns Unit once the unit of work has completed. The WmsExceptions thrown here for a
        /// missing unit or material are caught as well and rethrown with the same message, so
        /// callers see a single exception type whatever failed.
        /// </summary>
        public async Task<Unit> Handle(ImportEdiCsvDeliveryDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                try
                {
                    // Any failure from here on, including a parse error, is rethrown as a
                    // WmsException carrying only the original message; Complete is then never
                    // reached, so nothing is committed.
                    var przyjecie = EdiCsvConverter.ImportDokument(request.Lines);

                    var supplier = await _supplierRepository.FindByReferenceAsync(przyjecie.NumerKontrahenta, false, cancellationToken);
                    // An unknown supplier reference creates a new supplier, with its address and
                    // contact details taken from the file.
                    if (supplier == null)
                    {
                        var address = new Address()
                        {
                            City = przyjecie.Miasto,
                            PostalCode = przyjecie.KodPocztowy,
                            Street = przyjecie.Ulica,

                        };
                        // The address and the company details are saved before the supplier so
                        // that the new supplier can reference both.
                        worker.Session.Save(address);
                        var companyDetail = new CompanyDetail()
                        {
                            Phone = przyjecie.NumerTelefonu
                        };
                        worker.Session.Save(companyDetail);
                        // The file's contractor number fills both Reference and ExternalReference
                        // of the new supplier.
                        supplier = new Supplier()
                        {
                            Reference = przyjecie.NumerKontrahenta,
                            NameLine1 = przyjecie.NazwaKontrahenta,
                            PersonOnDocuments = przyjecie.ImieINazwisko,
                            ExternalReference = przyjecie.NumerKontrahenta,
                            Address = address,
                            CompanyDetail = companyDetail
                        };
                        worker.Session.Save(supplier);
                    }

                    Supplier owner = null;
                    // With an empty owner reference no lookup is made and the document has no
                    // owner.
                    if (!string.IsNullOrEmpty(request.OwnerReference))
                    {
                        // Unlike the file's supplier, a missing owner is not created here; the
                        // lookup result is assigned as it is returned.
                        owner = await _supplierRepository.FindByReferenceAsync(request.OwnerReference, false, cancellationToken);
                    }

                    // The file date must be exactly yyyyMMdd, for example "20240315"; it becomes
                    // both the planned date and the issue date.
                    var plannedDate = DateTime.ParseExact(przyjecie.Data, "yyyyMMdd", null);

                    // Every imported document gets its own export record in status New, saved
                    // before the document that points to it.
                    var deliveryDocumentExport = new DeliveryDocumentExport()
                    {
                        Status = Common.Enums.Document.DocumentExportStatus.New
                    };
                    worker.Session.Save(deliveryDocumentExport);
                   
                    // The next sequence value is read even when the external number is used.
                    var documentNumber = _documentNumberRepository.FindOfType(Common.Enums.Document.DocumentType.Document);
                    // Asks the mediator for a value of this sequence; it becomes the document
                    // Number unless UseExternalNumber is set.
                    var number = await _mediator.Send(new DocumentNumberValueQuery(documentNumber.Id), cancellationToken);

                    // Example: with UseExternalNumber true and NumerDokumentu1 "FV/1", both Number
                    // and ExternalDocumentNumber become "FV/1". With it false, Number takes the
                    // sequence value while ExternalDocumentNumber still keeps "FV/1".
                    var deliveryDocument = new DeliveryDocument()
                    {
                        Supplier = supplier,
                        Number = request.UseExternalNumber ? przyjecie.NumerDokumentu1 : number,
                        CreateDate = DateTime.Now,
                        Source = Common.Enums.Document.DocumentSource.Manually,
                        DocumentStatus = Common.Enums.Document.DocumentStatus.None,
                        DocumentType = Common.Enums.Delivery.DeliveryDocumentType.Document,
                        PlannedDate = plannedDate,
                        IssueDate = plannedDate,
                        Owner = owner,
                        Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken),
                        ExternalDocumentNumber = przyjecie.NumerDokumentu1,
                        DeliveryDocumentExport = deliveryDocumentExport,
                        UserComment = przyjecie.PoleDodatkowe2,
                        DocumentNumber = documentNumber
                    };

                    // Saved before the loop so that every position can reference the document.
                    worker.Session.Save(deliveryDocument);

                    // A file with no positions still produces a saved document with no positions,
                    // because the loop simply does not run.
                    foreach (var pozycjaWydania in przyjecie.Pozycje)
                    {
                        // A missing unit of measure or material stops the whole import, so no
                        // partial document is saved.
                        var um = _measurementUnitRepository.FindByName(pozycjaWydania.JednostkaMiary);
                        if(um == null)
                            throw new WmsException(string.Format(ErrorMessages.MissingUnitOfMeasureNamed0,pozycjaWydania.JednostkaMiary));
                        // Materials are matched by reference against the file's goods code.
                        var material = await _materialRepository.FindByReferenceAsync(pozycjaWydania.KodTowaru);
                        if(material == null)
                            throw new WmsException(string.Format(ErrorMessages.NoMaterialWithReference0,pozycjaWydania.KodTowaru));
                        // Every imported position gets the tax rate named "23%".
                        var taxRate = _taxRateRepository.FindByName("23%");
                        
                        // PlannedQuantity is parsed with decimal.Parse under the current culture;
                        // a quantity that does not parse throws and ends the whole import.
                        var deliveryDocumentPosition = new DeliveryDocumentPosition()
                        {
                            MeasurementUnit = um,
                            Material = material,
                            DeliveryDocument = deliveryDocument,
                            PlannedQuantity = decimal.Parse(pozycjaWydania.Ilosc),
                            Status = Common.Enums.Delivery.DeliveryDocumentPositionStatus.Waiting,
                            TaxRate = taxRate
                        };

                        worker.Session.Save(deliveryDocumentPosition);
                    }

                    // Runs after all positions are saved, with the sequence value taken earlier.
                    await _sequenceHelper.UpdateSequenceIfOtherThenAsync(documentNumber, number);
                }
                catch (Exception e)
                {
                    // Only the message is carried over; the new WmsException gets neither the
                    // original exception type nor its stack trace.
                    throw new WmsException(e.Message);
                }

                // Reached only when the try block ends without an exception.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
