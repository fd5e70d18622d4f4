/*
 * Builds a plain-text export of invoices as numbered blocks of KEY=value lines. The handler reads
 * three database settings once and then loads each requested invoice in the given order. For each
 * invoice it appends a block whose NETTO and VAT lines come from GetInvoiceTaxRates, which groups
 * net amounts by tax rate. All of this runs inside one read-only unit of work.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Settings;

namespace ZalmeMex.Logic.Queries.Reports
{
    public class ExportMalaKsiegowoscQuery : UserRequest<string>
    {
        public ExportMalaKsiegowoscQuery(IList<long> invoicesId)
        {
            this.InvoicesId = invoicesId;
        }

        public IList<long> InvoicesId { get; set; }
    }

    public class ExportMalaKsiegowoscQueryHandler : IRequestHandler<ExportMalaKsiegowoscQuery, string>
    {
        private readonly IMediator _mediator;

        private readonly UnitOfWorkFactory _factory;

        private readonly InvoiceRepository _invoiceRepository;

        private readonly DbSettingRepository _dbSettingRepository;
      
        public ExportMalaKsiegowoscQueryHandler(IMediator mediator,UnitOfWorkFactory factory, InvoiceRepository invoiceRepository, DbSettingRepository dbSettingRepository)
        {
            _mediator = mediator;
            _factory = factory;
            _invoiceRepository = invoiceRepository;
            _dbSettingRepository = dbSettingRepository;
         
        }

        public async Task<string> Handle(ExportMalaKsiegowoscQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(readOnly: true))
            {
                // The three settings are read once before the loop, so every block carries the
                // same KONTO, REJESTR and KOLUMNA values. Each setting must exist, because its
                // Value is read without a null check.
                string mkKolumn = _dbSettingRepository.FindByName(DbSettingEnum.MkKolumn).Value;
                string mkKonto = _dbSettingRepository.FindByName(DbSettingEnum.MkKonto).Value;
                string mkRejestr = _dbSettingRepository.FindByName(DbSettingEnum.MkRejestr).Value;

                // "#.00" always prints two decimals, omits a zero integer part and adds no
                // thousands separator. With InvariantCulture it gives 1234.5 -> "1234.50", 0.5 ->
                // ".50" and 0 -> ".00".
                string currencyFormat = "#.00";
                // An empty InvoicesId list returns an empty string.
                string result = string.Empty;

                // Blocks are numbered from 1 in the order the ids were supplied.
                int i = 1;

                foreach (var invoiceId in request.InvoicesId)
                {
                    // The invoice and its Recipient are used without null checks, so each id must
                    // resolve to an invoice that has a recipient.
                    Invoice invoice = await _invoiceRepository.FindByIdAsync(invoiceId);

                    result += $"[Dokument {i++}]";

                    result += Environment.NewLine;

                    result += $"TYP=Dokument księgowy";

                    result += Environment.NewLine;

                    result += $"KONTRAHENT={invoice.Recipient.Reference}";

                    result += Environment.NewLine;

                    result += $"NUMER DOKUMENTU={invoice.Number}";

                    result += Environment.NewLine;

                    // Day and month are zero-padded to two digits; the invariant culture makes the
                    // separator a slash whatever the server locale is.
                    result += $"DATA={invoice.IssueTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)}";

                    result += Environment.NewLine;

                    result += $"OPIS=Sprzedaż towarów";

                    result += Environment.NewLine;

                    result += $"KONTO={mkKonto}";

                    result += Environment.NewLine;

                    result += $"REJESTR={mkRejestr}";

                    result += Environment.NewLine;

                    result += $"KOLUMNA={mkKolumn}";

                    result += Environment.NewLine;

                    // One NETTO/VAT pair is written per distinct tax rate, not per invoice
                    // position.
                    foreach (var invoiceTaxRate in GetInvoiceTaxRates(invoice))
                    {
                        // The rate is multiplied by 100 and formatted "00": 0.23 -> "23", 0.05 ->
                        // "05", 0 -> "00".
                        result += $"NETTO-{invoiceTaxRate.Key * 100:00}={invoiceTaxRate.Value.ToString(currencyFormat, CultureInfo.InvariantCulture)}";

                        result += Environment.NewLine;

                        // VAT is computed from the grouped net sum rather than summed per
                        // position. For example, rate 0.23 with net 100 gives VAT-23=23.00.
                        result += $"VAT-{invoiceTaxRate.Key * 100:00}={(invoiceTaxRate.Key * invoiceTaxRate.Value).ToString(currencyFormat, CultureInfo.InvariantCulture)}";

                        result += Environment.NewLine;
                    }

                    // A null GrossValue leaves the line as "KWOTA=" with nothing after the sign;
                    // the amount is not derived from the NETTO and VAT lines.
                    result += $"KWOTA={(invoice.GrossValue.HasValue ? invoice.GrossValue.Value.ToString(currencyFormat, CultureInfo.InvariantCulture) : string.Empty)}";

                    result += Environment.NewLine;

                    result += $"KOREKTA=nie";

                    result += Environment.NewLine;

                    // The same IssueTime feeds both DATA and DATA OTRZYMANIA.
                    result += $"DATA OTRZYMANIA={invoice.IssueTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)}";

                    result += Environment.NewLine;

                    result += $"KONTRAHENT-NAZWA PELNA={invoice.Recipient.NameLine1} {invoice.Recipient.NameLine2}";

                    result += Environment.NewLine;

                    // With no Address, the street, city and postal code lines are still written,
                    // with empty values.
                    result += $"KONTRAHENT-ULICA={(invoice.Recipient.Address != null ? invoice.Recipient.Address.Street : string.Empty)}";

                    result += Environment.NewLine;

                    result += $"KONTRAHENT-MIEJSCOWOSC={(invoice.Recipient.Address != null ? invoice.Recipient.Address.City : string.Empty)}";

                    result += Environment.NewLine;

                    result += $"KONTRAHENT-KOD POCZTOWY={(invoice.Recipient.Address != null ? invoice.Recipient.Address.PostalCode : string.Empty)}";

                    result += Environment.NewLine;

                    // With no CompanyDetail, the NIP line is written with an empty value.
                    result += $"KONTRAHENT-NIP={(invoice.Recipient.CompanyDetail != null ? invoice.Recipient.CompanyDetail.Nip : string.Empty)}";

                    result += Environment.NewLine;

                    // The extra line break leaves a blank line between blocks and after the last
                    // one.
                    result += Environment.NewLine;
                }

                return result;
            }
        }

        /// <summary>
        /// Sums NetUnitPrice * Quantity per TaxRate.Value. For example, positions (0.23, 10×2),
        /// (0.23, 5×4) and (0.08, 3×1) give {0.23: 40, 0.08: 3}. Every position must have a
        /// TaxRate, since .Value is read directly.
        /// </summary>
        private Dictionary<decimal, decimal> GetInvoiceTaxRates(Invoice invoice)
        {
            Dictionary<decimal, decimal> dict = new Dictionary<decimal, decimal>();

            foreach (var invoicePosition in invoice.Positions)
            {
                // The branch is needed because += through the indexer on a missing key throws
                // KeyNotFoundException.
                if (dict.ContainsKey(invoicePosition.TaxRate.Value))
                {
                    dict[invoicePosition.TaxRate.Value] += (invoicePosition.NetUnitPrice * invoicePosition.Quantity);
                }
                else
                {
                    dict[invoicePosition.TaxRate.Value] = invoicePosition.NetUnitPrice * invoicePosition.Quantity;
                }
            }

            return dict;
        }
    }
}
