/*
 * Brings stored business data up to the current data version by running a long series of one-time,
 * numbered migration steps in ascending order. The stored version read at the start picks which
 * steps run: a step numbered N runs only when the stored version is below N, so a database at
 * version 45 runs steps 46 through 59. Each step opens its own unit of work from the shared
 * _factory, queries and changes entities through its NHibernate session, and calls Complete before
 * the unit is disposed. Some steps build a DocumentNumberRepository on the same factory, and some
 * hand off to sibling methods of this partial class. The new version is recorded once, after the
 * last step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using NHibernate.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Mail;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Events;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Mail;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.Worker;
using ContinuousStockTaking = ZalmeMex.DataModel.StockTaking.ContinuousStockTaking;
using Currency = ZalmeMex.DataModel.Invoices.Currency;
using Country = ZalmeMex.DataModel.Common.Country;
using DocumentType = ZalmeMex.Common.Enums.Document.DocumentType;
using EventType = ZalmeMex.Common.Enums.Event.EventType;
using EventTransactionType = ZalmeMex.Common.Enums.Event.EventTransactionType;
using Material = ZalmeMex.DataModel.Materials.Material;
using MeasurementUnit = ZalmeMex.DataModel.Common.MeasurementUnit;
using Pattern = ZalmeMex.DataModel.Documents.Pattern;

namespace ZalmeMex.Logic.Initializer
{
    public partial class DataUpdater
    {
        /// <summary>
        /// Runs every pending step in one fixed order, so later steps can rely on earlier ones:
        /// step 18 adds the pattern row that step 17 starts using, and step 51 reads numbering rows
        /// created by steps 7, 12 and 50. The version is only written after all steps finish. If
        /// any step throws, the stored version stays as it was, and on the next call every step
        /// above that version runs again, including the ones that already completed.
        /// </summary>
        public void UpdateData()
        {
            // The name is used as it stands; its only reader is step 27, which copies this value 1
            // into the weight multiplier of the kg unit.
            int debug = 1;
            
            // Read once and never changed inside this method, so the checks below all compare
            // against the version the database had before any step ran, not against the steps
            // already done in this call.
            int version = GetDbDataVersion();

            if (version < 1)
            {
                // Step 1 is handed to a sibling method. It only runs on a database whose stored
                // version is 0 or lower.
                this.UpdateDataV2();
            }

            if (version < 2)
            {
                // Step 2 closes every continuous stock taking, whatever its current status. The
                // query is enumerated inside the session, and each changed item is passed to
                // Update before the single Complete at the end.
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    foreach (ContinuousStockTaking item in unitOfWork.Session.Query<ContinuousStockTaking>())
                    {
                        // There is no filter on the current status, so items that were already
                        // closed are written again with the same value.
                        item.Status = Common.Enums.StockTaking.StockTakingElementStatus.Close;
                        unitOfWork.Session.Update(item);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 3)
            {
                // Steps 3 to 6 are each handed to a sibling method, one per version threshold.
                // Their order follows the version numbers like every other step.
                UpdateDeliveryStatusAndType();
            }

            if (version < 4)
            {
                UpdateShippingStatusAndType();
            }

            if (version < 5)
            {
                UpdateCorrectionIssueDate();
            }

            if (version < 6)
            {
                UpdateRecipientNotificationSettings();
            }

            if (version < 7)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 7 creates the ZMP numbering series only if the repository finds none of
                    // that type, so a rerun does not add a second one. The counter starts at 0
                    // with a yearly reset and the timestamp set to now.
                    var documentNumberRepo = new DocumentNumberRepository(this._factory);
                    if (documentNumberRepo.FindOfType(DocumentType.ZMP) == null)
                    {
                        // ConfigureAwait(false).GetAwaiter().GetResult() blocks this synchronous
                        // method until the async save finishes. Any exception it raises is
                        // rethrown directly rather than wrapped in an AggregateException.
                        documentNumberRepo
                            .SaveAsync(new DataModel.Documents.DocumentNumber
                            {
                                DocumentType = DocumentType.ZMP,
                                DocumentName = "ZMP",
                                ResetMonthly = false,
                                ResetYearly = true,
                                ActualPattern = "[Nazwa]/[Rok]/[Numer]",
                                LastNumberTime = DateTime.Now,
                                Number = 0
                            })
                            .ConfigureAwait(false)
                            .GetAwaiter()
                            .GetResult();
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 8)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    foreach (Invoice invoice in unitOfWork.Session.Query<Invoice>())
                    {
                        // Step 8 derives each invoice's payment days from the gap between its
                        // payment time and its issue time. TimeSpan.Days keeps only whole days, so
                        // a payment time 14 days and 6 hours after issue stores 14, and a payment
                        // time before issue gives a negative count.
                        invoice.PaymentDays = (invoice.PaymentTime - invoice.IssueTime).Days;
                        unitOfWork.Session.Update(invoice);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 9)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 9 copies the flat Shoper settings into one JSON setting named DEFAULT.
                    // All DbSetting rows are loaded into memory once, and every lookup below
                    // searches that list by name.
                    List<DbSetting> settings = unitOfWork.Session.Query<DbSetting>().ToList();

                    // The step is skipped entirely when no Shoper API password setting exists. Its
                    // presence alone decides whether anything is migrated, even if its value is
                    // empty.
                    if (settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoperApiPassword) != null)
                    {
                        // A missing setting takes the fallback after ??: "0" for most numbers,
                        // "500" for the logistic unit download sleep, and "false" for flags. A
                        // value that is present but not numeric makes int.Parse throw. bool.Parse
                        // accepts only true or false in any letter case, and throws on anything
                        // else, which aborts the whole update.
                        var config = new ShoperConfigDto
                        {
                            Name = "DEFAULT",
                            ApiPassword = settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoperApiPassword)?.Value,
                            ApiUri = settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoperApiUri)?.Value,
                            ApiUser = settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoperApiUser)?.Value,
                            ImageBaseUri = settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoperImageBaseUri)?.Value,
                            LogisticUnitPhotoFeatureName = settings.FirstOrDefault(x => x.Name == DbSettingEnum.LogisticUnitPhotoFeatureName)?.Value,
                            MaterialAddNewLogisticUnitFeature = settings.FirstOrDefault(x => x.Name == DbSettingEnum.MaterialAddNewLogisticUnitFeature)?.Value,
                            MaterialAddNewLogisticUnitPlace = settings.FirstOrDefault(x => x.Name == DbSettingEnum.MaterialAddNewLogisticUnitPlace)?.Value,
                            LogisticUnitDownloadDays = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.LogisticUnitDownloadDays)?.Value ?? "0"),
                            LogisticUnitDownloadThreadSleep = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.LogisticUnitDownloadThreadSleep)?.Value ?? "500"),
                            MaterialAssignFeatureByAttributeId = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.MaterialAssignFeatureByAttributeId)?.Value ?? "0"),
                            MaterialAssignGroupByAttributeId = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.MaterialAssignGroupByAttributeId)?.Value ?? "0"),
                            MaterialDownloadDays = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.MaterialDownloadDays)?.Value ?? "0"),
                            MaterialDownloadThreadSleep = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.MaterialDownloadThreadSleep)?.Value ?? "0"),
                            OrderDownloadDays = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.OrderDownloadDays)?.Value ?? "0"),
                            SendStockUpdateHours = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.SendStockUpdateHours)?.Value ?? "0"),
                            MaterialAddNew = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.MaterialAddNew)?.Value ?? "false"),
                            MaterialAddNewCreateStock = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.MaterialAddNewCreateStock)?.Value ?? "false"),
                            MaterialUpdateExisting = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.MaterialUpdateExisting)?.Value ?? "false"),
                            MaterialUpdateExistingDescription = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.MaterialUpdateExistingDescription)?.Value ?? "false"),
                            MaterialUpdateExistingName = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.MaterialUpdateExistingName)?.Value ?? "false"),
                            OrderDownloadCreateReservation = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.OrderDownloadCreateReservation)?.Value ?? "false"),
                            StockSubtractReservations = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.StockSubtractReservations)?.Value ?? "false"),
                        };

                        // The DTO is stored as serialized JSON, with a type tag that lets readers
                        // of JsonSetting pick the Shoper configuration apart from other types
                        // sharing the same name.
                        var settingRecord = new JsonSetting
                        {
                            Name = "DEFAULT",
                            SettingType = Common.Settings.JsonSettingType.Shoper,
                            Value = JsonConvert.SerializeObject(config)
                        };

                        unitOfWork.Session.Save(settingRecord);
                        unitOfWork.Complete();
                    }
                }
            }

            if (version < 10)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    List<DbSetting> settings = unitOfWork.Session.Query<DbSetting>().ToList();

                    // Step 10 does the same flat-to-JSON migration for Shoplo, keyed on the API
                    // secret token setting being present. OrderDeliveryCostServiceId uses
                    // long.TryParse, so a missing, empty or non-numeric value becomes null instead
                    // of throwing. The int and bool fields fall back and fail the same way as in
                    // step 9.
                    if (settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploApiSecretToken) != null)
                    {
                        var config = new ShoploConfigDto
                        {
                            Name = "DEFAULT",
                            ApiSecretToken = settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploApiSecretToken)?.Value,
                            ApiToken = settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploApiToken)?.Value,
                            ApiUrl = settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploApiUrl)?.Value,
                            OrderCodName = settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderCodName)?.Value,
                            OrderDeliveryCostServiceId = long.TryParse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderDeliveryCostServiceId)?.Value, out long deliveryServiceId)
                                ? deliveryServiceId
                                : (long?)null,
                            OrderCreateCourierDocumentCourierType = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderCreateCourierDocumentCourierType)?.Value ?? "0"),
                            OrderDownloadDays = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderDownloadDays)?.Value ?? "0"),
                            OrderStatusCanceledId = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderStatusCanceledId)?.Value ?? "0"),
                            OrderStatusFinishedId = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderStatusFinishedId)?.Value ?? "0"),
                            OrderStatusInProgressId = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderStatusInProgressId)?.Value ?? "0"),
                            OrderStatusUpdateDays = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderStatusUpdateDays)?.Value ?? "0"),
                            OrderStatusWaitingId = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderStatusWaitingId)?.Value ?? "0"),
                            StockUpdateDays = int.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploStockUpdateDays)?.Value ?? "0"),
                            OrderCreateCourierDocument = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderCreateCourierDocument)?.Value ?? "false"),
                            OrderCreateEmptyWhenError = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderCreateEmptyWhenError)?.Value ?? "false"),
                            OrderDownloadAll = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderDownloadAll)?.Value ?? "false"),
                            OrderDownloadCod = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderDownloadCod)?.Value ?? "false"),
                            OrderDownloadCreateReservation = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderDownloadCreateReservation)?.Value ?? "false"),
                            OrderDownloadPaid = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploOrderDownloadPaid)?.Value ?? "false"),
                            StockSubtractReservations = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploStockSubtractReservations)?.Value ?? "false"),
                            UseMaterialExternalReference = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.ShoploUseMaterialExternalReference)?.Value ?? "false"),
                        };

                        var settingRecord = new JsonSetting
                        {
                            Name = "DEFAULT",
                            SettingType = Common.Settings.JsonSettingType.Shoplo,
                            Value = JsonConvert.SerializeObject(config)
                        };

                        unitOfWork.Session.Save(settingRecord);
                        unitOfWork.Complete();
                    }
                }
            }

            if (version < 11)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    List<DbSetting> settings = unitOfWork.Session.Query<DbSetting>().ToList();

                    // Step 11 builds the worker JSON configuration only when the
                    // WorkerConfigEnabled setting exists. Enabled is written as false whatever
                    // that setting's value is. The user id, sleep time and log limits are fixed
                    // literals, and several sub-configurations are left as empty objects.
                    if (settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigEnabled) != null)
                    {
                        // Only the ship-order notification block and the one-entry Shoplo and
                        // Shoper worker lists read old settings. A missing flag becomes false, and
                        // a missing Sources or EmailAddresses stays null.
                        var config = new WorkerConfigDto
                        {
                            Name = "DEFAULT",
                            Enabled = false,
                            UserId = 1,
                            RunAsService = false,
                            ThreadSleepTime = 300,
                            LogMaxCount = 200000,
                            LogTruncateItems = 100000,
                            ShippingAutomaticVisibility = new WorkerConfigShippingAutomaticVisibilityDto(),
                            ShipOrderAutoCreateShipment = new WorkerConfigShipOrderAutoCreateShipmentDto
                            {
                            },
                            ShipOrderNotification = new WorkerConfigShipOrderNotificationDto
                            {
                                Enabled = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigShipOrderNotificationEnabled)?.Value ?? "false"),
                                AllSources = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigShipOrderNotificationAllSources)?.Value ?? "false"),
                                Sources = settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigShipOrderNotificationSources)?.Value,
                                EmailAddresses = settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigShipOrderNotificationEmailAddresses)?.Value,
                                EmailAttachment = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigShipOrderNotificationEmailAttachment)?.Value ?? "false"),
                            },
                            Edi = new WorkerConfigEdiDto
                            {
                            },
                            CourierDocumentsUpdate = new WorkerConfigCourierDocumentsUpdateDto
                            {
                            },
                            ShoploWorkerConfigList = new List<WorkerConfigShoploDto>
                            {
                                new WorkerConfigShoploDto
                                {
                                    // Shares the name DEFAULT with the Shoplo JSON setting written
                                    // in step 10.
                                    Name = "DEFAULT",
                                    DownloadOrders = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigShoploDownloadOrders)?.Value ?? "false"),
                                    SendOrderStatuses = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigShoploSendOrderStatuses)?.Value ?? "false"),
                                    SendStock = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigShoploSendStock)?.Value ?? "false"),
                                }
                            },
                            ShoperWorkerConfigList = new List<WorkerConfigShoperDto>
                            {
                                new WorkerConfigShoperDto
                                {
                                    // Shares the name DEFAULT with the Shoper JSON setting written
                                    // in step 9.
                                    Name = "DEFAULT",
                                    DownloadOrders = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigShoperDownloadOrders)?.Value ?? "false"),
                                    DownloadMaterials = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigShoperDownloadMaterials)?.Value ?? "false"),
                                    SendStock = bool.Parse(settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigShoperSendStock)?.Value ?? "false"),
                                }
                            }
                        };

                        var settingRecord = new JsonSetting
                        {
                            Name = "DEFAULT",
                            SettingType = Common.Settings.JsonSettingType.Worker,
                            Value = JsonConvert.SerializeObject(config)
                        };

                        unitOfWork.Session.Save(settingRecord);
                        unitOfWork.Complete();
                    }
                }
            }
            if (version < 12)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    var documentNumberRepo = new DocumentNumberRepository(this._factory);
                    // Step 12 creates the JL numbering series, with no monthly or yearly reset,
                    // only when none of that type exists. Step 17 later replaces the pattern it
                    // sets here.
                    if (documentNumberRepo.FindOfType(DocumentType.JL) == null)
                    {
                        documentNumberRepo
                            .SaveAsync(new DataModel.Documents.DocumentNumber
                            {
                                DocumentType = DocumentType.JL,
                                DocumentName = "JL",
                                ResetMonthly = false,
                                ResetYearly = false,
                                ActualPattern = "[Nazwa][Numer6]",
                                LastNumberTime = DateTime.Now,
                                Number = 0
                            })
                            .ConfigureAwait(false)
                            .GetAwaiter()
                            .GetResult();
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 13)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    foreach (CourierDocument document in unitOfWork.Session.Query<CourierDocument>())
                    {
                        // Step 13 fills the stored courier type name for every courier document
                        // from the text that ToDescription returns for its CourierType enum value.
                        document.CourierTypeName = document.CourierType.ToDescription();
                        unitOfWork.Session.Update(document);
                    }

                    unitOfWork.Complete();
                }
            }
            if (version < 14)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    CourierPackage courierPackageAlias = null;
                    // Step 14 stores the average package dimensions and weight on each courier
                    // document. The left join loads the packages in the same query, which repeats
                    // the document once per package. DistinctRootEntity folds those repeats back
                    // so each document is handled once.
                    foreach (CourierDocument document in unitOfWork.Session.QueryOver<CourierDocument>()
                        .Left.JoinAlias(doc => doc.Packages, () => courierPackageAlias)
                        .TransformUsing(NHibernate.Transform.Transformers.DistinctRootEntity)
                        .List())
                    {
                        // Documents with no packages are skipped, because Average throws on an
                        // empty sequence. Two packages with heights 10 and 20 store an average
                        // height of 15.
                        if (document.Packages != null && document.Packages.Any())
                        {
                            document.AvgHeight = document.Packages.Average(x => x.Height);
                            document.AvgWeight = document.Packages.Average(x => x.Weight);
                            document.AvgLength = document.Packages.Average(x => x.Length);
                            document.AvgWidth = document.Packages.Average(x => x.Width);

                            unitOfWork.Session.Update(document);
                        }
                    }

                    unitOfWork.Complete();
                }
            }
            if (version < 15)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 15 moves each event occurrence from its old event and transaction
                    // values to the new enum fields, shifting the number down by one.
                    foreach (var eventOccurrence in unitOfWork.Session.QueryOver<EventOccurrence>()
                        .TransformUsing(NHibernate.Transform.Transformers.DistinctRootEntity).List())
                    {
                        if (eventOccurrence.Event != null)
                        {
                            // An old value whose number is 5 becomes the EventType numbered 4. Any
                            // result above OperationProperty is capped to OperationProperty. A
                            // null old value leaves EventType as it was.
                            var eventType = (int) eventOccurrence.Event - 1;
                            if (eventType > (int) EventType.OperationProperty)
                                eventType = (int) EventType.OperationProperty;

                            eventOccurrence.EventType = (EventType) eventType;
                        }

                        if (eventOccurrence.EventTransaction != null)
                        {
                            // Uses the same shift-by-one and cap rule as above, applied to the
                            // transaction type against EventTransactionType.OperationProperty.
                            var eventTransactionType = (int) eventOccurrence.EventTransaction - 1;
                            if (eventTransactionType > (int) EventTransactionType.OperationProperty)
                                eventTransactionType = (int) EventTransactionType.OperationProperty;

                            eventOccurrence.EventTransactionType = (EventTransactionType) eventTransactionType;
                        }

                        unitOfWork.Session.Update(eventOccurrence);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 16)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    CompanyDetail companyDetail = null;
                    // Step 16 stores a cleaned NIP on every supplier's company detail, using
                    // StringHelper.CleanNip. The inner join leaves out suppliers with no
                    // CompanyDetail, so the dereference below never meets null. The detail entity
                    // itself is the one updated.
                    foreach (Supplier supplier in unitOfWork.Session.QueryOver<Supplier>()
                       .Inner.JoinAlias(doc => doc.CompanyDetail, () => companyDetail)
                       .TransformUsing(NHibernate.Transform.Transformers.DistinctRootEntity)
                       .List())
                    {
                        supplier.CompanyDetail.NipCleaned = StringHelper.CleanNip(supplier.CompanyDetail.Nip);

                        unitOfWork.Session.Update(supplier.CompanyDetail);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 17)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {

                    // Step 17 changes only the root JL numbering row, the one with no Parent. The
                    // enum is cast to int on both sides for the query. When no such row exists,
                    // nothing is completed.
                    var reservationDocumentNumber = unitOfWork.Session.Query<DocumentNumber>()
                        .FirstOrDefault(x => (int)x.DocumentType == (int)DocumentType.JL && x.Parent == null);

                    if (reservationDocumentNumber != null)
                    {
                        reservationDocumentNumber.ActualPattern = "[Numer7][RandL3]";
                        unitOfWork.Session.Update(reservationDocumentNumber);
                        unitOfWork.Complete();
                    }
                }
            }

            if (version < 18)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {

                    // Step 18 adds the "[RandL3]" pattern row only if no Pattern has exactly that
                    // value, so a rerun does not add a second one.
                    var reservationPattern = unitOfWork.Session.Query<Pattern>()
                        .FirstOrDefault(x => x.Value == "[RandL3]");

                    if (reservationPattern == null)
                    {
                        reservationPattern = new Pattern
                        {
                            Value = "[RandL3]",
                            Example = "ABC"
                        };

                        unitOfWork.Session.Save(reservationPattern);
                        unitOfWork.Complete();
                    }
                }
            }
            if (version < 19)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 19 looks only at the first mobile setting. If that row has no
                    // dimensions format, every mobile setting gets "[L]x[W]x[H]", including rows
                    // that already had a format. If the first row has one, no row changes.
                    MobileSetting oldMobileSettings =
                        unitOfWork.Session.Query<MobileSetting>().FirstOrDefault();

                    if (oldMobileSettings != null && string.IsNullOrEmpty(oldMobileSettings.DimensionsFormat))
                    {
                        foreach (MobileSetting mobileSetting in unitOfWork.Session.Query<MobileSetting>())
                        {
                            mobileSetting.DimensionsFormat = "[L]x[W]x[H]";
                        }

                        unitOfWork.Complete();
                    }
                }
            }

            if (version < 20)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    List<DbSetting> settings = unitOfWork.Session.Query<DbSetting>().ToList();

                    // Step 20 and steps 21, 22, 25 and 26 below share one insert-if-absent shape.
                    // They load all DbSettings, look up one name, and save a new row with a
                    // default value only when that name is missing, so existing values are kept
                    // and a rerun adds nothing.
                    DbSetting printerPath = settings.FirstOrDefault(x => x.Name == DbSettingEnum.PrinterListPath);

                    if (printerPath == null)
                    {
                        printerPath = new DbSetting
                        {
                            Name = DbSettingEnum.PrinterListPath,
                            Value = "-"
                        };

                        unitOfWork.Session.Save(printerPath);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 21)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    List<DbSetting> settings = unitOfWork.Session.Query<DbSetting>().ToList();

                    // false.ToString() yields "False", so both new Paragon settings start with
                    // that text.
                    DbSetting apiToken = settings.FirstOrDefault(x => x.Name == DbSettingEnum.ParagonApiToken);

                    if (apiToken == null)
                    {
                        apiToken = new DbSetting
                        {
                            Name = DbSettingEnum.ParagonApiToken,
                            Value = false.ToString()
                        };

                        unitOfWork.Session.Save(apiToken);
                    }

                    DbSetting disableCommand = settings.FirstOrDefault(x => x.Name == DbSettingEnum.ParagonDisabled);

                    if (disableCommand == null)
                    {
                        disableCommand = new DbSetting
                        {
                            Name = DbSettingEnum.ParagonDisabled,
                            Value = false.ToString()
                        };

                        unitOfWork.Session.Save(disableCommand);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 22)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    List<DbSetting> settings = unitOfWork.Session.Query<DbSetting>().ToList();

                    // Adds the Allegro buyer URL setting for the Shoplo worker with a fixed
                    // default address, unless the setting already exists.
                    DbSetting setting = settings.FirstOrDefault(x => x.Name == DbSettingEnum.WorkerConfigShoploAllegroBuyerUrl);

                    if (setting == null)
                    {
                        setting = new DbSetting
                        {
                            Name = DbSettingEnum.WorkerConfigShoploAllegroBuyerUrl,
                            Value = "https://allegro.pl/oferta"
                        };

                        unitOfWork.Session.Save(setting);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 24)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    CompanyDetail companyDetail = null;
                    // Step 24 applies the same cleaned-NIP update as step 16, this time to
                    // recipients whose company detail exists.
                    foreach (Recipient recipient in unitOfWork.Session.QueryOver<Recipient>()
                       .Inner.JoinAlias(doc => doc.CompanyDetail, () => companyDetail)
                       .TransformUsing(NHibernate.Transform.Transformers.DistinctRootEntity)
                       .List())
                    {
                        recipient.CompanyDetail.NipCleaned = StringHelper.CleanNip(recipient.CompanyDetail.Nip);

                        unitOfWork.Session.Update(recipient.CompanyDetail);
                    }

                    unitOfWork.Complete();
                }
            }



            if (version < 25)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    List<DbSetting> settings = unitOfWork.Session.Query<DbSetting>().ToList();

                    // Adds the fiscal page setting with the text "0" when it is missing.
                    DbSetting setting = settings.FirstOrDefault(x => x.Name == DbSettingEnum.FiscalPage);

                    if (setting == null)
                    {
                        setting = new DbSetting
                        {
                            Name = DbSettingEnum.FiscalPage,
                            Value = "0"
                        };

                        unitOfWork.Session.Save(setting);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 26)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    List<DbSetting> settings = unitOfWork.Session.Query<DbSetting>().ToList();

                    // Step 26 adds two independent settings, the Allegro API base URL and the
                    // OAuth URL. Each is inserted only if that setting is missing, and both share
                    // one Complete.
                    DbSetting product = settings.FirstOrDefault(x => x.Name == DbSettingEnum.AllegroApiBaseUrl);

                    if (product == null)
                    {
                        product = new DbSetting
                        {
                            Name = DbSettingEnum.AllegroApiBaseUrl,
                            Value = "https://api.allegro.pl"
                        };

                        unitOfWork.Session.Save(product);
                    }

                    DbSetting allegroInfoUrl = settings.FirstOrDefault(x => x.Name == DbSettingEnum.AllegroOAuthUrl);

                    if (allegroInfoUrl == null)
                    {
                        allegroInfoUrl = new DbSetting
                        {
                            Name = DbSettingEnum.AllegroOAuthUrl,
                            Value = "https://allegro.pl/auth/oauth"
                        };

                        unitOfWork.Session.Save(allegroInfoUrl);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 27)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 27 sets the weight multiplier of the unit named exactly "kg" to 1, from
                    // the debug local. If no unit has that name, nothing changes.
                    MeasurementUnit measurementUnit = unitOfWork.Session.Query<MeasurementUnit>().FirstOrDefault(x => x.Name == "kg");

                    if (measurementUnit != null)
                    {
                        measurementUnit.WeightMultiplier = debug;
                        unitOfWork.Session.Update(measurementUnit);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 28)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 28 is gated on the first mobile setting only. If it does not yet
                    // require a quantity for material shipping, every mobile setting is switched
                    // to require it.
                    MobileSetting mobileSetting = unitOfWork.Session.Query<MobileSetting>().FirstOrDefault();

                    if (mobileSetting != null && !mobileSetting.MaterialShippingRequireQuantity)
                    {
                        foreach (MobileSetting setting in unitOfWork.Session.Query<MobileSetting>())
                        {
                            setting.MaterialShippingRequireQuantity = true;
                            unitOfWork.Session.Update(setting);
                        }

                        unitOfWork.Complete();
                    }
                }
            }

            if (version < 29)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 29 applies the same first-row gate and all-rows update as step 28, this
                    // time for the delivery quantity requirement.
                    MobileSetting mobileSetting = unitOfWork.Session.Query<MobileSetting>().FirstOrDefault();

                    if (mobileSetting != null && !mobileSetting.MaterialDeliveryRequireQuantity)
                    {
                        foreach (MobileSetting setting in unitOfWork.Session.Query<MobileSetting>())
                        {
                            setting.MaterialDeliveryRequireQuantity = true;
                            unitOfWork.Session.Update(setting);
                        }

                        unitOfWork.Complete();
                    }
                }
            }

            if (version < 30)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 30 renames the ZWP numbering series to ZRW, but only while its name is
                    // still "ZWP". A missing series or a custom name makes the null-conditional
                    // check fail, and nothing is completed.
                    DocumentNumber documentNumber = new DocumentNumberRepository(this._factory)
                        .FindOfType(DocumentType.ZWP);

                    if (documentNumber?.DocumentName == "ZWP")
                    {
                        documentNumber.DocumentName = "ZRW";
                        unitOfWork.Session.Update(documentNumber);

                        unitOfWork.Complete();
                    }
                }
            }

            if (version < 31)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 31 checks only the first analysis document. When its friendly name is
                    // empty, every analysis document, including ones that already have a name,
                    // gets its Number as the friendly name.
                    AnalysisDocument analysisDocument = unitOfWork.Session.Query<AnalysisDocument>().FirstOrDefault();

                    if (analysisDocument != null && string.IsNullOrEmpty(analysisDocument.FriendlyName))
                    {
                        foreach (AnalysisDocument setting in unitOfWork.Session.Query<AnalysisDocument>())
                        {
                            setting.FriendlyName = setting.Number;
                            unitOfWork.Session.Update(setting);
                        }

                        unitOfWork.Complete();
                    }
                }
            }

            if (version < 32)
            {
                using (var unitOfWork = this._factory.Create())
                {
                    // Step 32 rebuilds the currency totals of invoice tax-rate rows whose net, tax
                    // and gross in currency are all zero. They are rebuilt from the positions that
                    // have the same tax rate. Rows with any non-zero total are left alone.
                    foreach (var invoice in unitOfWork.Session.Query<Invoice>())
                    {
                        foreach (var taxRate in invoice.TaxRates)
                        {
                            if (taxRate.NetValueInCurrency == 0 && taxRate.TaxValueInCurrency == 0 && taxRate.GrossValueInCurrency == 0)
                            {
                                foreach (var position in invoice.Positions.Where(x => x.TaxRate == taxRate.TaxRate).ToList())
                                {
                                    // Each matching position adds net unit price times quantity to
                                    // the net total and that amount times the rate to the tax
                                    // total, and gross is reset to their sum. For example, price
                                    // 10, quantity 2 and rate 0.23 add 20 net and 4.6 tax, giving
                                    // 24.6 gross. Positions with a null TaxRate never match a rate
                                    // row, so .Value is only read on non-null rates.
                                    taxRate.NetValueInCurrency += position.NetUnitPriceInCurrency * position.Quantity;
                                    taxRate.TaxValueInCurrency += position.NetUnitPriceInCurrency * position.Quantity * position.TaxRate.Value;
                                    taxRate.GrossValueInCurrency = taxRate.NetValueInCurrency + taxRate.TaxValueInCurrency;
                                }

                                unitOfWork.Session.Update(taxRate);
                            }
                        }
                    }

                    unitOfWork.Complete();
                }
            }


            if (version < 33)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    foreach (var sector in unitOfWork.Session.Query<Sector>())
                    {
                        if (string.IsNullOrEmpty(sector.Name))
                        {
                            sector.Name = sector.Reference;
                            unitOfWork.Session.Update(sector);
                        }

                        if (sector.Coordinate != null && string.IsNullOrEmpty(sector.Coordinate.PlaceFormat))
                        {
                            // Step 33 gives a sector with an empty Name its Reference as the name.
                            // For a coordinate with no place format, the format is picked by
                            // whether the Reference contains an underscore: "A_01" gets the
                            // underscore format and "A01" gets the dash format. Sectors without a
                            // Coordinate only get the name fix.
                            if (sector.Reference.Contains("_"))
                                sector.Coordinate.PlaceFormat = "[NAME]_[S]_[L]";
                            else
                                sector.Coordinate.PlaceFormat = "[NAME]-[S2]-[L2]";

                            unitOfWork.Session.Update(sector.Coordinate);
                        }
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 34)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 34 turns on UpdatePricesWithShippedUnitsValue for every PAD numbering
                    // series. A DocumentNumberSetting linked to the series is created when none
                    // exists, which is why SaveOrUpdate is used rather than Update.
                    var padDocumentNumber = unitOfWork.Session.Query<DocumentNumber>()
                        .Where(x => x.DocumentType == DocumentType.PAD);

                    foreach (var documentNumber in padDocumentNumber)
                    {
                        var padDocumentNumberSetting = unitOfWork.Session.Query<DocumentNumberSetting>()
                            .FirstOrDefault(x => x.DocumentNumber == documentNumber);

                        if (padDocumentNumberSetting == null)
                        {
                            padDocumentNumberSetting = new DocumentNumberSetting();
                            padDocumentNumberSetting.DocumentNumber = documentNumber;
                        }

                        padDocumentNumberSetting.UpdatePricesWithShippedUnitsValue = true;

                        unitOfWork.Session.SaveOrUpdate(padDocumentNumberSetting);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 35)
            {
                // Step 35 fills in missing country phone prefixes from a JSON map. A WebException
                // while reading it is caught with an empty handler, so the step makes no changes.
                // Later steps still run, and the version is still recorded, so this step is not
                // tried again on that database.
                try
                {
                    using (var webClient = new WebClient())
                    {
                        // The address in _phonePrefixesAddress is resolved against the
                        // application's base directory as a URI. A relative value becomes a file
                        // under that directory, and an absolute value replaces the base. The JSON
                        // must be a flat object from ISO alpha code to prefix string.
                        var json = webClient.DownloadString(new Uri(new Uri(AppContext.BaseDirectory), _phonePrefixesAddress));
                        var dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);

                        using (UnitOfWorkItem unitOfWork = this._factory.Create())
                        {
                            var countries = unitOfWork.Session.Query<Country>()
                                .Where(x => x.PhonePrefix == null || x.PhonePrefix == "");

                            foreach (var country in countries)
                            {
                                if (dictionary.ContainsKey(country.IsoAlfaReference))
                                {
                                    country.PhonePrefix = dictionary[country.IsoAlfaReference];
                                    if(!string.IsNullOrWhiteSpace(country.PhonePrefix))
                                    {
                                        // Only countries whose prefix was null or empty are
                                        // changed. A map value of "48" is stored as "+48", and
                                        // "+48" is kept as it is.
                                        country.PhonePrefix = (country.PhonePrefix.First() == '+' ? country.PhonePrefix : "+" + country.PhonePrefix);
                                        unitOfWork.Session.Update(country);
                                    }
                                }
                            }

                            unitOfWork.Complete();
                        }
                    }
                }
                catch (WebException)
                {

                }
            }

            if (version < 36)
            {
                // Step 36 is handed to a sibling method that works on invoice corrections.
                UpdateInvoiceCorrections();
            }

            if (version < 37)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    var repository = new DocumentNumberRepository(this._factory);
                    // Step 37 creates the PAR numbering series with a yearly reset, only when none
                    // of that type exists.
                    if (repository.FindOfType(DocumentType.PAR) == null)
                    {
                        repository
                            .SaveAsync(new DocumentNumber
                            {
                                DocumentType = DocumentType.PAR,
                                DocumentName = "PAR",
                                ResetMonthly = false,
                                ResetYearly = true,
                                ActualPattern = "[Nazwa]/[Rok]/[Numer]",
                                LastNumberTime = DateTime.Now,
                                Number = 0
                            })
                            .ConfigureAwait(false)
                            .GetAwaiter()
                            .GetResult();
                    }
                    unitOfWork.Complete();
                }
            }

            if (version < 38)
            {
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 38 copies the flat GLS, DPD and UPS courier settings into one JSON
                    // setting per courier, each only if no JSON setting of that type exists.
                    // ToDictionary throws if two DbSettings share a name, and each indexer below
                    // throws KeyNotFoundException if its setting is missing. So every listed
                    // courier setting row must exist for the step to finish.
                    var settings = unitOfWork.Session.Query<DbSetting>().ToDictionary(x => x.Name, x => x.Value);
                    if (!unitOfWork.Session.Query<JsonSetting>().Any(x => (int)x.SettingType == (int)JsonSettingType.Gls))
                    {
                        var config = new GlsConfigDto
                        {
                            Name = "Gls",
                            LabelType = settings[DbSettingEnum.CourierGlsLabelType],
                            ServiceUrl = settings[DbSettingEnum.CourierGlsServiceUrl],
                            TrackingUrl = settings[DbSettingEnum.CourierGlsTrackingUrl],
                            User = settings[DbSettingEnum.CourierGlsUser],
                            Password = settings[DbSettingEnum.CourierGlsPassword],
                            StatusServiceUrl = settings[DbSettingEnum.CourierGlsStatusServiceUrl],
                            UseCommentAsReference = Convert.ToBoolean(settings[DbSettingEnum.CourierGlsUseCommentAsReference]),
                            StatusPassword = settings[DbSettingEnum.CourierGlsStatusPassword],
                            StatusUser = settings[DbSettingEnum.CourierGlsStatusUser],
                        };
                        unitOfWork.Session.Save(new JsonSetting { Name = config.Name, SettingType = JsonSettingType.Gls, Value = JsonConvert.SerializeObject(config) });
                    }
                    if (!unitOfWork.Session.Query<JsonSetting>().Any(x => (int)x.SettingType == (int)JsonSettingType.Dpd))
                    {
                        // Convert.ToBoolean on the GLS flag returns false for a null string and
                        // throws on text other than true or false. For DPD, a null or empty Fid or
                        // MasterFid becomes 0 before Convert.ToInt32 parses it.
                        var config = new DpdConfigDto
                        {
                            ServiceUrl = settings[DbSettingEnum.CourierDpdServiceUrl],
                            TrackingUrl = settings[DbSettingEnum.CourierDpdTrackingUrl],
                            LabelType = settings[DbSettingEnum.CourierDpdLabelType],
                            User = settings[DbSettingEnum.CourierDpdUser],
                            Password = settings[DbSettingEnum.CourierDpdPassword],
                            Name = "Dpd",
                            StatusServiceUrl = settings[DbSettingEnum.CourierDpdStatusServiceUrl],
                            Fid = Convert.ToInt32(String.IsNullOrEmpty(settings[DbSettingEnum.CourierDpdFid]) ?
                                "0" : settings[DbSettingEnum.CourierDpdFid]),
                            MasterFid = Convert.ToInt32(String.IsNullOrEmpty(settings[DbSettingEnum.CourierDpdMasterFid]) ?
                                "0" : settings[DbSettingEnum.CourierDpdMasterFid]),
                        };
                        unitOfWork.Session.Save(new JsonSetting { Name = config.Name, SettingType = JsonSettingType.Dpd, Value = JsonConvert.SerializeObject(config) });
                    }
                    if (!unitOfWork.Session.Query<JsonSetting>().Any(x => (int)x.SettingType == (int)JsonSettingType.Ups))
                    {
                        var config = new UpsConfigDto
                        {
                            JsonShipUrl = settings[DbSettingEnum.CourierUpsJsonShipUrl],
                            JsonRecoveryUrl = settings[DbSettingEnum.CourierUpsJsonRecoveryUrl],
                            JsonTrackUrl = settings[DbSettingEnum.CourierUpsJsonTrackUrl],
                            LicenseNumber = settings[DbSettingEnum.CourierUpsLicenseNumber],
                            Name = "Ups",
                            User = settings[DbSettingEnum.CourierUpsUser],
                            Password = settings[DbSettingEnum.CourierUpsPassword],
                            ShipperNumber = settings[DbSettingEnum.CourierUpsShipperNumber],
                            TrackingUrl = settings[DbSettingEnum.CourierUpsTrackingUrl],
                        };
                        unitOfWork.Session.Save(new JsonSetting { Name = config.Name, SettingType = JsonSettingType.Ups, Value = JsonConvert.SerializeObject(config) });
                    }
                    unitOfWork.Complete();
                }
            }

            if (version < 39)
            {
                Log.Logger.Information("Database: Updating data {0}", 39);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 39 runs only on invoices with no stored TaxValue. It derives the
                    // invoice tax as gross minus net in both money forms, then recomputes every
                    // position through DocumentCountHelper.
                    foreach (var invoice in unitOfWork.Session.Query<Invoice>().Where(x => x.TaxValue == null).ToList())
                    {
                        invoice.TaxValue = invoice.GrossValue - invoice.NetValue;
                        invoice.TaxValueInCurrency = invoice.GrossValueInCurrency - invoice.NetValueInCurrency;
                        unitOfWork.Session.Update(invoice);
                        foreach (var invoicePosition in invoice.Positions)
                        {
                            // Gross unit price is the net unit price times one plus the rate,
                            // rounded to 2 places with halves away from zero. For example, 8.13 at
                            // 0.23 gives 9.9999, which rounds to 10.00.
                            invoicePosition.GrossUnitPrice = Math.Round(invoicePosition.NetUnitPrice * (1 + invoicePosition.TaxRate.Value), 2,
                            MidpointRounding.AwayFromZero);
                            invoicePosition.GrossUnitPriceInCurrency = Math.Round(invoicePosition.NetUnitPriceInCurrency * (1 + invoicePosition.TaxRate.Value), 2,
                            MidpointRounding.AwayFromZero);
                            invoicePosition.NetValue =
                              DocumentCountHelper.CountNettoPositionSum(
                                invoicePosition.NetUnitPrice,
                                invoicePosition.GrossUnitPrice,
                                invoicePosition.Quantity,
                                invoice.PositionAmountCalculationType, invoicePosition.TaxRate.Value);
                            invoicePosition.NetValueInCurrency =
                              DocumentCountHelper.CountNettoPositionSum(
                                invoicePosition.NetUnitPriceInCurrency,
                                invoicePosition.GrossUnitPriceInCurrency,
                                invoicePosition.Quantity,
                                invoice.PositionAmountCalculationType, invoicePosition.TaxRate.Value);
                            invoicePosition.GrossValue =
                              DocumentCountHelper.CountGrossSumPosition(
                                invoicePosition.NetUnitPrice,
                                invoicePosition.Quantity,
                                invoicePosition.TaxRate.Value,
                                invoice.PositionAmountCalculationType);
                            invoicePosition.GrossValueInCurrency =
                              DocumentCountHelper.CountGrossSumPosition(
                                invoicePosition.NetUnitPriceInCurrency,
                                invoicePosition.Quantity,
                                invoicePosition.TaxRate.Value,
                                invoice.PositionAmountCalculationType);
                            // The position tax is computed last because it takes the net and gross
                            // values set just above. Changing the order would feed it stale
                            // values.
                            invoicePosition.TaxValue =
                              DocumentCountHelper.CountTaxPositionSum(
                                invoicePosition.GrossValue,
                                invoicePosition.TaxRate.Value,
                                invoice.PositionAmountCalculationType,
                                invoicePosition.NetValue);
                            invoicePosition.TaxValueInCurrency =
                              DocumentCountHelper.CountTaxPositionSum(
                                invoicePosition.GrossValueInCurrency,
                                invoicePosition.TaxRate.Value,
                                invoice.PositionAmountCalculationType,
                                invoicePosition.NetValueInCurrency);
                            unitOfWork.Session.Update(invoicePosition);
                        }
                    }
                    unitOfWork.Complete();
                }
            }

            if (version < 40)
            {
                Log.Logger.Information("Database: Updating data {0}", 40);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 40 sets the split-payment tax procedure on every invoice whose
                    // SplitPayment flag is set. The flag itself is left unchanged.
                    foreach (var invoice in unitOfWork.Session.Query<Invoice>().Where(x => x.SplitPayment).ToList())
                    {
                        invoice.TaxProcedures = TaxProcedure.SplitPayment;
                        unitOfWork.Session.Update(invoice);
                    }
                    unitOfWork.Complete();
                }
            }

            if (version < 41)
            {
                Log.Logger.Information("Database: Updating data {0}", 41);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 41 assigns the country with ISO alpha code "PL" to every recipient that
                    // has no country. If that country row is missing, the lookup gives null and
                    // those recipients stay without a country.
                    var recipients = unitOfWork.Session.Query<Recipient>().Where(x => x.Country == null).ToList();
                    var country = unitOfWork.Session.Query<Country>().FirstOrDefault(x => x.IsoAlfaReference == "PL");
                    foreach (var recipient in recipients)
                    {
                        recipient.Country = country;
                        unitOfWork.Session.Update(recipient);
                    }
                    unitOfWork.Complete();
                }
            }

            if (version < 42)
            {
                Log.Logger.Information("Database: Updating data {0}", 42);
                using (var unitOfWork = this._factory.Create())
                {
                    var repository = new DocumentNumberRepository(this._factory);
                    // Step 42 creates a PAS numbering row with an empty name and an empty pattern,
                    // only when none of that type exists.
                    if (repository.FindOfType(DocumentType.PAS) == null)
                    {
                        repository
                            .SaveAsync(new DocumentNumber
                            {
                                DocumentType = DocumentType.PAS,
                                DocumentName = "",
                                ResetMonthly = false,
                                ResetYearly = false,
                                ActualPattern = "",
                                LastNumberTime = DateTime.Now,
                                Number = 0
                            })
                            .ConfigureAwait(false)
                            .GetAwaiter()
                            .GetResult();
                    }

                    unitOfWork.Complete();
                }

            }
            if (version < 43)
            {
                Log.Logger.Information("Database: Updating data {0}", 43);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 43 sets the split-payment tax procedure on materials flagged for split
                    // payment, the same way step 40 does for invoices.
                    foreach (var material in unitOfWork.Session.Query<Material>().Where(x => x.SplitPayment).ToList())
                    {
                        material.TaxProcedures = TaxProcedure.SplitPayment;
                        unitOfWork.Session.Update(material);
                    }
                    // KFZ correction documents get the same tax and per-position recomputation as
                    // invoices in step 39. Here the unit prices and quantity are nullable, and
                    // their .Value throws when a position has them null. There is no filter on
                    // TaxValue, so every KFZ correction is recomputed.
                    foreach (var correctionDocument in unitOfWork.Session.Query<CorrectionDocument>().Where(x => x.DocumentNumber.DocumentType == DocumentType.KFZ).ToList())
                    {
                        correctionDocument.TaxValue = correctionDocument.GrossValue - correctionDocument.NetValue;
                        correctionDocument.TaxValueInCurrency = correctionDocument.GrossValueInCurrency - correctionDocument.NetValueInCurrency;
                        unitOfWork.Session.Update(correctionDocument);
                        foreach (var position in correctionDocument.Positions)
                        {
                            // Uses the same rounding as step 39: two decimals, with midpoint
                            // values rounded away from zero.
                            position.GrossUnitPrice = Math.Round(position.NetUnitPrice.Value * (1 + position.TaxRate.Value), 2,
                                                      MidpointRounding.AwayFromZero);
                            position.GrossUnitPriceInCurrency = Math.Round(position.NetUnitPriceInCurrency.Value * (1 + position.TaxRate.Value), 2,
                                                                        MidpointRounding.AwayFromZero);
                            position.NetValue = DocumentCountHelper.CountNettoPositionSum(
                                                position.NetUnitPrice.Value,
                                                position.GrossUnitPrice,
                                                position.Quantity.Value,
                                                correctionDocument.PositionAmountCalculationType,
                                                position.TaxRate.Value);
                            position.NetValueInCurrency = DocumentCountHelper.CountNettoPositionSum(
                                                          position.NetUnitPriceInCurrency.Value,
                                                          position.GrossUnitPriceInCurrency,
                                                          position.Quantity.Value,
                                                          correctionDocument.PositionAmountCalculationType,
                                                          position.TaxRate.Value);
                            position.GrossValue = DocumentCountHelper.CountGrossSumPosition(
                                                  position.NetUnitPrice.Value,
                                                  position.Quantity.Value,
                                                  position.TaxRate.Value,
                                                  correctionDocument.PositionAmountCalculationType);
                            position.GrossValueInCurrency = DocumentCountHelper.CountGrossSumPosition(
                                                            position.NetUnitPriceInCurrency.Value,
                                                            position.Quantity.Value,
                                                            position.TaxRate.Value,
                                                            correctionDocument.PositionAmountCalculationType);
                            position.TaxValue = DocumentCountHelper.CountTaxPositionSum(
                                                position.GrossValue,
                                                position.TaxRate.Value,
                                                correctionDocument.PositionAmountCalculationType,
                                                position.NetValue);
                            position.TaxValueInCurrency = DocumentCountHelper.CountTaxPositionSum(
                                                          position.GrossValueInCurrency,
                                                          position.TaxRate.Value,
                                                          correctionDocument.PositionAmountCalculationType,
                                                          position.NetValueInCurrency);
                            unitOfWork.Session.Update(position);
                        }

                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 44)
            {
                Log.Logger.Information("Database: Updating data {0}", 44);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    var repository = new DocumentNumberRepository(this._factory);
                    // Step 44 first ensures that FZAL and FKON numbering series exist, each with a
                    // yearly reset. It then turns on automatic MPP selection for the advance,
                    // final and regular invoice series.
                    if (repository.FindOfType(DocumentType.FZAL) == null)
                    {
                        repository
                            .SaveAsync(new DocumentNumber
                            {
                                DocumentType = DocumentType.FZAL,
                                DocumentName = "FZAL",
                                ResetMonthly = false,
                                ResetYearly = true,
                                ActualPattern = "[Nazwa]/[Rok]/[Numer]",
                                LastNumberTime = DateTime.Now,
                                Number = 0
                            })
                            .ConfigureAwait(false)
                            .GetAwaiter()
                            .GetResult();
                    }
                    if (repository.FindOfType(DocumentType.FKON) == null)
                    {
                        repository
                            .SaveAsync(new DocumentNumber
                            {
                                DocumentType = DocumentType.FKON,
                                DocumentName = "FKON",
                                ResetMonthly = false,
                                ResetYearly = true,
                                ActualPattern = "[Nazwa]/[Rok]/[Numer]",
                                LastNumberTime = DateTime.Now,
                                Number = 0
                            })
                            .ConfigureAwait(false)
                            .GetAwaiter()
                            .GetResult();
                    }

                    // The query is enumerated lazily inside the loop. Each matching series gets a
                    // DocumentNumberSetting, created when missing, with AutomaticallySelectMpp
                    // set, and saved through SaveOrUpdate.
                    var documentNumbers = unitOfWork.Session.Query<DocumentNumber>()
                        .Where(x => x.DocumentType == DocumentType.ZAL || x.DocumentType == DocumentType.KON ||
                                    x.DocumentType == DocumentType.FZAL || x.DocumentType == DocumentType.FKON ||
                                    x.DocumentType == DocumentType.FV);

                    foreach (var documentNumber in documentNumbers)
                    {
                        var invoiceDocumentNumberSetting = unitOfWork.Session.Query<DocumentNumberSetting>()
                          .FirstOrDefault(x => x.DocumentNumber == documentNumber);

                        if (invoiceDocumentNumberSetting == null)
                        {
                            invoiceDocumentNumberSetting = new DocumentNumberSetting();
                            invoiceDocumentNumberSetting.DocumentNumber = documentNumber;
                        }

                        invoiceDocumentNumberSetting.AutomaticallySelectMpp = true;

                        unitOfWork.Session.SaveOrUpdate(invoiceDocumentNumberSetting);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 45)
            {
                Log.Logger.Information("Database: Updating data {0}", 45);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 45 joins each material's supplier references with single spaces into
                    // the material's own SupplierReferences field. References "A1" and "B2" give
                    // "A1 B2". Materials with no supplier reference do not appear in any group and
                    // keep their current value.
                    foreach (var materialGroup in unitOfWork.Session.Query<MaterialSupplierReference>().GroupBy(x => x.Material))
                    {
                        materialGroup.Key.SupplierReferences = String.Join(" ", materialGroup.Select(x => x.Reference));
                        unitOfWork.Session.Update(materialGroup.Key);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 46)
            {
                Log.Logger.Information("Database: Updating data {0}", 46);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 46 passes every stored Pattern value and every numbering series pattern
                    // through UpdatePatterns and writes the result back. Steps 50 and 51 run after
                    // this one, so the patterns they write are not passed through it.
                    foreach (var pattern in unitOfWork.Session.Query<Pattern>())
                    {
                        pattern.Value = this.UpdatePatterns(pattern.Value);
                        unitOfWork.Session.Update(pattern);
                    }
                    foreach (var numberingStandard in unitOfWork.Session.Query<DocumentNumber>())
                    {
                        numberingStandard.ActualPattern = this.UpdatePatterns(numberingStandard.ActualPattern);
                        unitOfWork.Session.Update(numberingStandard);
                    }


                    unitOfWork.Complete();
                }
            }


            if (version < 47)
            {
                Log.Logger.Information("Database: Updating data {0}", 47);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 47 seeds LastNumber on the newest invoice, by highest Id, of each
                    // invoice-type numbering series. Series of other document types fall through
                    // the switch with no change.
                    foreach (var setting in unitOfWork.Session.Query<DocumentNumber>())
                    {
                        var documentType = setting.DocumentType;

                        switch (documentType)
                        {
                            case DocumentType.ZAL:
                            case DocumentType.KON:
                            case DocumentType.PAR:
                            case DocumentType.FZAL:
                            case DocumentType.FKON:
                                var lastInvoice = unitOfWork.Session.Query<Invoice>()
                                    .Where(x => x.DocumentNumber.Id == setting.Id).OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastInvoice != null)
                                {
                                    // LastNumber becomes 0 when the series resets yearly and its
                                    // counter is due. With monthly reset that means the month
                                    // differs from now, and without it the year differs. Otherwise
                                    // it becomes the series counter. For example, a yearly series
                                    // last numbered in an earlier year gets 0, while one from this
                                    // year with counter 45 gets 45. A series with ResetYearly
                                    // false always copies its counter.
                                    if (setting.ResetYearly &&
                                        ((setting.ResetMonthly && setting.LastNumberTime.Month != DateTime.Now.Month) ||
                                         (!setting.ResetMonthly && setting.LastNumberTime.Year != DateTime.Now.Year)))
                                        lastInvoice.LastNumber = 0;
                                    else
                                        lastInvoice.LastNumber = (int)setting.Number;
                                    unitOfWork.Session.Update(lastInvoice);
                                }
                                break;
                        }
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 48)
            {
                Log.Logger.Information("Database: Updating data {0}", 48);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 48 treats an invoice whose unpaid remainder in currency is above 0 and
                    // below 0.01 as fully paid. Gross 100.005 with 100.00 paid leaves 0.005, so
                    // AmountPaid becomes 100.005.
                    foreach (var invoice in unitOfWork.Session.Query<Invoice>()
                        .Where(x => x.GrossValueInCurrency.Value - x.AmountPaid.Value > 0 &&
                                    x.GrossValueInCurrency.Value - x.AmountPaid.Value < 0.01m)
                        .ToList())
                    {
                        invoice.AmountPaid = invoice.GrossValueInCurrency;
                        unitOfWork.Session.Update(invoice);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 49)
            {
                Log.Logger.Information("Database: Updating data {0}", 49);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    foreach (var invoice in unitOfWork.Session.Query<Invoice>()
                        .Where(x => x.AmountPaid > x.GrossValueInCurrency && x.Currency.Symbol != "PLN")
                        .ToList())
                    {
                        // Step 49 applies to non-PLN invoices where the paid amount exceeds the
                        // gross in currency. Gross in base currency is truncated to 2 decimals, so
                        // 432.178 becomes 432.17. Only when AmountPaid equals that truncated
                        // figure is it replaced by the gross in currency.
                        var roundedGrossValue = Math.Floor(invoice.GrossValue.Value * 100) / 100;
                        if (invoice.AmountPaid == roundedGrossValue)
                        {
                            invoice.AmountPaid = invoice.GrossValueInCurrency;
                            unitOfWork.Session.Update(invoice);
                        }
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 50)
            {
                Log.Logger.Information("Database: Updating data {0}", 50);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    var repository = new DocumentNumberRepository(this._factory);
                    // Step 50 creates the OD numbering series with a yearly reset, only when none
                    // of that type exists. Step 51 then seeds the last shipping document of that
                    // series.
                    if (repository.FindOfType(DocumentType.OD) == null)
                    {
                        repository
                            .SaveAsync(new DocumentNumber
                            {
                                DocumentType = DocumentType.OD,
                                DocumentName = "OD",
                                ResetMonthly = false,
                                ResetYearly = true,
                                ActualPattern = "[Name]/[Year]/[Number]",
                                LastNumberTime = DateTime.Now,
                                Number = 0
                            })
                            .ConfigureAwait(false)
                            .GetAwaiter()
                            .GetResult();
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 51)
            {
                Log.Logger.Information("Database: Updating data {0}", 51);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 51 seeds LastNumber on the newest record, by highest Id, of each
                    // document kind. For numbered documents this is the newest one in that series,
                    // and its value comes from GetLastNumber for the series. Types not listed in
                    // the switch are skipped.
                    foreach (var setting in unitOfWork.Session.Query<DocumentNumber>())
                    {
                        var documentType = setting.DocumentType;

                        switch (documentType)
                        {
                            case DocumentType.KFV:
                            case DocumentType.KFZAL:
                            case DocumentType.KFKON:
                                var lastCorrection = unitOfWork.Session.Query<CorrectionDocument>()
                                    .Where(x => x.DocumentNumber.Id == setting.Id).OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastCorrection != null)
                                {
                                    lastCorrection.LastNumber = this.GetLastNumber(setting);
                                    unitOfWork.Session.Update(lastCorrection);
                                }
                                break;
                            case DocumentType.RO:
                            case DocumentType.WZ:
                            case DocumentType.MW:
                            case DocumentType.ZWP:
                            case DocumentType.OD:
                                var lastShipping = unitOfWork.Session.Query<ShippingDocument>()
                                    .Where(x => x.DocumentNumber.Id == setting.Id).OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastShipping != null)
                                {
                                    lastShipping.LastNumber = this.GetLastNumber(setting);
                                    unitOfWork.Session.Update(lastShipping);
                                }
                                break;
                            case DocumentType.PZ:
                            case DocumentType.PW:
                            case DocumentType.PO:
                                var lastDelivery = unitOfWork.Session.Query<DeliveryDocument>()
                                    .Where(x => x.DocumentNumber.Id == setting.Id).OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastDelivery != null)
                                {
                                    lastDelivery.LastNumber = this.GetLastNumber(setting);
                                    unitOfWork.Session.Update(lastDelivery);
                                }
                                break;
                            case DocumentType.CSE:
                            case DocumentType.CWE:
                                var lastCourierDoc = unitOfWork.Session.Query<CourierDocument>()
                                    .Where(x => x.DocumentNumber.Id == setting.Id).OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastCourierDoc != null)
                                {
                                    lastCourierDoc.LastNumber = this.GetLastNumber(setting);
                                    unitOfWork.Session.Update(lastCourierDoc);
                                }
                                break;
                            case DocumentType.MZ:
                            case DocumentType.RW:
                                var lastMovement = unitOfWork.Session.Query<MovementDocument>()
                                    .Where(x => x.DocumentNumber.Id == setting.Id).OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastMovement != null)
                                {
                                    lastMovement.LastNumber = this.GetLastNumber(setting);
                                    unitOfWork.Session.Update(lastMovement);
                                }
                                break;
                            case DocumentType.INW:
                                var lastStockTaking = unitOfWork.Session.Query<StockTakingDocument>()
                                    .Where(x => x.DocumentNumber.Id == setting.Id).OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastStockTaking != null)
                                {
                                    lastStockTaking.LastNumber = this.GetLastNumber(setting);
                                    unitOfWork.Session.Update(lastStockTaking);
                                }
                                break;

                            // Audits, logistic units, recipients, suppliers and materials take the
                            // newest row of the whole table, with no series filter. They store the
                            // counter plus one, so a counter of 12 gives 13.
                            case DocumentType.PAO:
                                var lastAudit = unitOfWork.Session.Query<AuditDocument>()
                                    .OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastAudit != null)
                                {
                                    lastAudit.LastNumber = (int)setting.Number + 1;
                                    unitOfWork.Session.Update(lastAudit);
                                }
                                break;

                            case DocumentType.JL:
                                var lastLogisticUnit = unitOfWork.Session.Query<LogisticUnit>()
                                    .OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastLogisticUnit != null)
                                {
                                    lastLogisticUnit.LastNumber = (int) setting.Number + 1;
                                    unitOfWork.Session.Update(lastLogisticUnit);
                                }
                                break;

                            case DocumentType.DST:
                                var lastDst = unitOfWork.Session.Query<Recipient>()
                                    .OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastDst != null)
                                {
                                    lastDst.LastNumber = (int) setting.Number + 1;
                                    unitOfWork.Session.Update(lastDst);
                                }
                                break;

                            case DocumentType.SUP:
                                var lastSup = unitOfWork.Session.Query<Supplier>()
                                    .OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastSup != null)
                                {
                                    lastSup.LastNumber = (int) setting.Number + 1;
                                    unitOfWork.Session.Update(lastSup);
                                }
                                break;

                            case DocumentType.MAT:
                                var lastMat = unitOfWork.Session.Query<Material>()
                                    .OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastMat != null)
                                {
                                    lastMat.LastNumber = (int) setting.Number + 1;
                                    unitOfWork.Session.Update(lastMat);
                                }
                                break;

                            case DocumentType.QN:
                            case DocumentType.ZMP:
                                var lastProduction = unitOfWork.Session.Query<ProductionDocument>()
                                    .Where(x => x.DocumentNumber.Id == setting.Id).OrderByDescending(x => x.Id)
                                    .FirstOrDefault();
                                if (lastProduction != null)
                                {
                                    lastProduction.LastNumber = this.GetLastNumber(setting);
                                    unitOfWork.Session.Update(lastProduction);
                                }
                                break;
                                
                        }
                    }

                    // These two pattern rows are saved with no check for existing ones, after the
                    // loop and within the same unit of work.
                    unitOfWork.Session.Save(new Pattern { Value = "[Name]/[Year]/[?]", Example = "FV/2014/45" });
                    unitOfWork.Session.Save(new Pattern { Value = "[Name][?6]", Example = "ODB000004" });

                    unitOfWork.Complete();
                }
            }

            if (version < 52)
            {
                Log.Logger.Information("Database: Updating data {0}", 52);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    // Step 52 fills each empty shipping and movement list layout, for both
                    // documents and positions, with the defaults from MobileLayoutHelper. Layouts
                    // that are already set are kept.
                    foreach (MobileSetting mobileSetting in unitOfWork.Session.Query<MobileSetting>())
                    {
                        if (mobileSetting.ListLayoutShippingDocument == null)
                        {
                            mobileSetting.ListLayoutShippingDocument = MobileLayoutHelper.CreateListLayoutShippingDocumentDefault();
                        }

                        if (mobileSetting.ListLayoutShippingDocumentPosition == null)
                        {
                            mobileSetting.ListLayoutShippingDocumentPosition = MobileLayoutHelper.CreateListLayoutShippingDocumentPositionDefault();
                        }

                        if (mobileSetting.ListLayoutMovementDocument == null)
                        {
                            mobileSetting.ListLayoutMovementDocument = MobileLayoutHelper.CreateListLayoutMovementDocumentDefault();
                        }

                        if (mobileSetting.ListLayoutMovementDocumentPosition == null)
                        {
                            mobileSetting.ListLayoutMovementDocumentPosition = MobileLayoutHelper.CreateListLayoutMovementDocumentPositionDefault();
                        }

                        unitOfWork.Session.Update(mobileSetting);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 53)
            {
                Log.Logger.Information("Database: Updating data {0}", 53);
                using (UnitOfWorkItem unitOfWork = this._factory.Create())
                {
                    foreach (var setting in unitOfWork.Session.Query<JsonSetting>().Where(x => (int)x.SettingType == (int)JsonSettingType.PolishPost))
                    {
                        // Step 53 deserializes each Polish Post JSON setting into its DTO, and
                        // also parses the raw JSON to look for top-level ServiceType and
                        // CategoryType keys. When a key is found, its value is read as a long and
                        // cast into DefaultDocumentConfig. When reserialized, only members the DTO
                        // maps are written back.
                        var config = JsonConvert.DeserializeObject<PolishPostConfigDto>(setting.Value);
                        var configJson = JObject.Parse(setting.Value);
                        JToken token;
                        if (configJson.TryGetValue("ServiceType", out token))
                        {
                            config.DefaultDocumentConfig.ServiceType = (PolishPostServiceType)token.Value<long>();
                        }
                        if (configJson.TryGetValue("CategoryType", out token))
                        {
                            config.DefaultDocumentConfig.CategoryType = (PolishPostCategoryType)token.Value<long>();
                        }
                        setting.Value = JsonConvert.SerializeObject(config);
                        unitOfWork.Session.Update(setting);
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 54)
            {
                Log.Logger.Information("Database: Updating data {0}", 54);
                using (var unitOfWork = this._factory.Create())
                {

                    // Step 54 gives each site that has a bank name and account number, but no
                    // SiteBankAccount yet, one bank account in the PLN currency. The bank name is
                    // reused as the account name. If no PLN currency exists, Currency is left
                    // null.
                    if (unitOfWork.Session.Query<Site>().Any())
                    {
                        var currency = unitOfWork.Session.Query<Currency>().FirstOrDefault(x => x.Symbol == "PLN");
                        foreach (var site in unitOfWork.Session.Query<Site>().ToList())
                        {
                            if (
                              unitOfWork.Session.Query<SiteBankAccount>().FirstOrDefault(x => x.Site == site) ==
                              null &&
                              site.BankName != null && site.BankAccount != null)
                            {
                                SiteBankAccount siteBankAccount = new SiteBankAccount()
                                {
                                    Currency = currency,
                                    BankName = site.BankName,
                                    AccountName = site.BankName,
                                    BankAccount = site.BankAccount,
                                    Site = site
                                };
                                unitOfWork.Session.SaveOrUpdate(siteBankAccount);
                            }
                        }
                    }
                    unitOfWork.Complete();
                }
            }

            if (version < 55)
            {
                Log.Logger.Information("Database: Updating data {0}", 55);
                using (var unitOfWork = this._factory.Create())
                {
                    // Step 55 relinks advance invoices that all point at the same proforma as
                    // their PreviousAdvance. Each group is keyed by that proforma.
                    var proformasWithAdvance = unitOfWork.Session.Query<Invoice>()
                        .Where(x => x.PreviousAdvance != null);

                    foreach (var item in proformasWithAdvance.GroupBy(x => x.PreviousAdvance))
                    {
                        var proforma = item.Key;
                        // The lowest-Id advance in the group is kept in lastAdvance. It loses its
                        // PreviousAdvance link and receives copies of each of the proforma's
                        // tax-rate rows, with PrepaymentParent set to that advance.
                        var lastAdvance = item.OrderBy(x => x.Id).FirstOrDefault();
                        lastAdvance.PreviousAdvance = null;
                        unitOfWork.Session.SaveOrUpdate(lastAdvance);
                        var proformaTaxRates = unitOfWork.Session.Query<InvoiceTaxRate>().Where(x => x.Invoice == proforma);
                        foreach (var taxRate in proformaTaxRates)
                        {
                            var lastTaxRate = new InvoiceTaxRate()
                            {
                                GrossValueInCurrency = taxRate.GrossValueInCurrency,
                                NetValueInCurrency = taxRate.NetValueInCurrency,
                                TaxValueInCurrency = taxRate.TaxValueInCurrency,
                                GrossValue = taxRate.GrossValue,
                                NetValue = taxRate.NetValue,
                                TaxValue = taxRate.TaxValue,
                                TaxRate = taxRate.TaxRate,
                                PrepaymentParent = lastAdvance
                            };
                            unitOfWork.Session.Save(lastTaxRate);
                        }
                        // The remaining members are chained in the order the group yields them,
                        // each pointing at the member just before it. For a group yielding
                        // advances 5, 7 and 9, advance 7 then points at 5 and 9 points at 7.
                        int i = 0;
                        foreach (var elem in item.Skip(1))
                        {
                            elem.PreviousAdvance = item.Skip(i).First();
                            unitOfWork.Session.SaveOrUpdate(elem);
                            i++;
                        }
                    }

                    unitOfWork.Complete();
                }
            }

            if (version < 56)
            {
                Log.Logger.Information("Database: Updating data {0}", 56);
                using (var unitOfWork = this._factory.Create())
                {
                    // Step 56 saves a new CZK currency, not marked as default, without first
                    // looking one up.
                    var currency = new Currency {IsDefault = false, Name = "CZK", Symbol = "CZK"};
                    unitOfWork.Session.Save(currency);
                    unitOfWork.Complete();
                }
            }

            if (version < 57)
            {
                Log.Logger.Information("Database: Updating data {0}", 57);
                using (var unitOfWork = this._factory.Create())
                {
                    // Step 57 adds a RON currency, not marked as default, only when no currency
                    // has that symbol.
                    var currency = unitOfWork.Session.Query<Currency>().FirstOrDefault(x => x.Symbol == "RON");
                    if (currency == null)
                    {
                        currency = new Currency {IsDefault = false, Name = "RON", Symbol = "RON"};
                        unitOfWork.Session.Save(currency);
                        unitOfWork.Complete();
                    }
                }
            }


            if (version < 58)
            {
                var className = "Załączniki do faktury";
                string template;
                // Step 58 reads the invoice attachments mail body from an embedded resource as
                // UTF-8, before opening the unit of work. If the resource name is not found, the
                // stream is null and the StreamReader constructor throws.
                using (Stream stream =
                  Assembly.GetExecutingAssembly().GetManifestResourceStream(
                    "ZalmeMex.Logic.Initializer.MailTemplates.InvoiceAttachemnts.html"))
                {
                    using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8))
                    {
                        template = reader.ReadToEnd();
                    }
                }

                MailTemplate mailTemplate = new MailTemplate
                {
                    MailTemplateType = MailTemplateType.InvoiceAttachments,
                    Name = className,
                    Subject = "Faktura [INVOICE-NUMBER]",
                    Template = template,
                };
                Log.Logger.Information("Database: Updating data {0}", 58);
                using (var unitOfWork = this._factory.Create())
                {

                    unitOfWork.Session.Save(mailTemplate);
                    // The new template is saved first so every existing DocumentNumberSetting can
                    // reference it. All of them are pointed at it, replacing any invoice mail
                    // template they had.
                    foreach (var documentNumberSetting in unitOfWork.Session.Query<DocumentNumberSetting>().ToList())
                    {
                        documentNumberSetting.InvoiceMailTemplate = mailTemplate;
                        unitOfWork.Session.Save(documentNumberSetting);
                    }
                    unitOfWork.Complete();
                }
            }

            if (version < 59)
            {
                Log.Logger.Information("Database: Updating data {0}", 59);
                using (var unitOfWork = this._factory.Create())
                {
                    // Step 59 fills an empty delivery document layout and an empty delivery
                    // position layout with the MobileLayoutHelper defaults, the same way step 52
                    // does for shipping and movement.
                    foreach (var mobileSetting in unitOfWork.Session.Query<MobileSetting>())
                    {
                        if (mobileSetting.ListLayoutDeliveryDocument == null)
                        {
                            mobileSetting.ListLayoutDeliveryDocument = MobileLayoutHelper.CreateListLayoutDeliveryDocumentDefault();
                        }

                        if (mobileSetting.ListLayoutDeliveryDocumentPosition == null)
                        {
                            mobileSetting.ListLayoutDeliveryDocumentPosition = MobileLayoutHelper.CreateListLayoutDeliveryDocumentPositionDefault();
                        }

                        unitOfWork.Session.Update(mobileSetting);
                    }

                    unitOfWork.Complete();
                }
            }

            // Reached only if every pending step above returned without throwing. Until it runs,
            // the stored version keeps its old value.
            this.UpdateDbDataVersion();
        }
    }
}
