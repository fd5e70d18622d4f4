/*
 * Imports courier documents from one semicolon-separated record and returns them as DTOs. Handle
 * pairs each field with a fixed header name by position, splits the COLLI field into packages of
 * five values each, and then, in one unit of work, creates one courier document per package, all
 * sharing the record's delivery date, recipient address and reference. With several packages the
 * document numbers get a position suffix, and each package takes its document's number as its
 * reference. toIsoCountry turns the record's country code into the two-letter code used for the
 * country lookup.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Documents;

namespace ZalmeMex.Logic.Commands.Courier
{
    /// <summary>
    /// Data holds one record whose fields appear in the order of the handler's header list.
    /// </summary>
    public class ImportCourierDocumentsCommand : UserRequest<IList<CourierDocumentDto>>
    {
        public ImportCourierDocumentsCommand(String data)
        {
            this.Data = data;
        }
        public String Data { get; set; }
    }

    public class ImportCourierDocumentsCommandHandler
        : IRequestHandler<ImportCourierDocumentsCommand, IList<CourierDocumentDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly CountryRepository _countryRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly CourierPackageRepository _courierPackageRepository;
        public ImportCourierDocumentsCommandHandler(
            UnitOfWorkFactory factory,
            CourierDocumentRepository courierDocumentRepository,
            CountryRepository countryRepository,
            DocumentNumberRepository documentNumberRepository,
            CourierPackageRepository courierPackageRepository)
        {
            _factory = factory;
            _courierDocumentRepository = courierDocumentRepository;
            _countryRepository = countryRepository;
            _documentNumberRepository = documentNumberRepository;
            _courierPackageRepository = courierPackageRepository;
        }

        public async Task<IList<CourierDocumentDto>> Handle(ImportCourierDocumentsCommand request, CancellationToken cancellationToken)
        {
            // Field names in record order; a field's position decides which name it gets. A record
            // with more fields than the 40 names fails with an index error, and a shorter one
            // fails later when a needed name such as COLLI is missing from the dictionary.
            string[] headerMapping = { "VNUMMER", "AVKZ", "VNAME", "VNAME2", "VSTRASSE", "VLAND", "VPLZ", "VORT", "VDATUM", "VREFERENZ", "ENAME1", "ENAME2", "ESTRASSE", "ELAND", "EPLZ", "EORT",
                "COLLIANZAHL", "PODKZ", "SERVICE", "SONDERLEISTUNG", "FP", "GB", "NACHNAHME", "VSCHECK", "FRANKATUR", "INFO", "INFO1", "INFOINTERN", "SVSWERT", "VALWERT", "FIX",
                "ODATUM", "OZEIT", "TIMEDEF", "TELAVIS", "RUECKRUF", "COLLI", "ATYPE", "ABTCOLLI", "EMAIL" };

            // No quoting is handled: every semicolon starts a new field.
            String[] line = request.Data.Split(';');

            var dic = new Dictionary<String, String>();
            for (int i = 0; i < line.Length; i++)
            {
                dic.Add(headerMapping[i], line[i]);
            }

            var listDocument = new List<CourierDocumentDto>();
            var listPackage = new List<CourierPackage>();

            // COLLI lists package values separated by '|' in groups of five: reference, weight,
            // length, height, width, parsed with the current culture's number format. Length,
            // height and width are divided by 100, so R1|2.5|120|40|30 gives reference R1, weight
            // 2.5, length 1.2, height 0.4 and width 0.3; an empty first value gives a null
            // reference. The value count must be a multiple of five.
            var packageData = dic["COLLI"].Split('|');
            for (int i = 0; i < packageData.Length; i += 5)
            {
                listPackage.Add(new CourierPackage()
                {
                    Reference = packageData[i].Length > 0 ? packageData[i] : null,
                    Weight = Convert.ToDecimal(packageData[i + 1]),
                    Length = Convert.ToDecimal(packageData[i + 2]) / 100,
                    Height = Convert.ToDecimal(packageData[i + 3]) / 100,
                    Width = Convert.ToDecimal(packageData[i + 4]) / 100
                });
            }

            using (var worker = _factory.Create())
            {
                // Each package becomes its own document; record-level fields are copied into every
                // one.
                for (int i = 0; i < listPackage.Count; i++)
                {
                    // VDATUM is read as day, month and year separated by dots; the country comes
                    // from ELAND via toIsoCountry, and ENAME1 fills both the name and the contact
                    // person. The document number definition for the courier document type is
                    // looked up again on every iteration.
                    var document = new CourierDocument()
                    {
                        Packages = new System.Collections.ObjectModel.Collection<CourierPackage>(),
                        DocumentNumber = _documentNumberRepository.FindOfType(DocumentType.CourierDocuments, null),
                        DateAdded = System.DateTime.Now,
                        PlannedDeliveryDate = new DateTime(Convert.ToInt32(dic["VDATUM"].Split('.')[2]), Convert.ToInt32(dic["VDATUM"].Split('.')[1]), Convert.ToInt32(dic["VDATUM"].Split('.')[0])),
                        ShippingAddress = new ShippingAddress()
                        {
                            Name = dic["ENAME1"],
                            Street = dic["ESTRASSE"],
                            Country = await _countryRepository.FindByIsoAlfaReferenceAsync(this.toIsoCountry(dic["ELAND"])),
                            PostalCode = dic["EPLZ"],
                            City = dic["EORT"],
                            PhoneNumber = dic["TELAVIS"],
                            Email = dic["EMAIL"],
                            ContactPerson = dic["ENAME1"]
                        },
                        Number = dic["VREFERENZ"]
                    };

                    // With one package per document, the averages are simply that package's own
                    // dimensions.
                    document.AvgWeight = listPackage[i].Weight;
                    document.AvgLength = listPackage[i].Length;
                    document.AvgHeight = listPackage[i].Height;
                    document.AvgWidth = listPackage[i].Width;

                    // Several packages give numbers of the form reference#position#count, e.g.
                    // reference X with 3 packages yields X#1#3, X#2#3 and X#3#3; a single package
                    // keeps the plain reference.
                    if (listPackage.Count > 1)
                    {
                        document.Number = string.Format("{0}#{1}#{2}", dic["VREFERENZ"], i + 1, listPackage.Count);
                    }

                    // The package's parsed reference is overwritten with the document number.
                    listPackage[i].Reference = document.Number;

                    document.Packages.Add(listPackage[i]);

                    // Order matters: address first, then the document that refers to it, then the
                    // package once its CourierDocument is set.
                    await worker.Session.SaveAsync(document.ShippingAddress, cancellationToken);
                    await _courierDocumentRepository.SaveAsync(document, cancellationToken);

                    listPackage[i].CourierDocument = document;

                    await _courierPackageRepository.SaveAsync(listPackage[i], cancellationToken);

                    // The returned DTOs are mapped from the entities just saved, with FetchAll set
                    // to false.
                    listDocument.Add(CourierDocumentMapper.MapToDto(document, new ServiceInterfaces.CourierService.CourierDocumentFilterDto() { FetchAll = false }));
                }

                // Complete runs once after the whole loop, so all documents of the record share
                // one unit of work.
                worker.Complete();
            }

            return listDocument;
        }

        /// <summary>
        /// Maps the record's short country codes to two-letter codes, e.g. D to DE and CH to CH;
        /// both CG and MNE map to ME. Any code not listed, including null, returns an empty string.
        /// </summary>
        private string toIsoCountry(String code) {
            string IsoCountry = "";
            if (code == "A")
            {
                IsoCountry = "AT";
            }
            else if (code == "AL")
            {
                IsoCountry = "AL";
            }
            else if (code == "AND")
            {
                IsoCountry = "AD";
            }
            else if (code == "B")
            {
                IsoCountry = "BE";
            }
            else if (code == "BG")
            {
                IsoCountry = "BG";
            }
            else if (code == "BIH")
            {
                IsoCountry = "BA";
            }
            else if (code == "CG")
            {
                IsoCountry = "ME";
            }
            else if (code == "CH")
            {
                IsoCountry = "CH";
            }
            else if (code == "CZ")
            {
                IsoCountry = "CZ";
            }
            else if (code == "D")
            {
                IsoCountry = "DE";
            }
            else if (code == "DK")
            {
                IsoCountry = "DK";
            }
            else if (code == "E")
            {
                IsoCountry = "ES";
            }
            else if (code == "EST")
            {
                IsoCountry = "EE";
            }
            else if (code == "F")
            {
                IsoCountry = "FR";
            }
            else if (code == "FIN")
            {
                IsoCountry = "FI";
            }
            else if (code == "FL")
            {
                IsoCountry = "LI";
            }
            else if (code == "GB")
            {
                IsoCountry = "GB";
            }
            else if (code == "H")
            {
                IsoCountry = "HU";
            }
            else if (code == "HR")
            {
                IsoCountry = "HR";
            }
            else if (code == "I")
            {
                IsoCountry = "IT";
            }
            else if (code == "IRL")
            {
                IsoCountry = "IE";
            }
            else if (code == "KOS")
            {
                IsoCountry = "XK";
            }
            else if (code == "L")
            {
                IsoCountry = "LU";
            }
            else if (code == "LT")
            {
                IsoCountry = "LT";
            }
            else if (code == "LV")
            {
                IsoCountry = "LV";
            }
            else if (code == "MD")
            {
                IsoCountry = "MD";
            }
            else if (code == "MK")
            {
                IsoCountry = "MK";
            }
            else if (code == "MNE")
            {
                IsoCountry = "ME";
            }
            else if (code == "N")
            {
                IsoCountry = "NO";
            }
            else if (code == "NL")
            {
                IsoCountry = "NL";
            }
            else if (code == "P")
            {
                IsoCountry = "PT";
            }
            else if (code == "PL")
            {
                IsoCountry = "PL";
            }
            else if (code == "RO")
            {
                IsoCountry = "RO";
            }
            else if (code == "S")
            {
                IsoCountry = "SE";
            }
            else if (code == "SK")
            {
                IsoCountry = "SK";
            }
            else if (code == "SLO")
            {
                IsoCountry = "SI";
            }
            else if (code == "UA")
            {
                IsoCountry = "UA";
            }

            return IsoCountry;
        }
    }
}
