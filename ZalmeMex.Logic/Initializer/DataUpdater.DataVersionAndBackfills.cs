/*
 * Brings stored data up to the application's current data version and fills in fields that
 * existing records lack. Most backfills follow one pattern: one unit of work created with true
 * finds records where a field is null, and then each record gets its own unit of work created with
 * (false, true), where it is changed, passed to Session.Update and completed. Because only null
 * rows are selected, a rerun skips records that were already filled. The shipping and delivery
 * conversions instead walk a whole table inside one unit of work and complete it once at the end.
 * UpdateDbDataVersion reads the stored version through GetDbDataVersion and only ever raises it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.License;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.DataModel.StockTaking.Archive;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using NHibernate.Linq;
using Serilog;
using System.Data;
using System.Linq.Expressions;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Production;

namespace ZalmeMex.Logic.Initializer
{
    public partial class DataUpdater
    {

        /// <summary>
        /// Returns DataVersion from the first DbVersion row. First() throws when the table has no
        /// rows, so a DbVersion row must already exist.
        /// </summary>
        private int GetDbDataVersion()
        {
            using var unitOfWork = _factory.Create(true);
            return unitOfWork.Session
                .Query<DbVersion>()
                .First()
                .DataVersion;
        }

        /// <summary>
        /// Raises the stored data version to ApplicationInfo.CurrentDataVersion. For example,
        /// stored 5 and current 7 gives a stored 7 and the log line "5 =&gt; 7". Stored 7 or 9 with
        /// current 7 returns at once, so the version is never lowered and nothing is logged.
        /// </summary>
        public void UpdateDbDataVersion()
        {
            var dbDataVersion = GetDbDataVersion();
            if (dbDataVersion >= ApplicationInfo.CurrentDataVersion)
                return;

            // The row is read again in a separate unit of work from the one that read the version,
            // and it is changed there and completed.
            using (var unitOfWork = _factory.Create(false, true))
            {
                var dbVersion = unitOfWork.Session.Query<DbVersion>().First();

                dbVersion.DataVersion = ApplicationInfo.CurrentDataVersion;
                unitOfWork.Session.Update(dbVersion);
                unitOfWork.Complete();
            }

            // The log uses the value read before the update, so it shows the old and new versions
            // side by side.
            Log.Logger.Information($"Database: Data updated {dbDataVersion} =>  {ApplicationInfo.CurrentDataVersion}");
        }

        /// <summary>
        /// Gives every recipient without a NotificationSetting a new default one.
        /// </summary>
        private void UpdateRecipientNotificationSettings()
        {
            var recipients = new List<Recipient>();
            using (var unitOfWork = _factory.Create(true))
            {
                // The Any check decides whether the list is loaded. When nothing is missing, the
                // list stays empty and the loop below does no work.
                if (unitOfWork.Session.Query<Recipient>().Any(x => x.NotificationSetting == null))
                {
                    recipients = unitOfWork.Session.Query<Recipient>().Where(x => x.NotificationSetting == null).ToList();
                }
            }

            // Each recipient is completed on its own. If one fails, the earlier ones keep their
            // settings, and since only null settings are selected, the next run handles just the
            // rest.
            foreach (var recipient in recipients)
            {
                using var unitOfWork = _factory.Create(false, true);
                recipient.NotificationSetting = new RecipientNotificationSetting();
                // The new setting is saved before the recipient is updated, so the recipient
                // points to a setting that was stored in the same unit of work.
                unitOfWork.Session.Save(recipient.NotificationSetting);

                unitOfWork.Session.Update(recipient);
                unitOfWork.Complete();
            }
        }

        /// <summary>
        /// Fills a missing IssueDate on correction documents by copying PlannedDate.
        /// </summary>
        private void UpdateCorrectionIssueDate()
        {
            var documents = new List<CorrectionDocument>();
            using (var unitOfWork = _factory.Create(true))
            {
                if (unitOfWork.Session.Query<CorrectionDocument>().Any(x => x.IssueDate == null))
                {
                    documents = unitOfWork.Session.Query<CorrectionDocument>().Where(x => x.IssueDate == null).ToList();
                }
            }

            foreach (var document in documents)
            {
                using var unitOfWork = _factory.Create(false, true);
                // If PlannedDate is also null, IssueDate stays null and the document is selected
                // again on the next run.
                document.IssueDate = document.PlannedDate;

                unitOfWork.Session.Update(document);
                unitOfWork.Complete();
            }
        }

        /// <summary>
        /// Derives DocumentType and DocumentStatus for every shipping document from its single
        /// Status value, not only for documents missing them. Running it again writes the same
        /// values.
        /// </summary>
        private void UpdateShippingStatusAndType()
        {
            using var unitOfWork = _factory.Create(false, true);
            // All shipping documents go through one unit of work, which is completed once after
            // the loop.
            foreach (var document in unitOfWork.Session.Query<ShippingDocument>())
            {
                // The "Reserved" source states map to New and the "Ready" states map to Reserved.
                // For example, ReturnReserved becomes (PendingReturn, New) and ReturnReady becomes
                // (PendingReturn, Reserved).
                switch (document.Status)
                {
                    case ShippingDocumentStatus.Undefined:
                        document.DocumentType = ShippingDocumentType.Outbounding;
                        document.DocumentStatus = DocumentStatus.New;
                        break;
                    case ShippingDocumentStatus.OutboundingReserved:
                        document.DocumentType = ShippingDocumentType.Outbounding;
                        document.DocumentStatus = DocumentStatus.New;
                        break;
                    case ShippingDocumentStatus.ReadyForOutbounding:
                        document.DocumentType = ShippingDocumentType.Outbounding;
                        document.DocumentStatus = DocumentStatus.Reserved;
                        break;
                    case ShippingDocumentStatus.OutboundingCompleted:
                        document.DocumentType = ShippingDocumentType.Outbounding;
                        document.DocumentStatus = DocumentStatus.Completed;
                        break;
                    case ShippingDocumentStatus.RestoreFromArchive:
                        document.DocumentType = ShippingDocumentType.Outbounding;
                        document.DocumentStatus = DocumentStatus.InArchive;
                        break;
                    case ShippingDocumentStatus.PendingDraft:
                        document.DocumentType = ShippingDocumentType.PendingShipping;
                        document.DocumentStatus = DocumentStatus.New;
                        break;
                    case ShippingDocumentStatus.PendingReady:
                        document.DocumentType = ShippingDocumentType.PendingShipping;
                        document.DocumentStatus = DocumentStatus.Reserved;
                        break;
                    // Deleted, cancelled and completed pending shipments all become
                    // (PendingShipping, Completed), so after this step they can no longer be told
                    // apart by these two fields.
                    case ShippingDocumentStatus.PendingDeleted:
                    case ShippingDocumentStatus.PendingCancelled:
                    case ShippingDocumentStatus.PendingCompleted:
                        document.DocumentType = ShippingDocumentType.PendingShipping;
                        document.DocumentStatus = DocumentStatus.Completed;
                        break;
                    case ShippingDocumentStatus.ReturnDraft:
                        document.DocumentType = ShippingDocumentType.PendingReturn;
                        document.DocumentStatus = DocumentStatus.New;
                        break;
                    case ShippingDocumentStatus.ReturnReserved:
                        document.DocumentType = ShippingDocumentType.PendingReturn;
                        document.DocumentStatus = DocumentStatus.New;
                        break;
                    case ShippingDocumentStatus.ReturnReady:
                        document.DocumentType = ShippingDocumentType.PendingReturn;
                        document.DocumentStatus = DocumentStatus.Reserved;
                        break;
                    case ShippingDocumentStatus.ReturnCompleted:
                        document.DocumentType = ShippingDocumentType.PendingReturn;
                        document.DocumentStatus = DocumentStatus.Completed;
                        break;
                    case ShippingDocumentStatus.ExportReturnDraft:
                        document.DocumentType = ShippingDocumentType.NotificationExport;
                        document.DocumentStatus = DocumentStatus.New;
                        break;
                    case ShippingDocumentStatus.ExportReturnReady:
                        document.DocumentType = ShippingDocumentType.NotificationExport;
                        document.DocumentStatus = DocumentStatus.Reserved;
                        break;
                    case ShippingDocumentStatus.ExportReturnCompleted:
                        document.DocumentType = ShippingDocumentType.NotificationExport;
                        document.DocumentStatus = DocumentStatus.Completed;
                        break;
                    case ShippingDocumentStatus.InStoreDraft:
                        document.DocumentType = ShippingDocumentType.InStoreShipping;
                        document.DocumentStatus = DocumentStatus.New;
                        break;
                    case ShippingDocumentStatus.InStoreReady:
                        document.DocumentType = ShippingDocumentType.InStoreShipping;
                        document.DocumentStatus = DocumentStatus.Reserved;
                        break;
                    case ShippingDocumentStatus.InStoreCompleted:
                        document.DocumentType = ShippingDocumentType.InStoreShipping;
                        document.DocumentStatus = DocumentStatus.Completed;
                        break;
                    // A status not listed here throws before Complete is reached, so the changes
                    // made in this pass are not completed.
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                unitOfWork.Session.Update(document);
            }

            unitOfWork.Complete();
        }

        /// <summary>
        /// The delivery counterpart of the shipping conversion. It walks every DeliveryDocument in
        /// one unit of work and completes once at the end.
        /// </summary>
        private void UpdateDeliveryStatusAndType()
        {
            using var unitOfWork = _factory.Create(false, true);

            foreach (var document in unitOfWork.Session.Query<DeliveryDocument>())
            {
                // This switch has no default. A status outside these cases leaves DocumentType and
                // DocumentStatus as they were, but the document is still passed to Update below.
                switch (document.Status)
                {
                    case DeliveryDocumentStatus.Undefined:
                        document.DocumentType = DeliveryDocumentType.Intake;
                        document.DocumentStatus = DocumentStatus.New;
                        break;
                    case DeliveryDocumentStatus.Reserved:
                        document.DocumentType = DeliveryDocumentType.Intake;
                        document.DocumentStatus = DocumentStatus.New;
                        break;
                    case DeliveryDocumentStatus.ReadyToIntake:
                        document.DocumentType = DeliveryDocumentType.Intake;
                        document.DocumentStatus = DocumentStatus.Reserved;
                        break;
                    case DeliveryDocumentStatus.Completed:
                        document.DocumentType = DeliveryDocumentType.Intake;
                        document.DocumentStatus = DocumentStatus.Completed;
                        break;
                    case DeliveryDocumentStatus.PendingDraft:
                        document.DocumentType = DeliveryDocumentType.PendingIntake;
                        document.DocumentStatus = DocumentStatus.New;
                        break;
                    case DeliveryDocumentStatus.PendingReady:
                        document.DocumentType = DeliveryDocumentType.PendingIntake;
                        document.DocumentStatus = DocumentStatus.Reserved;
                        break;
                    // Both PendingCompleted and PendingCancelled become (PendingIntake,
                    // Completed).
                    case DeliveryDocumentStatus.PendingCompleted:
                        document.DocumentType = DeliveryDocumentType.PendingIntake;
                        document.DocumentStatus = DocumentStatus.Completed;
                        break;
                    case DeliveryDocumentStatus.PendingCancelled:
                        document.DocumentType = DeliveryDocumentType.PendingIntake;
                        document.DocumentStatus = DocumentStatus.Completed;
                        break;
                    case DeliveryDocumentStatus.ReturnDraft:
                        document.DocumentType = DeliveryDocumentType.PendingReturn;
                        document.DocumentStatus = DocumentStatus.New;
                        break;
                    case DeliveryDocumentStatus.ReturnReady:
                        document.DocumentType = DeliveryDocumentType.PendingReturn;
                        document.DocumentStatus = DocumentStatus.Reserved;
                        break;
                    case DeliveryDocumentStatus.ReturnCompleted:
                        document.DocumentType = DeliveryDocumentType.PendingReturn;
                        document.DocumentStatus = DocumentStatus.Completed;
                        break;
                    case DeliveryDocumentStatus.InStoreDraft:
                        document.DocumentType = DeliveryDocumentType.InStoreIntake;
                        document.DocumentStatus = DocumentStatus.New;
                        break;
                    case DeliveryDocumentStatus.InStoreReady:
                        document.DocumentType = DeliveryDocumentType.InStoreIntake;
                        document.DocumentStatus = DocumentStatus.Reserved;
                        break;
                    case DeliveryDocumentStatus.InStoreCompleted:
                        document.DocumentType = DeliveryDocumentType.InStoreIntake;
                        document.DocumentStatus = DocumentStatus.Completed;
                        break;
                }

                unitOfWork.Session.Update(document);
            }

            unitOfWork.Complete();
        }


        /// <summary>
        /// Gives archival stock-taking documents without a DocumentNumber the top-level
        /// stock-taking number definition.
        /// </summary>
        private void UpdateArchivalStockTakingDefinitions()
        {
            DocumentNumber number = null;
            var archivalDocuments = new List<ArchivalStockTakingDocument>();

            using (var unitOfWork = _factory.Create(true))
            {
                if (unitOfWork.Session.Query<ArchivalStockTakingDocument>().Any(x => x.DocumentNumber == null))
                {
                    // The definition is looked up only when some document lacks one. It is the
                    // first DocumentNumber of type StockTaking whose Parent is null, and First()
                    // throws if no such row exists.
                    number = unitOfWork.Session.Query<DocumentNumber>()
                        .First(x => x.DocumentType == DocumentType.StockTaking && x.Parent == null);
                    archivalDocuments = unitOfWork.Session.Query<ArchivalStockTakingDocument>().Where(x => x.DocumentNumber == null).ToList();
                }
            }

            // Every selected document gets the same DocumentNumber instance. Each document is
            // updated and completed in its own unit of work.
            foreach (var document in archivalDocuments)
            {
                using var unitOfWork = _factory.Create(false, true);
                document.DocumentNumber = number;

                unitOfWork.Session.Update(document);
                unitOfWork.Complete();
            }
        }

        /// <summary>
        /// Works the same way as the archival version above, but on active StockTakingDocument
        /// records.
        /// </summary>
        private void UpdateStockTakingDefinitions()
        {
            DocumentNumber number = null;
            var documents = new List<StockTakingDocument>();

            using (var unitOfWork = _factory.Create(true))
            {
                if (unitOfWork.Session.Query<StockTakingDocument>().Any(x => x.DocumentNumber == null))
                {
                    number = unitOfWork.Session.Query<DocumentNumber>()
                        .First(x => x.DocumentType == DocumentType.StockTaking && x.Parent == null);
                    documents = unitOfWork.Session.Query<StockTakingDocument>().Where(x => x.DocumentNumber == null).ToList();
                }
            }

            foreach (var document in documents)
            {
                using var unitOfWork = _factory.Create(false, true);
                // All documents that lacked a number now share the one top-level stock-taking
                // definition that was loaded above.
                document.DocumentNumber = number;

                unitOfWork.Session.Update(document);
                unitOfWork.Complete();
            }
        }

        /// <summary>
        /// Stores the current number of shipping addresses on each recipient whose
        /// ShippingAddressCount is null.
        /// </summary>
        private void UpdateRecipientShippingAddressCount()
        {
            IList<Recipient> recipients = new List<Recipient>();
            // This instance is only a target for the alias expression in JoinAlias below. Its
            // field values are never read.
            ShippingAddress shippingAddressAlias = new ShippingAddress();
            using (var unitOfWork = _factory.Create(true))
            {
                if (unitOfWork.Session.Query<Recipient>().Any(x => x.ShippingAddressCount == null))
                {
                    // The left join keeps recipients that have no addresses, and their count
                    // becomes 0. The join returns one row per address, so DistinctRootEntity folds
                    // these back into one recipient each. For example, a recipient with 3
                    // addresses gives 3 rows, which become one Recipient with a count of 3.
                    recipients = unitOfWork.Session.QueryOver<Recipient>()
                        .Where(x => x.ShippingAddressCount == null)
                        .Left.JoinAlias(doc => doc.ShippingAddresses, () => shippingAddressAlias)
                        .TransformUsing(Transformers.DistinctRootEntity)
                        .List();
                }
            }

            foreach (var recipient in recipients)
            {
                using var unitOfWork = _factory.Create(false, true);

                // The count is taken from the ShippingAddresses collection of the recipient that
                // was loaded by the query above.
                recipient.ShippingAddressCount = recipient.ShippingAddresses.Count;

                unitOfWork.Session.Update(recipient);
                unitOfWork.Complete();
            }
        }

        /// <summary>
        /// Fills a missing IssueDate on audit documents. Unlike correction and delivery documents,
        /// the value is copied from CreateDate.
        /// </summary>
        private void UpdateAuditIssueDate()
        {
            var documents = new List<AuditDocument>();
            using (var unitOfWork = _factory.Create(true))
            {
                if (unitOfWork.Session.Query<AuditDocument>().Any(x => x.IssueDate == null))
                {
                    // Only documents that are still missing an IssueDate are loaded. Each one is
                    // then updated and completed in its own unit of work below.
                    documents = unitOfWork.Session.Query<AuditDocument>().Where(x => x.IssueDate == null).ToList();
                }
            }

            foreach (var document in documents)
            {
                using var unitOfWork = _factory.Create(false, true);
                document.IssueDate = document.CreateDate;

                unitOfWork.Session.Update(document);
                unitOfWork.Complete();
            }
        }

        /// <summary>
        /// Fills a missing IssueDate on production documents from CreateDate, using the same
        /// per-record pattern as the audit backfill.
        /// </summary>
        private void UpdateProductionIssueDate()
        {
            var documents = new List<ProductionDocument>();
            using (var unitOfWork = _factory.Create(true))
            {
                if (unitOfWork.Session.Query<ProductionDocument>().Any(x => x.IssueDate == null))
                {
                    documents = unitOfWork.Session.Query<ProductionDocument>().Where(x => x.IssueDate == null).ToList();
                }
            }

            foreach (var document in documents)
            {
                using var unitOfWork = _factory.Create(false, true);
                // After this, the document's issue date is the date it was created.
                document.IssueDate = document.CreateDate;

                unitOfWork.Session.Update(document);
                unitOfWork.Complete();
            }
        }

        /// <summary>
        /// Fills a missing IssueDate on delivery documents from PlannedDate, the same source the
        /// correction documents use.
        /// </summary>
        private void UpdateDeliveryIssueDate()
        {
            var documents = new List<DeliveryDocument>();
            using (var unitOfWork = _factory.Create(true))
            {
                if (unitOfWork.Session.Query<DeliveryDocument>().Any(x => x.IssueDate == null))
                {
                    documents = unitOfWork.Session.Query<DeliveryDocument>().Where(x => x.IssueDate == null).ToList();
                }
            }

            foreach (var document in documents)
            {
                using var unitOfWork = _factory.Create(false, true);
                // A delivery document with no PlannedDate keeps a null IssueDate and is selected
                // again on the next run.
                document.IssueDate = document.PlannedDate;

                unitOfWork.Session.Update(document);
                unitOfWork.Complete();
            }
        }
    }
}
