/*
 * Brings an existing database up to a later data layout by running a fixed sequence of small
 * steps, each in its own unit of work taken from _factory. The steps either seed rows that are
 * missing (document number counters, entries in the rights tree, mail templates, countries) or
 * fill new currency columns on invoices, shipping documents, corrections, recipients and price
 * groups with values that mean PLN at rate 1. Most steps first look for the row or null column
 * they would write, so a repeated run leaves existing data as it is. Several right blocks look up
 * parents that earlier blocks create, so the order of blocks matters. After the currency fill, the
 * method calls a series of Update* helpers, one more right block and two final helpers.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using NHibernate;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Mail;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Mail;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Initializer
{
    public partial class DataUpdater
    {
        /// <summary>
        /// Takes no arguments and returns nothing. All the state it touches is reached through
        /// _factory, plus _userRepository, which is passed to every RightRepository. Right and
        /// counter blocks call Complete on every pass. Blocks that seed content or fill columns
        /// call Complete only inside the branch that actually wrote something.
        /// </summary>
        public void UpdateDataV2()
        {
            {
                // Rate assigned to PLN invoices in the invoice currency fill further down; that is
                // the only place it is read.
                var defaultExchangeRate = 1;

                // Seeds the counter for DocumentType.WycenaKalkulacyjna when the lookup by type
                // (with null as the second argument) returns null. A repeated run finds this
                // counter and skips the save. The ADT, WKA and FVK counters below follow the same
                // pattern.
                using (var unitOfWorkItem = _factory.Create())
                {
                    // The repository is built from _factory, not from unitOfWorkItem, as are all
                    // repositories in this method.
                    var documentNumberRepository = new DocumentNumberRepository(_factory);
                    var wkNumber = documentNumberRepository.FindOfType(DocumentType.WycenaKalkulacyjna, null);
                    if (wkNumber == null)
                    {
                        // SaveAsync is waited on synchronously. ConfigureAwait(false) keeps the
                        // continuation off any captured synchronization context, which avoids a
                        // deadlock when this blocking wait runs on a thread that has one.
                        // GetAwaiter().GetResult() rethrows the save's own exception rather than
                        // an AggregateException. The new counter starts at Number 0, with yearly
                        // reset on, monthly reset off and LastNumberTime set to the current local
                        // time.
                        documentNumberRepository.SaveAsync(new DocumentNumber
                        {
                            DocumentType = DocumentType.WycenaKalkulacyjna,
                            DocumentName = "WK",
                            ResetMonthly = false,
                            ResetYearly = true,
                            ActualPattern = "[Nazwa]/[Rok]/[Numer]",
                            LastNumberTime = DateTime.Now,
                            Number = 0
                        }).ConfigureAwait(false).GetAwaiter().GetResult();
                    }
                    // Reached whether or not a counter was saved.
                    unitOfWorkItem.Complete();
                }

                // drobne poprawki, dodane r. WorkflowEditTransitDestination, WorkflowErrorCenter
                using (var unitOfWorkItem = _factory.Create())
                {
                    // A fresh RightRepository is built in every block rather than shared across
                    // blocks, so each lookup runs inside the unit of work opened just above it.
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // Only when WorkflowEditTransitDestination is absent is the Workflow parent
                    // looked up and the right added. A repeated run finds the right and writes
                    // nothing.
                    var right = rightRepository.FindByEnum(RightEnum.WorkflowEditTransitDestination);
                    if (right == null)
                    {
                        var parentRight = rightRepository.FindByEnum(RightEnum.Workflow);
                        // This right is later the parent of ServiceWebNetSalesApiLog and
                        // ServiceWebNetSalesApiResend, so this block has to run before that one.
                        AddRight(RightEnum.WorkflowEditTransitDestination, parentRight, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }
                // Same pattern for WorkflowErrorCenter under Workflow. That right is later the
                // parent of ServiceWebView and ServiceWebExecute.
                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    var right = rightRepository.FindByEnum(RightEnum.WorkflowErrorCenter);
                    if (right == null)
                    {
                        var parentRight = rightRepository.FindByEnum(RightEnum.Workflow);
                        AddRight(RightEnum.WorkflowErrorCenter, parentRight, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var documentNumberRepository = new DocumentNumberRepository(_factory);
                    // Seeds the ADT counter for DocumentType.AdministracyjnaKalkulacja with the
                    // same settings as the WK counter.
                    var admNumber = documentNumberRepository.FindOfType(DocumentType.AdministracyjnaKalkulacja, null);
                    if (admNumber == null)
                    {
                        documentNumberRepository.SaveAsync(new DocumentNumber
                        {
                            DocumentType = DocumentType.AdministracyjnaKalkulacja,
                            DocumentName = "ADT",
                            ResetMonthly = false,
                            ResetYearly = true,
                            ActualPattern = "[Nazwa]/[Rok]/[Numer]",
                            LastNumberTime = DateTime.Now,
                            Number = 0
                        }).ConfigureAwait(false).GetAwaiter().GetResult();
                    }
                    unitOfWorkItem.Complete();
                }

                // drobne poprawki, dodane r. importer wersja 2.0
                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // The whole invoice import subtree is gated on its top right. If InvoiceImport
                    // already exists, the InvoiceScheduler and InvoiceFilters checks below are
                    // never reached, even when those children are absent.
                    var right = rightRepository.FindByEnum(RightEnum.InvoiceImport);
                    if (right == null)
                    {
                        var parentRight = rightRepository.FindByEnum(RightEnum.Workflow);
                        // The return value of AddRight is the parent of both children, so
                        // InvoiceImport has to be created first within this block.
                        var invoiceRight = AddRight(RightEnum.InvoiceImport, parentRight, rightRepository);

                        // Each child is still looked up before it is added, so a child that
                        // already exists is not added a second time.
                        if (rightRepository.FindByEnum(RightEnum.InvoiceScheduler) == null)
                        {
                            AddRight(RightEnum.InvoiceScheduler, invoiceRight, rightRepository);
                        }

                        if (rightRepository.FindByEnum(RightEnum.InvoiceFilters) == null)
                        {
                            AddRight(RightEnum.InvoiceFilters, invoiceRight, rightRepository);
                        }
                    }
                    unitOfWorkItem.Complete();
                }

                // drobne poprawki, dodane XML import
                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // Advanced is looked up on every run and used as the parent of both rights
                    // below. Each child is checked on its own, so one can be added on a run where
                    // the other already exists.
                    var right = rightRepository.FindByEnum(RightEnum.Advanced);
                    if (rightRepository.FindByEnum(RightEnum.InvoiceImportS2014XML) == null)
                    {
                        AddRight(RightEnum.InvoiceImportS2014XML, right, rightRepository);
                    }
                    if (rightRepository.FindByEnum(RightEnum.SyncLogCleaning) == null)
                    {
                        AddRight(RightEnum.SyncLogCleaning, right, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                // drobne poprawki, dodane SERVICES WEB
                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // The parent here is WorkflowErrorCenter, which an earlier block adds when it
                    // is missing. The ServiceWeb rights therefore depend on that block having run
                    // first.
                    var right = rightRepository.FindByEnum(RightEnum.WorkflowErrorCenter);
                    if (rightRepository.FindByEnum(RightEnum.ServiceWebView) == null)
                    {
                        AddRight(RightEnum.ServiceWebView, right, rightRepository);
                    }
                    if (rightRepository.FindByEnum(RightEnum.ServiceWebExecute) == null)
                    {
                        AddRight(RightEnum.ServiceWebExecute, right, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                // drobne poprawki, dodane SERVICES WEB
                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // Same pattern, with WorkflowEditTransitDestination (added by an earlier
                    // block) as the parent of the two NetSales API rights.
                    var right = rightRepository.FindByEnum(RightEnum.WorkflowEditTransitDestination);
                    if (rightRepository.FindByEnum(RightEnum.ServiceWebNetSalesApiLog) == null)
                    {
                        AddRight(RightEnum.ServiceWebNetSalesApiLog, right, rightRepository);
                    }
                    if (rightRepository.FindByEnum(RightEnum.ServiceWebNetSalesApiResend) == null)
                    {
                        AddRight(RightEnum.ServiceWebNetSalesApiResend, right, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                // drobne poprawki, dodane r. Service
                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // Administrator is the parent of a three-level subtree built in one pass.
                    // ServiceAdministration goes under Administrator. ServiceWebCommand,
                    // ServiceWebService, ServiceScheduler and ServiceLog go under
                    // ServiceAdministration. ServiceWebServiceEdit goes under ServiceWebService,
                    // and ServiceSchedulerEdit under ServiceScheduler.
                    var right = rightRepository.FindByEnum(RightEnum.Administrator);
                    // Only the top right is checked. Its six descendants are added without their
                    // own lookups, and only on the run that creates ServiceAdministration.
                    if (rightRepository.FindByEnum(RightEnum.ServiceAdministration) == null)
                    {
                        var serviceRight = AddRight(RightEnum.ServiceAdministration, right, rightRepository);
                        // Each AddRight result that is kept in a local becomes the parent of the
                        // next level.
                        AddRight(RightEnum.ServiceWebCommand, serviceRight, rightRepository);
                        var webServiceRight = AddRight(RightEnum.ServiceWebService, serviceRight, rightRepository);
                        AddRight(RightEnum.ServiceWebServiceEdit, webServiceRight, rightRepository);
                        var schedulerRight = AddRight(RightEnum.ServiceScheduler, serviceRight, rightRepository);
                        AddRight(RightEnum.ServiceSchedulerEdit, schedulerRight, rightRepository);
                        AddRight(RightEnum.ServiceLog, serviceRight, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                // drobne poprawki, right do korekty nowej
                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // CorrectionFNew is added under Shipping, which is looked up on every run.
                    var mainRight = rightRepository.FindByEnum(RightEnum.Shipping);
                    if (rightRepository.FindByEnum(RightEnum.CorrectionFNew) == null)
                    {
                        AddRight(RightEnum.CorrectionFNew, mainRight, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                // drobne poprawki, dodane mail
                using (var unitOfWorkItem = _factory.Create())
                {
                    // Seeds the ShippingOrderSent mail template only when no template of that type
                    // exists. Complete is called only on this path, after the save.
                    if (!unitOfWorkItem.Session.Query<MailTemplate>().Any(x => x.MailTemplateType == MailTemplateType.ShippingOrderSent))
                    {
                        string templateContent;
                        // The manifest resource name must match the embedded file's default
                        // namespace plus folder path exactly. GetManifestResourceStream returns
                        // null when no resource has that name, and the StreamReader constructor
                        // then throws ArgumentNullException, which stops the whole method here.
                        using (var templateContentStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ZalmeMex.Logic.Initializer.MailTemplates.ShippingOrderSent.html"))
                        using (var readerContentStream = new StreamReader(templateContentStream, Encoding.UTF8))
                        {
                            // The template body is read in full as UTF-8 text before both streams
                            // are disposed.
                            templateContent = readerContentStream.ReadToEnd();
                        }

                        // Name and Subject get the same fixed text. Template holds the HTML read
                        // above.
                        var templateLog = new MailTemplate()
                        {
                            MailTemplateType = MailTemplateType.ShippingOrderSent,
                            Name = "Zamówienie wysłane",
                            Subject = "Zamówienie wysłane",
                            Template = templateContent
                        };
                        // Session.Save registers the new template with the NHibernate session for
                        // insert.
                        unitOfWorkItem.Session.Save(templateLog);
                        unitOfWorkItem.Complete();
                    }
                }

                // kurier - drobne poprawki, dodane raporty
                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // The courier report subtree is gated on CourierReport. It is added under
                    // Workflow, and its three report children are added under it only on the run
                    // that creates it.
                    if (rightRepository.FindByEnum(RightEnum.CourierReport) == null)
                    {
                        var parentRight = rightRepository.FindByEnum(RightEnum.Workflow);
                        var courierRight = AddRight(RightEnum.CourierReport, parentRight, rightRepository);
                        // The three children are siblings under the courier right returned just
                        // above.
                        AddRight(RightEnum.CourierCompanyReport, courierRight, rightRepository);
                        AddRight(RightEnum.CourierPackageAndPalletReport, courierRight, rightRepository);
                        AddRight(RightEnum.CourierStatisticReport, courierRight, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var documentNumberRepository = new DocumentNumberRepository(_factory);
                    // Seeds the WKA counter for DocumentType.WycenaKalkulacyjnaAdministracyjna.
                    // The local reuses the name wkNumber from the first block but is a separate
                    // lookup in a separate scope.
                    var wkNumber = documentNumberRepository.FindOfType(DocumentType.WycenaKalkulacyjnaAdministracyjna, null);
                    if (wkNumber == null)
                    {
                        documentNumberRepository.SaveAsync(new DocumentNumber
                        {
                            DocumentType = DocumentType.WycenaKalkulacyjnaAdministracyjna,
                            DocumentName = "WKA",
                            ResetMonthly = false,
                            ResetYearly = true,
                            ActualPattern = "[Nazwa]/[Rok]/[Numer]",
                            LastNumberTime = DateTime.Now,
                            Number = 0
                        }).ConfigureAwait(false).GetAwaiter().GetResult();
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // ShippingIssueAdministrative is added under Workflow when absent.
                    var right = rightRepository.FindByEnum(RightEnum.ShippingIssueAdministrative);
                    if (right == null)
                    {
                        var parentRight = rightRepository.FindByEnum(RightEnum.Workflow);
                        AddRight(RightEnum.ShippingIssueAdministrative, parentRight, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // ShippingDocumentEmployeeReportModal goes under Advanced, not Workflow.
                    var right = rightRepository.FindByEnum(RightEnum.ShippingDocumentEmployeeReportModal);
                    if (right == null)
                    {
                        var parentRight = rightRepository.FindByEnum(RightEnum.Advanced);
                        AddRight(RightEnum.ShippingDocumentEmployeeReportModal, parentRight, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // StockTakingProtocolReport is added under Report and becomes the parent of
                    // five stock-taking report rights in the same pass. A later block also places
                    // StockTakingSummaryReport under it, so this block has to run first.
                    var right = rightRepository.FindByEnum(RightEnum.StockTakingProtocolReport);
                    if (right == null)
                    {
                        var parentRight = rightRepository.FindByEnum(RightEnum.Report);
                        var stockTakingRight = AddRight(RightEnum.StockTakingProtocolReport, parentRight, rightRepository);
                        AddRight(RightEnum.StockTakingInventoryReport, stockTakingRight, rightRepository);
                        AddRight(RightEnum.StockTakingInventoryPreviewReport, stockTakingRight, rightRepository);
                        AddRight(RightEnum.StockTakingArchivalReport, stockTakingRight, rightRepository);
                        AddRight(RightEnum.StockTakingArchivalStatisticsReport, stockTakingRight, rightRepository);
                        AddRight(RightEnum.StockTakingArchivalProtocolReport, stockTakingRight, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    var right = rightRepository.FindByEnum(RightEnum.Shipping);
                    // Three Shipping children, each looked up and added separately.
                    if (rightRepository.FindByEnum(RightEnum.ShippingDefinitions) == null)
                    {
                        AddRight(RightEnum.ShippingDefinitions, right, rightRepository);
                    }
                    if (rightRepository.FindByEnum(RightEnum.ShippingStatistics) == null)
                    {
                        AddRight(RightEnum.ShippingStatistics, right, rightRepository);
                    }
                    if (rightRepository.FindByEnum(RightEnum.ShippingDetailedInformation) == null)
                    {
                        AddRight(RightEnum.ShippingDetailedInformation, right, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    var right = rightRepository.FindByEnum(RightEnum.Workflow);
                    // WarehouseCellWeightEmpty goes directly under Workflow.
                    if (rightRepository.FindByEnum(RightEnum.WarehouseCellWeightEmpty) == null)
                    {
                        AddRight(RightEnum.WarehouseCellWeightEmpty, right, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    // Countries are seeded only into an empty table. If even one country exists,
                    // the whole list is skipped, and Complete is not reached.
                    var countryCount = unitOfWorkItem.Session.Query<Country>().Count();
                    if (countryCount == 0)
                    {
                        // 32 countries are saved. Each has a display name, a two-letter ISO 3166-1
                        // alpha-2 code in IsoAlfaReference and an international dialling prefix
                        // with a leading plus.
                        unitOfWorkItem.Session.Save(new Country { Name = "Polska", IsoAlfaReference = "PL", PhonePrefix = "+48" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Austria", IsoAlfaReference = "AT", PhonePrefix = "+43" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Belgia", IsoAlfaReference = "BE", PhonePrefix = "+32" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Chorwacja", IsoAlfaReference = "HR", PhonePrefix = "+385" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Cypr", IsoAlfaReference = "CY", PhonePrefix = "+357" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Czechy", IsoAlfaReference = "CZ", PhonePrefix = "+420" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Dania", IsoAlfaReference = "DK", PhonePrefix = "+45" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Finlandia", IsoAlfaReference = "FI", PhonePrefix = "+358" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Francja", IsoAlfaReference = "FR", PhonePrefix = "+33" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Grecja", IsoAlfaReference = "GR", PhonePrefix = "+30" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Hiszpania", IsoAlfaReference = "ES", PhonePrefix = "+34" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Holandia", IsoAlfaReference = "NL", PhonePrefix = "+31" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Irlandia", IsoAlfaReference = "IE", PhonePrefix = "+353" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Islandia", IsoAlfaReference = "IS", PhonePrefix = "+354" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Litwa", IsoAlfaReference = "LT", PhonePrefix = "+370" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Luksemburg", IsoAlfaReference = "LU", PhonePrefix = "+352" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Łotwa", IsoAlfaReference = "LV", PhonePrefix = "+371" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Malta", IsoAlfaReference = "MT", PhonePrefix = "+356" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Mołdawia", IsoAlfaReference = "MD", PhonePrefix = "+373" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Niemcy", IsoAlfaReference = "DE", PhonePrefix = "+49" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Norwegia", IsoAlfaReference = "NO", PhonePrefix = "+47" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Portugalia", IsoAlfaReference = "PT", PhonePrefix = "+351" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Rosja", IsoAlfaReference = "RU", PhonePrefix = "+7" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Słowacja", IsoAlfaReference = "SK", PhonePrefix = "+421" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Słowenia", IsoAlfaReference = "SI", PhonePrefix = "+386" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Stany Zjednoczone", IsoAlfaReference = "US", PhonePrefix = "+1" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Szwajcaria", IsoAlfaReference = "CH", PhonePrefix = "+41" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Szwecja", IsoAlfaReference = "SE", PhonePrefix = "+46" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Ukraina", IsoAlfaReference = "UA", PhonePrefix = "+380" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Węgry", IsoAlfaReference = "HU", PhonePrefix = "+36" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Wielka Brytania", IsoAlfaReference = "GB", PhonePrefix = "+44" });
                        unitOfWorkItem.Session.Save(new Country { Name = "Włochy", IsoAlfaReference = "IT", PhonePrefix = "+39" });

                        // Reached only on the seeding path, after all 32 saves have been
                        // registered with the session.
                        unitOfWorkItem.Complete();
                    }
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // WorkflowOrder is added under Advanced when absent.
                    var right = rightRepository.FindByEnum(RightEnum.Advanced);
                    if (rightRepository.FindByEnum(RightEnum.WorkflowOrder) == null)
                    {
                        AddRight(RightEnum.WorkflowOrder, right, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // Report is the parent of four rights, each looked up and added on its own.
                    // Any subset of them that is missing gets added on one run.
                    var reportRight = rightRepository.FindByEnum(RightEnum.Report);
                    if (rightRepository.FindByEnum(RightEnum.MagentoApiLog) == null)
                    {
                        AddRight(RightEnum.MagentoApiLog, reportRight, rightRepository);
                    }
                    if (rightRepository.FindByEnum(RightEnum.MagentoInvoices) == null)
                    {
                        AddRight(RightEnum.MagentoInvoices, reportRight, rightRepository);
                    }
                    if (rightRepository.FindByEnum(RightEnum.MagentoOrders) == null)
                    {
                        AddRight(RightEnum.MagentoOrders, reportRight, rightRepository);
                    }
                    if (rightRepository.FindByEnum(RightEnum.PropozycjeFeedXmlLog) == null)
                    {
                        AddRight(RightEnum.PropozycjeFeedXmlLog, reportRight, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // MovementShippingEstimatedCompletionDate goes under Shipping.
                    var right = rightRepository.FindByEnum(RightEnum.Shipping);
                    if (rightRepository.FindByEnum(RightEnum.MovementShippingEstimatedCompletionDate) == null)
                    {
                        AddRight(RightEnum.MovementShippingEstimatedCompletionDate, right, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // Depends on the stock-taking block above, which creates
                    // StockTakingProtocolReport.
                    var right = rightRepository.FindByEnum(RightEnum.StockTakingProtocolReport);
                    if (rightRepository.FindByEnum(RightEnum.StockTakingSummaryReport) == null)
                    {
                        AddRight(RightEnum.StockTakingSummaryReport, right, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // PriceCardStatisticReport goes under Report.
                    var right = rightRepository.FindByEnum(RightEnum.Report);
                    if (rightRepository.FindByEnum(RightEnum.PriceCardStatisticReport) == null)
                    {
                        AddRight(RightEnum.PriceCardStatisticReport, right, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                // SAD - drobne poprawki
                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // The customs document rights form a chain rather than siblings:
                    // CustomsDocument under Administrator, View under CustomsDocument, Edit under
                    // View and Remove under Edit. Only the top of the chain is checked.
                    if (rightRepository.FindByEnum(RightEnum.CustomsDocument) == null)
                    {
                        var parentRight = rightRepository.FindByEnum(RightEnum.Administrator);
                        var customsDocumentRight = AddRight(RightEnum.CustomsDocument, parentRight, rightRepository);
                        var customsDocumentViewRight = AddRight(RightEnum.CustomsDocumentView, customsDocumentRight, rightRepository);
                        // Edit's parent is the View right, not CustomsDocument, which is what
                        // makes the rights a chain.
                        var customsDocumentEditRight = AddRight(RightEnum.CustomsDocumentEdit, customsDocumentViewRight, rightRepository);
                        AddRight(RightEnum.CustomsDocumentRemove, customsDocumentEditRight, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var documentNumberRepository = new DocumentNumberRepository(_factory);
                    // Seeds the FVK counter for DocumentType.CorrectionInvoice with the same
                    // settings as the other counters.
                    var fvkNumber = documentNumberRepository.FindOfType(DocumentType.CorrectionInvoice, null);
                    if (fvkNumber == null)
                    {
                        documentNumberRepository.SaveAsync(new DocumentNumber
                        {
                            DocumentType = DocumentType.CorrectionInvoice,
                            DocumentName = "FVK",
                            ResetMonthly = false,
                            ResetYearly = true,
                            ActualPattern = "[Nazwa]/[Rok]/[Numer]",
                            LastNumberTime = DateTime.Now,
                            Number = 0
                        }).ConfigureAwait(false).GetAwaiter().GetResult();
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // RemoveRight is called on every run without a lookup in this block. How a
                    // right that is already gone is handled is up to RemoveRight.
                    RemoveRight(RightEnum.SystemNoAdditionalDelete, rightRepository);
                    RemoveRight(RightEnum.CriticalChanges, rightRepository);
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // ServiceNetSalesWebOrders is added under Service when absent.
                    var serviceRight = rightRepository.FindByEnum(RightEnum.ServiceNetSalesWebOrders);
                    if (serviceRight == null)
                    {
                        var orderRight = rightRepository.FindByEnum(RightEnum.Service);
                        AddRight(RightEnum.ServiceNetSalesWebOrders, orderRight, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // NetSalesApiLog is removed the same way, on every run.
                    RemoveRight(RightEnum.NetSalesApiLog, rightRepository);
                    unitOfWorkItem.Complete();
                }

                // mail, dodane r. phones
                using (var unitOfWorkItem = _factory.Create())
                {
                    // Seeds the ShippingOrderNew template the same way as ShippingOrderSent, using
                    // one local string as both Name and Subject.
                    if (!unitOfWorkItem.Session.Query<MailTemplate>().Any(x => x.MailTemplateType == MailTemplateType.ShippingOrderNew))
                    {
                        string templateContent;
                        // Same resource rule as above: a name that does not match yields a null
                        // stream, and the reader constructor throws.
                        using (var templateContentStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ZalmeMex.Logic.Initializer.MailTemplates.ShippingOrderNew.html"))
                        using (var readerContentStream = new StreamReader(templateContentStream, Encoding.UTF8))
                        {
                            templateContent = readerContentStream.ReadToEnd();
                        }

                        var templateName = "Nowe zamówienie od odbiorcy";
                        var templateLog = new MailTemplate()
                        {
                            MailTemplateType = MailTemplateType.ShippingOrderNew,
                            Name = templateName,
                            Subject = templateName,
                            Template = templateContent
                        };
                        unitOfWorkItem.Session.Save(templateLog);
                        unitOfWorkItem.Complete();
                    }
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    // Runs only when some invoice still has a null NetValueInCurrency. The list
                    // below selects invoices where both the net and gross in-currency totals are
                    // null.
                    if (unitOfWorkItem.Session.Query<Invoice>().Any(x => x.NetValueInCurrency == null))
                    {
                        // QueryOver with eager Fetch of Positions and Currency loads those
                        // associations together with the invoices. Because a collection is joined,
                        // an invoice with several positions can appear more than once in the list.
                        // Repeated passes simply assign the same values again.
                        var goodInvoices = unitOfWorkItem.Session.QueryOver<Invoice>()
                            .Where(x => x.NetValueInCurrency == null && x.GrossValueInCurrency == null)
                            .Fetch(x => x.Positions).Eager.Fetch(x => x.Currency).Eager.List();

                        foreach (var invoice in goodInvoices)
                        {
                            // The stored totals become the in-currency totals unchanged, which
                            // matches a rate of 1. For example, NetValue 100.00 and GrossValue
                            // 123.00 give NetValueInCurrency 100.00 and GrossValueInCurrency
                            // 123.00.
                            invoice.NetValueInCurrency = invoice.NetValue;
                            invoice.GrossValueInCurrency = invoice.GrossValue;
                            // Only invoices whose currency symbol is PLN get rate 1 and a rate
                            // date equal to IssueTime. Invoices in other currencies keep their
                            // stored rate fields. Reading Symbol requires every matched invoice to
                            // have a Currency.
                            if (invoice.Currency.Symbol == "PLN")
                            {
                                invoice.ExchangeRate = defaultExchangeRate;
                                invoice.ExchangeRateDate = invoice.IssueTime;
                            }
                            // The invoice is updated explicitly before its positions are.
                            unitOfWorkItem.Session.Update(invoice);

                            // Each position's NetUnitPrice is copied into NetUnitPriceInCurrency,
                            // and the position is updated explicitly.
                            foreach (var position in invoice.Positions)
                            {
                                position.NetUnitPriceInCurrency = position.NetUnitPrice;
                                unitOfWorkItem.Session.Update(position);
                            }
                        }
                        unitOfWorkItem.Complete();
                    }
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    // On a database with more than 20000 shipping documents, only documents
                    // without a currency and with PlannedDate on or after a fixed cutoff are
                    // filled. For example, with 25000 documents, older ones without a currency
                    // stay as they are; with 15000 documents, every document without a currency is
                    // filled.
                    var huge = unitOfWorkItem.Session.Query<ShippingDocument>().Count() > 20000;
                    // The query is only composed here. Any and the foreach below each execute it
                    // against the database separately.
                    var shippings = unitOfWorkItem.Session.Query<ShippingDocument>().Where(x => x.Currency == null);
                    if (huge)
                    {
                        // The extra filter narrows the same query object, so Any and the loop both
                        // see the date limit.
                        shippings = shippings.Where(x => x.PlannedDate >= new DateTime(2018, 1, 1));
                    }
                    if (shippings.Any())
                    {
                        // Every affected document gets the PLN currency row. First throws instead
                        // of returning null when no currency has that symbol, which stops the
                        // method here.
                        var currency = unitOfWorkItem.Session.Query<Currency>().First(x => x.Symbol == "PLN");
                        foreach (var shipping in shippings)
                        {
                            // Planned and actual net and gross totals are copied one to one into
                            // their in-currency fields.
                            shipping.PlannedNetValueInCurrency = shipping.PlannedNetValue;
                            shipping.NetValueInCurrency = shipping.NetValue;
                            shipping.PlannedGrossValueInCurrency = shipping.PlannedGrossValue;
                            shipping.GrossValueInCurrency = shipping.GrossValue;
                            shipping.Currency = currency;
                            // Rate 1 with PlannedDate as the rate date marks the copied values as
                            // already in PLN.
                            shipping.CurrencyExchangeRate = 1;
                            shipping.CurrencyExchangeRateDate = shipping.PlannedDate;
                            unitOfWorkItem.Session.Update(shipping);

                            // Each position gets its unit price copied and is updated explicitly,
                            // as in the invoice step.
                            foreach (var position in shipping.Positions)
                            {
                                position.NetUnitPriceInCurrency = position.NetUnitPrice;
                                unitOfWorkItem.Session.Update(position);
                            }
                        }

                        // Reached only when at least one document matched.
                        unitOfWorkItem.Complete();
                    }
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    // Corrections without a currency are filled newest first by Id, at most 20000
                    // per call. For example, 50000 such rows take three calls (20000, 20000, then
                    // 10000), because on each later call the Any check still finds the older rows.
                    if (unitOfWorkItem.Session.Query<CorrectionDocument>().Any(x => x.Currency == null))
                    {
                        // Looked up once, before the loop, and shared by every correction in this
                        // pass.
                        var currency = unitOfWorkItem.Session.Query<Currency>().First(x => x.Symbol == "PLN");
                        var corrections = unitOfWorkItem.Session.Query<CorrectionDocument>().Where(x => x.Currency == null)
                            .OrderByDescending(x => x.Id)
                            .Take(20000);
                        foreach (var correction in corrections)
                        {
                            // The values before correction are copied as well as the planned and
                            // actual totals, so the before and after in-currency figures both sit
                            // at rate 1.
                            correction.PlannedNetValueInCurrency = correction.PlannedNetValue;
                            correction.NetValueInCurrency = correction.NetValue;
                            correction.NetValueBeforeInCurrency = correction.NetValueBefore;
                            correction.PlannedGrossValueInCurrency = correction.PlannedGrossValue;
                            correction.GrossValueInCurrency = correction.GrossValue;
                            correction.GrossValueBeforeInCurrency = correction.GrossValueBefore;
                            correction.Currency = currency;
                            correction.CurrencyExchangeRate = 1;
                            // The rate date is the correction's PlannedDate, as for shipping
                            // documents.
                            correction.CurrencyExchangeRateDate = correction.PlannedDate;
                            unitOfWorkItem.Session.Update(correction);

                            foreach (var position in correction.Positions)
                            {
                                // Both the corrected unit price and the unit price before
                                // correction are copied for each position.
                                position.NetUnitPriceInCurrency = position.NetUnitPrice;
                                position.NetUnitPriceBeforeInCurrency = position.NetUnitPriceBefore;
                                unitOfWorkItem.Session.Update(position);
                            }
                        }
                        unitOfWorkItem.Complete();
                    }
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    // Recipients without a currency are assigned PLN. The PLN row is looked up
                    // only when at least one recipient needs it.
                    if (unitOfWorkItem.Session.Query<Recipient>().Any(x => x.Currency == null))
                    {
                        var currency = unitOfWorkItem.Session.Query<Currency>().First(x => x.Symbol == "PLN");
                        // The filtered query executes once, when the foreach starts.
                        foreach (var recipient in unitOfWorkItem.Session.Query<Recipient>().Where(x => x.Currency == null))
                        {
                            recipient.Currency = currency;
                            unitOfWorkItem.Session.Update(recipient);
                        }
                        unitOfWorkItem.Complete();
                    }
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    // The same fill for PriceGroup.DefaultCurrency, again only when at least one
                    // group lacks it.
                    if (unitOfWorkItem.Session.Query<PriceGroup>().Any(x => x.DefaultCurrency == null))
                    {
                        var currency = unitOfWorkItem.Session.Query<Currency>().First(x => x.Symbol == "PLN");
                        foreach (var priceGroup in unitOfWorkItem.Session.Query<PriceGroup>().Where(x => x.DefaultCurrency == null))
                        {
                            priceGroup.DefaultCurrency = currency;
                            unitOfWorkItem.Session.Update(priceGroup);
                        }
                        unitOfWorkItem.Complete();
                    }
                }

                using (var unitOfWorkItem = _factory.Create())
                {
                    // If no currency is flagged as default, PLN becomes the default. An existing
                    // default of any symbol is left as it is.
                    if (!unitOfWorkItem.Session.Query<Currency>().Any(x => x.IsDefault))
                    {
                        var currency = unitOfWorkItem.Session.Query<Currency>().First(x => x.Symbol == "PLN");
                        // Only this one row changes. Currencies other than PLN are not touched.
                        currency.IsDefault = true;
                        unitOfWorkItem.Session.Update(currency);
                        unitOfWorkItem.Complete();
                    }
                }

                // The Update* helpers run after every currency fill above, in the order shown, and
                // outside any unit of work opened in this method.
                UpdateInvoiceDefinitions();
                UpdateShippingDefinitions();
                UpdateDeliveryDefinitions();
                UpdateProductionDefinitions();
                UpdateCourierDefinitions();
                UpdateCorrectionDefinitions();
                UpdateMovementDefinitions();

                // The issue-date helpers run after all seven definition helpers.
                UpdateShippingIssueDate();
                UpdateDeliveryIssueDate();
                UpdateProductionIssueDate();
                UpdateAuditIssueDate();

                // Called once, between the issue-date helpers and the SSO right block.
                UpdateRecipientShippingAddressCount();

                using (var unitOfWorkItem = _factory.Create())
                {
                    var rightRepository = new RightRepository(_factory, _userRepository);
                    // UserSsoGroupsRight is added under UserSsoGroups, a right this method never
                    // creates. The local named priceGroupRight holds the UserSsoGroups lookup.
                    if (rightRepository.FindByEnum(RightEnum.UserSsoGroupsRight) == null)
                    {
                        var priceGroupRight = rightRepository.FindByEnum(RightEnum.UserSsoGroups);
                        AddRight(RightEnum.UserSsoGroupsRight, priceGroupRight, rightRepository);
                    }
                    unitOfWorkItem.Complete();
                }

                // The two stock-taking helpers run last, after the SSO right block has completed
                // its unit of work.
                UpdateStockTakingDefinitions();
                UpdateArchivalStockTakingDefinitions();
            }
        }
    }
}
