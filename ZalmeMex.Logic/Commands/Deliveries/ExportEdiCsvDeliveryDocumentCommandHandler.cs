/*
 * Builds an EDI CSV export of one delivery document. The document is found by number or the call
 * fails. A Dokument header is filled from the document and its supplier. Each position's items are
 * grouped by FeatureReference, and each group becomes one line. EdiCsvConverter turns the result
 * into strings. Nothing is modified and Complete is never called.
 */
namespace ZalmeMex.Logic.Commands.Deliveries
{
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Helpers.EdiCsv;
    using Helpers.EdiCsv.Model;
    using Infrastructure.DataAccess.Hibernate;
    using MediatR;
    using NHibernate.Linq;
    using Repositories.Deliveries;

    public class ExportEdiCsvDeliveryDocumentCommandHandler : IRequestHandler<ExportEdiCsvDeliveryDocumentCommand, string[]>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;

        public ExportEdiCsvDeliveryDocumentCommandHandler(UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
        }

        public async Task<string[]> Handle(ExportEdiCsvDeliveryDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true, false))
            {
                var document = await _deliveryDocumentRepository.FindByNumberOrFailAsync(request.DocumentNumber);
                // Every "/" is stripped from the number here and in each line, so "PZ/12/5"
                // becomes "PZ125". A null ClosureDate leaves both Data and Godzina null.
                var dok = new Dokument()
                {
                    Identyfikator = "PZNG",
                    NumerDokumentu1 = document.Number.Replace("/", ""),
                    NumerDokumentu2 = document.ExternalDocumentNumber,
                    Data = document.ClosureDate?.ToString("yyyyMMdd"),
                    Godzina = document.ClosureDate?.ToString("HHHmmss"),
                    NumerKontrahenta = document.Supplier.Reference,
                    NazwaKontrahenta = document.Supplier.NameLine1,
                    Ulica = document.Supplier.Address.Street,
                    ImieINazwisko = document.Supplier.PersonOnDocuments,
                    KodPocztowy = document.Supplier.Address.PostalCode,
                    Miasto = document.Supplier.Address.City,
                    Pozycje = new System.Collections.Generic.List<PozycjaDokumentu>()

                };
                // idx counts lines from 1 across all positions without restarting. Two positions
                // with two groups each give indexes 1 to 4.
                var idx = 1;
                foreach (var deliveryDocumentPosition in document.Positions)
                {
                    // One query is issued per position. Each FeatureReference group supplies
                    // KodMagazynu, and its quantities are summed and formatted with "0.##". For
                    // example, 2.5 plus 1.5 gives "4", and 1.25 plus 0.5 gives "1.75".
                    var list = worker.Session.Query<DataModel.Deliveries.DeliveryPositionItem>().Where(x => x.DeliveryDocumentPosition == deliveryDocumentPosition)
                        .GroupBy(g=>g.FeatureReference);
                    foreach (var g in list)

                    {
                        dok.Pozycje.Add(new PozycjaDokumentu()
                        {
                            Identyfikator = "PZLN",
                            Index = idx++.ToString(),
                            KodMagazynu = g.Key,
                            Ilosc = g.Sum(x=>x.Quantity).ToString("0.##"),
                            JednostkaMiary = deliveryDocumentPosition.MeasurementUnit.Name,
                            KodTowaru = deliveryDocumentPosition.Material.Reference,
                            NumerDokumentu = document.Number.Replace("/", "")
                        });
                    }
                }

                return EdiCsvConverter.ExportDokument(dok);
            }
        }
    }
}
