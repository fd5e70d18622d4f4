/*
 * Imports a shipping document from EDI CSV lines. The lines are parsed into a document model. The
 * handler then finds the recipient by reference, or creates it together with its address, company
 * details and notification settings, and always creates a fresh shipping address. Next it resolves
 * the logistic unit feature from the first line item's warehouse code and saves an export record,
 * the document and one position per line item. Finally it updates the numbering sequence. All of
 * this shares one unit of work. Any failure is rethrown as a WmsException carrying only the
 * message, before Complete is reached.
 */
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Users;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Logic.Helpers.EdiCsv;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using NHibernate.Linq;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ImportEdiCsvShippingDocumentCommandHandler : IRequestHandler<ImportEdiCsvShippingDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;
        private readonly UserRepository _userRepository;
        private readonly SupplierRepository _supplierRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly SequenceHelper _sequenceHelper;


        public ImportEdiCsvShippingDocumentCommandHandler(UnitOfWorkFactory factory, RecipientRepository recipientRepository, UserRepository userRepository, SupplierRepository supplierRepository, DocumentNumberRepository documentNumberRepository, MeasurementUnitRepository measurementUnitRepository, MaterialRepository materialRepository, TaxRateRepository taxRateRepository, SequenceHelper sequenceHelper)
        {
            _factory = factory;
            _recipientRepository = recipientRepository;
            _userRepository = userRepository;
            _supplierRepository = supplierRepository;
            _documentNumberRepository = documentNumberRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _materialRepository = materialRepository;
            _taxRateRepository = taxRateRepository;
            _sequenceHelper = sequenceHelper;

        }

        public async Task<Unit> Handle(ImportEdiCsvShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                try
                {
                    var wydanie = EdiCsvConverter.ImportDokument(request.Lines);

                    var recipient = _recipientRepository.FindByReference(wydanie.NumerKontrahenta);
                    // The country is matched on its ISO alpha code. If none matches, it stays null
                    // and is stored that way on both the recipient and the shipping address.
                    var country = worker.Session.Query<Country>().FirstOrDefault(x => x.IsoAlfaReference == wydanie.KodKraju);
                    if (recipient is null)
                    {
                        // The dependent rows are saved first, so the new recipient can reference
                        // them when it is saved.
                        var notificationSettings = new RecipientNotificationSetting();
                        await worker.Session.SaveAsync(notificationSettings, cancellationToken);
                        var address = new Address
                        {
                            City = wydanie.Miasto,
                            PostalCode = wydanie.KodPocztowy,
                            Street = wydanie.Ulica
                        };
                        await worker.Session.SaveAsync(address, cancellationToken);
                        var companyDetail = new CompanyDetail
                        {
                            Phone = wydanie.NumerTelefonu
                        };
                        await worker.Session.SaveAsync(companyDetail, cancellationToken);
                        recipient = new Recipient()
                        {
                            Reference = wydanie.NumerKontrahenta,
                            NameLine1 = wydanie.NazwaKontrahenta,
                            PersonOnDocuments = wydanie.ImieINazwisko,
                            Country = country,
                            ExternalReference = wydanie.NumerKontrahenta,
                            NotificationSetting = notificationSettings,
                            Address = address,
                            CompanyDetail = companyDetail
                        };
                        await worker.Session.SaveAsync(recipient, cancellationToken);
                    }

                    // A new shipping address is created on every import, even for an existing
                    // recipient, copying the address from the file.
                    var shippingAddress = new ShippingAddress
                    {
                        City = wydanie.Miasto,
                        PostalCode = wydanie.KodPocztowy,
                        ContactPerson = wydanie.ImieINazwisko,
                        Name = wydanie.NazwaKontrahenta,
                        PhoneNumber = wydanie.NumerTelefonu,
                        Country = country,
                        Reference = wydanie.NumerKontrahenta,
                        Street = wydanie.Ulica
                    };

                    await worker.Session.SaveAsync(shippingAddress, cancellationToken);


                    // The warehouse code is read from the first line item only. A file without
                    // line items makes First throw, and the catch below rewraps that error.
                    var feature = worker.Session.Query<LogisticUnitFeature>().FirstOrDefault(x => x.Reference == wydanie.Pozycje.First().KodMagazynu);
                    if (feature is null)
                    {
                        throw new WmsException(string.Format(ErrorMessages.NoFeatureWithReference0, wydanie.Pozycje.First().KodMagazynu));
                    }

                    Supplier owner = null;
                    // If no owner reference is given, the document has no owner.
                    if (!string.IsNullOrEmpty(request.OwnerReference))
                    {
                        owner = await _supplierRepository.FindByReferenceAsync(request.OwnerReference, false, cancellationToken);
                    }
                    
                    // Data2 must be exactly eight digits in year, month, day order. Anything else
                    // throws a FormatException, which the catch turns into a WmsException.
                    var plannedDate = DateTime.ParseExact(wydanie.Data2, "yyyyMMdd",null);

                    var shippingDocumentExport = new ShippingDocumentExport { Status = DocumentExportStatus.New };
                    await worker.Session.SaveAsync(shippingDocumentExport, cancellationToken);

                    // This numbering record is linked to the new document and is also passed to
                    // the sequence update at the end.
                    var documentNumber = await _documentNumberRepository.FindOfTypeAsync(DocumentType.ShippingDocument);

                    var shippingDocument = new ShippingDocument
                    {
                        AllowExpiredMaterials = true,
                        Recipient = recipient,
                        Number = request.UseExternalNumber ? wydanie.NumerDokumentu2 : request.DocumentNumber,
                        CreateDate = DateTime.Now,
                        Source = DocumentSource.Wms,
                        DocumentStatus = DocumentStatus.InProgress,
                        DocumentType = Common.Enums.Shipping.ShippingDocumentType.StandardSupply,
                        PlannedDate = plannedDate,
                        IssueDate = plannedDate,
                        Owner = owner,
                        Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken),
                        LogisticUnitFeature = feature,
                        ExternalDocumentNumber = wydanie.NumerDokumentu2,
                        ShippingDocumentExport = shippingDocumentExport,
                        ShippingAddress = shippingAddress,
                        UserComment = wydanie.PoleDodatkowe2 + wydanie.MetodaDostawyLubNrCiagnika,
                        ExternalOrder = wydanie.PoleDodatkowe7,
                        DocumentNumber = documentNumber
                    };
                    await worker.Session.SaveAsync(shippingDocument, cancellationToken);

                    // Each line item needs a known unit of measure (by name) and a known material
                    // (by reference). One missing lookup aborts the whole import.
                    foreach (var pozycjaWydania in wydanie.Pozycje)
                    {
                        var measurementUnit = _measurementUnitRepository.FindByName(pozycjaWydania.JednostkaMiary);
                        if (measurementUnit is null)
                        {
                            throw new WmsException(string.Format(ErrorMessages.MissingUnitOfMeasureNamed0, pozycjaWydania.JednostkaMiary));
                        }

                        var material = await _materialRepository.FindByReferenceAsync(pozycjaWydania.KodTowaru);
                        if (material is null)
                        {
                            throw new WmsException(string.Format(ErrorMessages.NoMaterialWithReference0, pozycjaWydania.KodTowaru));
                        }

                       
                        // Every position gets the tax rate named "23%". The lookup result is used
                        // as returned.
                        var taxRate = _taxRateRepository.FindByName("23%");
                        var position = new ShippingDocumentPosition
                        {
                            MeasurementUnit = measurementUnit,
                            Material = material,
                            ShippingDocument = shippingDocument,
                            PlannedQuantity = decimal.Parse(pozycjaWydania.Ilosc),
                            Status = Common.Enums.Shipping.ShippingDocumentPositionStatus.NotCompleted,
                            TaxRate = taxRate
                        };

                        await worker.Session.SaveAsync(position, cancellationToken);
                    }
                    
                    // The sequence is updated with the requested number, even when
                    // UseExternalNumber stored the file's number on the document.
                    await _sequenceHelper.UpdateSequenceIfOtherThenAsync(documentNumber, request.DocumentNumber);

                }
                catch (Exception ex)
                {
                    // The WmsExceptions thrown above are rewrapped here too. The caller receives
                    // only the message text, and worker.Complete below is skipped.
                    throw new WmsException(ex.Message);
                }
                // Complete is reached only after every entity above has been saved without error.
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
