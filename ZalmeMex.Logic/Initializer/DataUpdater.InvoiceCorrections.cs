/*
 * Converts each stored invoice of type InvoiceCorrection whose parent invoice is not Simple into a
 * CorrectionDocument with per-position before and after values, totals, an amount paid and
 * per-tax-rate summaries. Everything runs in one unit of work, with the steps in order for each
 * invoice: build the document, save it, relink existing correction documents of the parent, save
 * the positions, then save the tax-rate rows. The parent is finally flagged as corrected.
 */
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Initializer
{
    public partial class DataUpdater
    {

        private void UpdateInvoiceCorrections()
        {
            // Multiplier used only to flip the sign of the parent's amount paid when the
            // correction's gross difference is not positive.
            var negate = -1;
            // All invoices share this unit of work, so every save and update below goes through
            // the single Complete call after the loop.
            using (var uow = _factory.Create())
            {
                var invoices = uow.Session.Query<Invoice>().Where(x => x.InvoiceType == InvoiceType.InvoiceCorrection).ToList();
                foreach (var invoice in invoices)
                {
                    var parent = invoice.CorrectionTo;
                    // Corrections whose parent is a Simple invoice are skipped and get no
                    // correction document.
                    if (parent.InvoiceType != InvoiceType.Simple)
                    {
                        var correctionDocument = new CorrectionDocument();
                        // The before totals come from the parent invoice; a null parent net or
                        // gross value becomes 0.
                        correctionDocument.NetValueBefore = parent.NetValue ?? 0;
                        correctionDocument.GrossValueBefore = parent.GrossValue ?? 0;
                        correctionDocument.GrossValueBeforeInCurrency = parent.GrossValueInCurrency;
                        correctionDocument.NetValueBeforeInCurrency = parent.NetValueInCurrency;
                        correctionDocument.PaymentTime = invoice.PaymentTime;
                        correctionDocument.ServiceTime = invoice.ServiceTime;
                        correctionDocument.CurrencyExchangeRate = invoice.ExchangeRate ?? 0;
                        correctionDocument.CurrencyExchangeRateDate = invoice.ExchangeRateDate;
                        correctionDocument.PaymentWay = invoice.PaymentWay;
                        correctionDocument.IssueDate = invoice.IssueTime;
                        correctionDocument.DocumentType = CorrectionDocumentType.Simple;
                        // The after totals start at zero and each position adds its
                        // after-minus-before difference to them.
                        correctionDocument.NetValue = 0;
                        correctionDocument.GrossValue = 0;
                        correctionDocument.NetValueInCurrency = 0;
                        correctionDocument.GrossValueInCurrency = 0;


                        correctionDocument.Receiver = invoice.Receiver;
                        correctionDocument.Recipient = invoice.Recipient;
                        correctionDocument.Currency = invoice.Currency;
                        // The new document points at the parent invoice, not at the correction
                        // invoice it is built from.
                        correctionDocument.Invoice = parent;
                        correctionDocument.SplitPayment = invoice.SplitPayment;
                        correctionDocument.UserComment = invoice.UserComment;
                        correctionDocument.DocumentNumber = invoice.DocumentNumber;
                        correctionDocument.Number = invoice.Number;
                        correctionDocument.Creator = invoice.Creator;

                        var brisirovka = false;
                        // A correction invoice without positions gets every parent position added
                        // to its own collection, and brisirovka then forces each copied quantity
                        // to 0. Example: a parent with two positions worth 100 net in total yields
                        // two zero-quantity positions and a document NetValue of -100.
                        if (!invoice.Positions.Any())
                        {
                            brisirovka = true;
                            foreach (InvoicePosition invoicePosition in parent.Positions)
                            {
                                invoice.Positions.Add(invoicePosition);
                            }
                        }

                        var positions = new List<CorrectionDocumentPosition>();
                        foreach (var position in invoice.Positions)
                        {
                            var correctionPosition = new CorrectionDocumentPosition()
                            {
                                Material = position.Material,
                                ServiceItem = position.ServiceItem,
                                CorrectionDocument = correctionDocument,
                                DiscountPercent = position.DiscountPercent,
                                MeasurementUnit = position.MeasurementUnit,
                                UserComment = position.UserComment,
                                TaxRate = position.TaxRate,
                                NetUnitPrice = position.NetUnitPrice,
                                NetUnitPriceInCurrency = position.NetUnitPriceInCurrency,
                                Quantity = position.Quantity
                            };
                            if (brisirovka)
                            {
                                correctionPosition.Quantity = 0;
                            }

                            // The matching parent position is found by Material id when the
                            // position has a material, otherwise by ServiceItem id; only the first
                            // match is used.
                            var posBefore = position.Material != null
                             ? parent.Positions.FirstOrDefault(x => x.Material != null && x.Material.Id == position.Material.Id)
                             : parent.Positions.FirstOrDefault(x => x.ServiceItem != null && x.ServiceItem.Id == position.ServiceItem.Id);

                            if (posBefore == null)
                            {
                                // With no match, the placeholder has zero quantity and prices and
                                // no tax rate, so the before amounts add nothing and TaxRateBefore
                                // stays null.
                                posBefore = new InvoicePosition() { Quantity = 0, NetUnitPriceInCurrency = 0, NetUnitPrice = 0, DiscountPercent = 0 };
                            }


                            correctionPosition.TaxRateBefore = posBefore.TaxRate;
                            correctionPosition.QuantityBefore = posBefore.Quantity;
                            correctionPosition.NetUnitPriceBeforeDiscount = posBefore.NetUnitPriceBeforeDiscount;
                            correctionPosition.NetUnitPriceBefore = posBefore.NetUnitPrice;
                            correctionPosition.NetUnitPriceBeforeInCurrency = posBefore.NetUnitPriceInCurrency;
                            // The discount percent is taken from the parent position, replacing
                            // the one copied from the correction position above.
                            correctionPosition.DiscountPercent = posBefore.DiscountPercent;
                            correctionPosition.MeasurementUnit = position.MeasurementUnit;
                            correctionPosition.NetUnitPriceBeforeDiscount = posBefore.NetUnitPriceBeforeDiscount;
                            correctionPosition.TaxRate = position.TaxRate;

                            var quantityAfter = brisirovka ? 0 : position.Quantity;
                            // Each total adds after amount minus before amount. Example: before 2
                            // at 10, after 3 at 10 gives NetValue += 30 - 20 = 10; with a rate
                            // value of 0.23 on both, GrossValue += 36.9 - 24.6 = 12.3. A before
                            // position with no tax rate counts as rate 0.
                            correctionDocument.NetValue += quantityAfter * position.NetUnitPrice - posBefore.Quantity * posBefore.NetUnitPrice;
                            correctionDocument.NetValueInCurrency += quantityAfter * position.NetUnitPriceInCurrency - posBefore.Quantity * posBefore.NetUnitPriceInCurrency;

                            correctionDocument.GrossValue += quantityAfter * position.NetUnitPrice * (position.TaxRate.Value + 1) - (posBefore.Quantity * posBefore.NetUnitPrice * ((posBefore.TaxRate?.Value ?? 0) + 1));
                            correctionDocument.GrossValueInCurrency += quantityAfter * position.NetUnitPriceInCurrency * (position.TaxRate.Value + 1) - (posBefore.Quantity * posBefore.NetUnitPriceInCurrency * ((posBefore.TaxRate?.Value ?? 0) + 1));
                            positions.Add(correctionPosition);

                            // The amount paid is recomputed after every position, so the value
                            // after the last position is the one kept. If the parent is fully
                            // paid, the correction's amount paid equals its own gross difference.
                            // Otherwise a gross of zero or less takes the parent's amount paid
                            // negated, and a positive gross takes it unchanged.
                            if (parent.GrossValue == parent.AmountPaid)
                            {
                                correctionDocument.AmountPaid = correctionDocument.GrossValue;
                            }
                            else
                            {
                                if (correctionDocument.GrossValue <= 0)
                                {
                                    correctionDocument.AmountPaid = parent.AmountPaid * negate;
                                }
                                else
                                {
                                    correctionDocument.AmountPaid = parent.AmountPaid;
                                }
                            }
                        }
                        // The document is saved before the positions are attached to it. The
                        // positions are saved one by one afterwards.
                        uow.Session.Save(correctionDocument);

                        // Every correction document the query returns for the same parent has its
                        // CorrectionInvoice set to the new document.
                        var CorrectionInvoices = uow.Session.Query<CorrectionDocument>().Where(x => x.Invoice == parent).ToList();
                        if (CorrectionInvoices.Any())
                        {
                            foreach (var item in CorrectionInvoices)
                            {
                                item.CorrectionInvoice = correctionDocument;

                                uow.Session.Update(item);
                            }
                        }

                        correctionDocument.Positions = positions;

                        foreach (var item in correctionDocument.Positions)
                        {
                            uow.Session.Save(item);
                        }

                        // The tax rates involved are the union of the correction positions' rates
                        // and the parent positions' non-null rates. This is what makes an old
                        // rate's bucket exist when a position moved away from it.
                        var invoicenetallpos = invoice.Positions.Select(x => x.TaxRate).Distinct().ToList();
                        var netrate = parent.Positions.Where(x => x.TaxRate != null).Select(x => x.TaxRate).Distinct().ToList();

                        var allPositionOut = invoicenetallpos.Concat(netrate).Distinct().ToList();


                        var ratesByCorrection = new List<InvoiceTaxRate>();
                        foreach (var taxRate in allPositionOut)
                        {
                            // Each rate is loaded again from the session by id; a rate not found
                            // there gets no summary row.
                            var item = uow.Session.Query<TaxRate>().FirstOrDefault(x => x.Id == taxRate.Id);

                            if (item != null)
                            {
                                // One summary row per tax rate, starting at zero, which the loop
                                // below fills from the correction positions.
                                var itemRates = new InvoiceTaxRate()
                                {
                                    NetValue = 0,
                                    NetValueInCurrency = 0,
                                    TaxValue = 0,
                                    TaxValueInCurrency = 0,
                                    GrossValue = 0,
                                    GrossValueInCurrency = 0,
                                    TaxRate = item,
                                    CorrectionDocument = correctionDocument
                                };
                                ratesByCorrection.Add(itemRates);
                            }
                        }


                        foreach (var rate in ratesByCorrection)
                        {
                            // Each position adds to the bucket of its new tax rate. The three
                            // branches differ only in what they subtract.
                            foreach (var pos in correctionDocument.Positions.Where(x => x.TaxRate?.Id == rate.TaxRate.Id))
                            {
                                // TaxRateBefore is null only when no parent position matched, so
                                // the full after amount is added.
                                if (pos.TaxRateBefore == null)
                                {
                                    rate.NetValue += pos.NetUnitPrice.Value * pos.Quantity.Value;
                                    rate.TaxValue += pos.NetUnitPrice.Value * pos.Quantity.Value * rate.TaxRate.Value;
                                    rate.NetValueInCurrency += pos.NetUnitPriceInCurrency.Value * pos.Quantity.Value;
                                    rate.TaxValueInCurrency += pos.NetUnitPriceInCurrency.Value * pos.Quantity.Value * pos.TaxRate.Value;
                                }
                                else if (pos.TaxRateBefore.Id == pos.TaxRate.Id)
                                {
                                    // When the rate is unchanged, the bucket gets the difference.
                                    // Example: 3 at 10 after and 2 at 10 before at rate 0.23 give
                                    // net +10 and tax +2.3.
                                    rate.NetValue += ((pos.NetUnitPrice.Value * pos.Quantity.Value) - (pos.NetUnitPriceBefore * pos.QuantityBefore));
                                    rate.TaxValue += ((pos.NetUnitPrice.Value * pos.Quantity.Value * rate.TaxRate.Value) - (pos.NetUnitPriceBefore * pos.QuantityBefore * pos.TaxRateBefore.Value));
                                    rate.NetValueInCurrency += ((pos.NetUnitPriceInCurrency.Value * pos.Quantity.Value) - (pos.NetUnitPriceBeforeInCurrency * pos.QuantityBefore));
                                    rate.TaxValueInCurrency += ((pos.NetUnitPriceInCurrency.Value * pos.Quantity.Value * rate.TaxRate.Value) - (pos.NetUnitPriceBeforeInCurrency * pos.QuantityBefore * pos.TaxRateBefore.Value));
                                }
                                else
                                {
                                    // When the rate changed, the full after amount goes to the new
                                    // rate's bucket, and the block below removes the before amount
                                    // from the old one.
                                    rate.NetValue += pos.NetUnitPrice.Value * pos.Quantity.Value;
                                    rate.TaxValue += pos.NetUnitPrice.Value * pos.Quantity.Value * rate.TaxRate.Value;
                                    rate.NetValueInCurrency += pos.NetUnitPriceInCurrency.Value * pos.Quantity.Value;
                                    rate.TaxValueInCurrency += pos.NetUnitPriceInCurrency.Value * pos.Quantity.Value * pos.TaxRate.Value;
                                }
                                // For a changed rate with a real before id, the before net and tax
                                // amounts are subtracted from the old rate's bucket. Example: 2 at
                                // 10 moved from 0.23 to 0.08 takes 20 net and 4.6 tax off the 0.23
                                // bucket.
                                if (pos.TaxRateBefore != null && pos.TaxRate != null && pos.TaxRateBefore.Id != 0 && pos.TaxRate.Id != pos.TaxRateBefore.Id)
                                {
                                    ratesByCorrection.FirstOrDefault(x => x.TaxRate.Id == pos.TaxRateBefore.Id).NetValue -= pos.NetUnitPriceBefore * pos.QuantityBefore;
                                    ratesByCorrection.FirstOrDefault(x => x.TaxRate.Id == pos.TaxRateBefore.Id).NetValueInCurrency -= pos.NetUnitPriceBeforeInCurrency * pos.QuantityBefore;

                                    ratesByCorrection.FirstOrDefault(x => x.TaxRate.Id == pos.TaxRateBefore.Id).TaxValue -= pos.NetUnitPriceBefore * pos.QuantityBefore * pos.TaxRateBefore.Value;
                                    ratesByCorrection.FirstOrDefault(x => x.TaxRate.Id == pos.TaxRateBefore.Id).TaxValueInCurrency -= pos.NetUnitPriceBeforeInCurrency * pos.QuantityBefore * pos.TaxRateBefore.Value;
                                }
                            }
                        }

                        // The gross of each bucket is its net plus its tax, in both the base
                        // values and the currency values, and only then is the row saved.
                        foreach (var taxRate in ratesByCorrection)
                        {
                            taxRate.GrossValue = taxRate.NetValue + taxRate.TaxValue;

                            taxRate.GrossValueInCurrency = taxRate.NetValueInCurrency + taxRate.TaxValueInCurrency;
                            uow.Session.Save(taxRate);
                        }


                        // The parent is marked as corrected after its correction document and
                        // summaries are saved.
                        parent.IsCorrected = true;
                        uow.Session.Update(parent);
                    }
                }
                // Completed once, after every invoice has been processed.
                uow.Complete();
            }
        }
    }
}
