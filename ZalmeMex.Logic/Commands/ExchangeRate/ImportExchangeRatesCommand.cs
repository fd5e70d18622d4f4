/*
 * Imports average exchange rates for every stored currency except the one with symbol "PLN". The
 * handler downloads a text index from the configured NbpAddress and reads each listed file whose
 * name starts with "a" as XML into a DataSet. For each currency it builds a rate from that file's
 * rows, plus the file's publication date and table number. A rate is saved only when none exists
 * yet for the same currency and date, so the import can be rerun. The whole import runs in one
 * unit of work, completed after the last file.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Settings;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.ExchangeRate
{
    public class ImportExchangeRatesCommand : IRequest<Unit>
    {

    }

    public class ImportExchangeRatesCommandHandler : IRequestHandler<ImportExchangeRatesCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CurrencyRepository _currencyRepository;
        private readonly ExchangeRateRepository _exchangeRateRepository;
        private readonly WmsConfig _wmsConfig;

        public ImportExchangeRatesCommandHandler(UnitOfWorkFactory factory,
            CurrencyRepository currencyRepository,
            ExchangeRateRepository exchangeRateRepository,
            WmsConfig wmsConfig)
        {
            _wmsConfig = wmsConfig;
            _factory = factory;
            _currencyRepository = currencyRepository;
            _exchangeRateRepository = exchangeRateRepository;
        }

        public async Task<Unit> Handle(ImportExchangeRatesCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var wc = new WebClient();
                // Split with no arguments breaks the index on whitespace, so empty entries can
                // appear; the StartsWith filter below drops them.
                var lines = wc.DownloadString(_wmsConfig.NbpAddress + "/Kursy/xml/dir.txt").Split();

                var xml = lines.ToList();

                var currencies = _currencyRepository.FindAll().Where(x => x.Symbol != "PLN").ToList();

                foreach (var file in xml.Where(x => x.StartsWith("a")))
                {
                    var ds = new DataSet();
                    // The index lists names without an extension, so ".xml" is appended to build
                    // each file path.
                    ds.ReadXml(_wmsConfig.NbpAddress + "/kursy/xml/" + file + ".xml");

                    foreach (var currency in currencies)
                    {
                        var exchangeRate = new DataModel.Invoices.ExchangeRate
                        {
                            Currency = currency
                        };

                        // The loop walks from the last row to the first and assigns Rate on every
                        // match, so the lowest-index matching row sets the final value.
                        for (var j = ds.Tables[1].Rows.Count - 1; j >= 0; j--)
                        {
                            if (ds.Tables[1].Rows[j]["kod_waluty"].ToString() == currency.Symbol)
                            {
                                var rateText = ds.Tables[1].Rows[j]["kurs_sredni"].ToString();
                                // The source value uses a comma as its decimal mark; swapping in
                                // the invariant separator lets "4,1234" parse as 4.1234.
                                rateText = rateText.Replace(",", CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator);
                                exchangeRate.Rate = decimal.Parse(rateText, NumberStyles.Any, CultureInfo.InvariantCulture);

                            }
                        }

                        // Date and table number come from the first row of the first table, so
                        // every currency read from this file gets the same values.
                        exchangeRate.RateDate = DateTime.Parse(ds.Tables[0].Rows[0]["data_publikacji"].ToString());
                        exchangeRate.Source = ds.Tables[0].Rows[0]["numer_tabeli"].ToString();
                        
                        if(!worker.Session.Query<DataModel.Invoices.ExchangeRate>().Any(x => x.Currency == currency && x.RateDate == exchangeRate.RateDate))
                        {
                            await _exchangeRateRepository.SaveAsync(exchangeRate, cancellationToken);
                        }
                    }
                }
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
