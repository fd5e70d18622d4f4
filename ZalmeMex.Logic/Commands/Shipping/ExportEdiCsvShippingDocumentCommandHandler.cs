/*
 * Builds an EDI CSV export of one shipping document and returns its lines. The handler loads the
 * document by id inside a unit of work and copies its number, closure date, recipient data and
 * logistic unit reference into a header object. It then adds one line item per document position
 * and hands the result to EdiCsvConverter to produce the lines.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.EdiCsv;
using ZalmeMex.Logic.Helpers.EdiCsv.Model;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ExportEdiCsvShippingDocumentCommandHandler : IRequestHandler<ExportEdiCsvShippingDocumentCommand, string[]>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public ExportEdiCsvShippingDocumentCommandHandler(UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        public async Task<string[]> Handle(ExportEdiCsvShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            // Everything below, including reading the recipient, positions and materials, runs
            // inside this unit of work; it is disposed only after the export lines are built.
            using (_factory.Create(true, false))
            {
                var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
 
                // Slashes are removed from the number, so "A/12/3" becomes "A123". Date and time
                // are null when the document has no closure date. The warehouse code is null when
                // no logistic unit feature is set.
                var dokument = new Dokument
                {
                    Identyfikator = "PWNG",
                    NumerDokumentu1 = document.Number.Replace("/",""),
                    NumerDokumentu2 = document.ExternalDocumentNumber,
                    Data = document.ClosureDate?.ToString("yyyyMMdd"),
                    Godzina = document.ClosureDate?.ToString("HHHmmss"),
                    NumerKontrahenta = document.Recipient.Reference,
                    NazwaKontrahenta = document.Recipient.NameLine1,
                    Ulica = document.Recipient.Address.Street,
                    ImieINazwisko = document.Recipient.PersonOnDocuments,
                    KodPocztowy = document.Recipient.Address.PostalCode,
                    KodMagazunuLubNrNaczepy = document.LogisticUnitFeature?.Reference,
                    Miasto = document.Recipient.Address.City,
                    Pozycje = new System.Collections.Generic.List<PozycjaDokumentu>()
                };

                // Positions are numbered from 1 in the order the collection enumerates them: 1, 2,
                // 3, and so on.
                var index = 1;
                foreach (var position in document.Positions)
                {
                    dokument.Pozycje.Add(new PozycjaDokumentu()
                    {
                        Identyfikator = "PWLN",
                        Index = (index++).ToString(),
                        KodMagazynu = document.LogisticUnitFeature?.Reference,
                        Ilosc = position.Quantity.GetValueOrDefault().ToString("0.##"),
                        JednostkaMiary = position.MeasurementUnit.Name,
                        KodTowaru = position.Material.Reference,
                        NumerDokumentu = document.Number.Replace("/",""),
                    });
                }
                
                // The converter's lines are the handler's result.
                return EdiCsvConverter.ExportDokument(dokument);
            }
        }
    }
}
