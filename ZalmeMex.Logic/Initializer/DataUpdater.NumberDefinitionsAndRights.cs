/*
 * Fills in missing values on stored documents and maintains the tree of rights. Each Update method
 * first opens a read-only unit of work to check whether any document of its kind lacks the value.
 * Only then does it load the affected documents and the root DocumentNumber rows it needs (Parent
 * null, DocumentType matched as an integer). It then reattaches each document in its own unit of
 * work, sets the value from the document's type or status, updates it and completes. RemoveRight
 * walks a right and its children recursively, flagging each as removed, and AddRight saves a new
 * child one level below its parent; both block on the repository's async calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Initializer
{
    public partial class DataUpdater
    {

        /// <summary>
        /// Copies PlannedDate into IssueDate for every shipping document whose IssueDate is null;
        /// documents that already have an IssueDate are never loaded or touched.
        /// </summary>
        private void UpdateShippingIssueDate()
        {
            // Starts empty so the loop below does nothing when the check finds no document to
            // change.
            var items = new List<ShippingDocument>();
            using (var work = _factory.Create(true))
            {
                // The Any check comes first so the list query runs only when there is work; this
                // unit of work is disposed without Complete because it only reads.
                if (work.Session.Query<ShippingDocument>().Any(x => x.IssueDate == null))
                    items = work.Session.Query<ShippingDocument>().Where(x => x.IssueDate == null).ToList();
            }

            foreach (var item in items)
            {
                // Each document gets its own unit of work and its own Complete call, so documents
                // are written one at a time rather than in one batch.
                using (var work = _factory.Create(false, true))
                {
                    // If PlannedDate is also null, IssueDate stays null and the same document is
                    // selected again on the next run.
                    item.IssueDate = item.PlannedDate;
                    // The entity was loaded by the earlier, already disposed session;
                    // Session.Update attaches it to this session so the change is written.
                    work.Session.Update(item);
                    work.Complete();
                }
            }
        }

        /// <summary>
        /// Gives every movement document without a DocumentNumber one of two root numbering
        /// definitions: documents of type Movement get the root row with DocumentType 10, and all
        /// others get the one with 9.
        /// </summary>
        private void UpdateMovementDefinitions()
        {
            DocumentNumber
                movementDocumentNumber = null,
                movementShiftDocumentNumber = null;
            var items = new List<MovementDocument>();
            using (var work = _factory.Create(true))
            {
                // Root definitions are fetched only when some document needs them, and First
                // throws if a matching root row is missing; so a database with no unnumbered
                // movement documents does not need those rows at all.
                if (work.Session.Query<MovementDocument>().Any(x => x.DocumentNumber == null))
                {
                    // Parent == null keeps only root definitions, and the enum is compared through
                    // its integer value; a root row whose DocumentType casts to 10 is taken here
                    // even if child rows share that type.
                    movementDocumentNumber = work.Session.Query<DocumentNumber>().First(x => (int) x.DocumentType == 10 && x.Parent == null);
                    movementShiftDocumentNumber = work.Session.Query<DocumentNumber>().First(x => (int)x.DocumentType == 9 && x.Parent == null);
                    items = work.Session.Query<MovementDocument>().Where(x => x.DocumentNumber == null).ToList();
                }
            }

            foreach (var item in items)
            {
                using (var work = _factory.Create(false, true))
                {
                    // Any MovementDocumentType other than Movement falls to the second definition,
                    // so an added type value would also receive it.
                    item.DocumentNumber = item.MovementDocumentType == MovementDocumentType.Movement
                        ? movementDocumentNumber
                        : movementShiftDocumentNumber;
                    work.Session.Update(item);
                    work.Complete();
                }
            }
        }

        /// <summary>
        /// Follows the same pattern for correction documents: the Correction type gets the root
        /// definition with DocumentType 14, and every other type gets the one with 15.
        /// </summary>
        private void UpdateCorrectionDefinitions()
        {
            DocumentNumber
                correctionDocumentNumber = null,
                correctionErrorDocumentNumber = null;
            var items = new List<CorrectionDocument>();
            using (var work = _factory.Create(true))
            {
                if (work.Session.Query<CorrectionDocument>().Any(x => x.DocumentNumber == null))
                {
                    correctionDocumentNumber = work.Session.Query<DocumentNumber>().First(x => (int) x.DocumentType == 14 && x.Parent == null);
                    correctionErrorDocumentNumber = work.Session.Query<DocumentNumber>().First(x => (int)x.DocumentType == 15 && x.Parent == null);
                    items = work.Session.Query<CorrectionDocument>().Where(x => x.DocumentNumber == null).ToList();
                }
            }

            foreach (var item in items)
            {
                using (var work = _factory.Create(false, true))
                {
                    item.DocumentNumber = item.DocumentType == CorrectionDocumentType.Correction
                        ? correctionDocumentNumber
                        : correctionErrorDocumentNumber;
                    work.Session.Update(item);
                    work.Complete();
                }
            }
        }

        /// <summary>
        /// Follows the same pattern for courier documents: the Courier type gets the root
        /// definition with DocumentType 20, and every other type gets the one with 23.
        /// </summary>
        private void UpdateCourierDefinitions()
        {
            DocumentNumber
                courierDocumentNumber = null,
                courierErrorDocumentNumber = null;
            var items = new List<CourierDocument>();
            using (var work = _factory.Create(true))
            {
                if (work.Session.Query<CourierDocument>().Any(x => x.DocumentNumber == null))
                {
                    courierDocumentNumber = work.Session.Query<DocumentNumber>().First(x => (int)x.DocumentType == 20 && x.Parent == null);
                    courierErrorDocumentNumber = work.Session.Query<DocumentNumber>().First(x => (int)x.DocumentType == 23 && x.Parent == null);
                    items = work.Session.Query<CourierDocument>().Where(x => x.DocumentNumber == null).ToList();
                }
            }

            foreach (var item in items)
            {
                using (var work = _factory.Create(false, true))
                {
                    item.DocumentNumber = item.DocumentType == CourierDocumentType.Courier
                        ? courierDocumentNumber
                        : courierErrorDocumentNumber;
                    work.Session.Update(item);
                    work.Complete();
                }
            }
        }

        /// <summary>
        /// Every unnumbered production document gets the single root definition with DocumentType
        /// 12, whatever its other fields hold.
        /// </summary>
        private void UpdateProductionDefinitions()
        {
            DocumentNumber productionNumber = null;
            var items = new List<ProductionDocument>();
            using (var work = _factory.Create(true))
            {
                if (work.Session.Query<ProductionDocument>().Any(x => x.DocumentNumber == null))
                {
                    productionNumber = work.Session.Query<DocumentNumber>().First(x => (int)x.DocumentType == 12 && x.Parent == null);
                    items = work.Session.Query<ProductionDocument>().Where(x => x.DocumentNumber == null).ToList();
                }
            }

            foreach (var item in items)
            {
                using (var work = _factory.Create(false, true))
                {
                    item.DocumentNumber = productionNumber;
                    work.Session.Update(item);
                    work.Complete();
                }
            }
        }

        /// <summary>
        /// Numbers delivery documents by their Status, choosing among four root definitions with
        /// DocumentType 0, 1, 2 and 15.
        /// </summary>
        private void UpdateDeliveryDefinitions()
        {
            DocumentNumber
                receivingNumber = null,
                receivingErrorNumber = null,
                receivingZNumber = null,
                movementInternalSalePointShiftNumber = null;
            var items = new List<DeliveryDocument>();
            using (var work = _factory.Create(true))
            {
                if (work.Session.Query<DeliveryDocument>().Any(x => x.DocumentNumber == null))
                {
                    receivingNumber = work.Session.Query<DocumentNumber>().First(x => (int) x.DocumentType == 0 && x.Parent == null);
                    receivingErrorNumber = work.Session.Query<DocumentNumber>().First(x => (int)x.DocumentType == 1 && x.Parent == null);
                    receivingZNumber = work.Session.Query<DocumentNumber>().First(x => (int)x.DocumentType == 2 && x.Parent == null);
                    // All four lookups run before any document is loaded, so a missing root row
                    // for any one of them throws even when no document has the status that would
                    // use it.
                    movementInternalSalePointShiftNumber = work.Session.Query<DocumentNumber>().First(x => (int)x.DocumentType == 15 && x.Parent == null);
                    items = work.Session.Query<DeliveryDocument>().Where(x => x.DocumentNumber == null).ToList();
                }
            }

            foreach (var item in items)
            {
                using (var work = _factory.Create(false, true))
                {
                    // Maps groups of statuses to definitions; for example, a document in
                    // ErrorAccepted gets the DocumentType 1 root, and one in ZInProgress gets the
                    // DocumentType 2 root.
                    switch (item.Status)
                    {
                        case DeliveryDocumentStatus.New:
                        case DeliveryDocumentStatus.Completed:
                        case DeliveryDocumentStatus.DocumentsPrinted:
                        case DeliveryDocumentStatus.Accepted:
                            item.DocumentNumber = receivingNumber;
                            break;
                        case DeliveryDocumentStatus.Error:
                        case DeliveryDocumentStatus.ErrorDocumentCreated:
                        case DeliveryDocumentStatus.ErrorAccepted:
                        case DeliveryDocumentStatus.ErrorRejected:
                            item.DocumentNumber = receivingErrorNumber;
                            break;
                        case DeliveryDocumentStatus.ZCompleted:
                        case DeliveryDocumentStatus.ZAccepted:
                        case DeliveryDocumentStatus.ZInProgress:
                            item.DocumentNumber = receivingZNumber;
                            break;
                        case DeliveryDocumentStatus.InternalMovementForShift:
                        case DeliveryDocumentStatus.InternalMovementForShiftCompleted:
                        case DeliveryDocumentStatus.InternalMovementForShiftNotConsumed:
                            item.DocumentNumber = movementInternalSalePointShiftNumber;
                            break;
                    }
                    // A status outside the listed cases matches nothing, so DocumentNumber stays
                    // null; the document is still updated and will be selected again on the next
                    // run.
                    work.Session.Update(item);
                    work.Complete();
                }
            }
        }

        /// <summary>
        /// Numbers invoices by InvoiceType: Invoice takes the root definition with DocumentType 6,
        /// Credit takes 8 and Advance takes 11.
        /// </summary>
        private void UpdateInvoiceDefinitions()
        {
            DocumentNumber
                invoiceNumber = null,
                creditInvoiceNumber = null,
                advanceInvoiceNumber = null;
            var items = new List<Invoice>();
            using (var work = _factory.Create(true))
            {
                if (work.Session.Query<Invoice>().Any(x => x.DocumentNumber == null))
                {
                    invoiceNumber = work.Session.Query<DocumentNumber>().First(x => (int) x.DocumentType == 6 && x.Parent == null);
                    creditInvoiceNumber = work.Session.Query<DocumentNumber>().First(x => (int) x.DocumentType == 8 && x.Parent == null);
                    advanceInvoiceNumber = work.Session.Query<DocumentNumber>().First(x => (int) x.DocumentType == 11 && x.Parent == null);
                    items = work.Session.Query<Invoice>().Where(x => x.DocumentNumber == null).ToList();
                }
            }

            foreach (var item in items)
            {
                using (var work = _factory.Create(false, true))
                {
                    switch (item.InvoiceType)
                    {
                        case InvoiceType.Invoice:
                            item.DocumentNumber = invoiceNumber;
                            break;
                        case InvoiceType.Credit:
                            item.DocumentNumber = creditInvoiceNumber;
                            break;
                        case InvoiceType.Advance:
                            item.DocumentNumber = advanceInvoiceNumber;
                            break;
                        default:
                            // Any other InvoiceType throws inside that document's unit of work;
                            // invoices earlier in the loop have already been completed, and those
                            // after it are never reached.
                            throw new ArgumentOutOfRangeException();
                    }
                    work.Session.Update(item);
                    work.Complete();
                }
            }
        }

        /// <summary>
        /// Numbers shipping documents by Status, choosing among five root definitions with
        /// DocumentType 3, 4, 13, 5 and 14.
        /// </summary>
        private void UpdateShippingDefinitions()
        {
            var items = new List<ShippingDocument>();
            DocumentNumber
                shippingNumber = null,
                shippingErrorNumber = null,
                delegationNumber = null,
                transportWithNumber = null,
                shippingWithCorrectionNumber = null;
            using (var work = _factory.Create(true))
            {
                // As in the other methods, all five root rows must exist once any shipping
                // document lacks a number, because each First throws on no match.
                if (work.Session.Query<ShippingDocument>().Any(x => x.DocumentNumber == null))
                {
                    shippingNumber = work.Session.Query<DocumentNumber>().First(x => (int)x.DocumentType == 3 && x.Parent == null);
                    shippingErrorNumber = work.Session.Query<DocumentNumber>().First(x => (int)x.DocumentType == 4 && x.Parent == null);
                    delegationNumber = work.Session.Query<DocumentNumber>().First(x => (int)x.DocumentType == 13 && x.Parent == null);
                    transportWithNumber = work.Session.Query<DocumentNumber>().First(x => (int)x.DocumentType == 5 && x.Parent == null);
                    shippingWithCorrectionNumber = work.Session.Query<DocumentNumber>().First(x => (int) x.DocumentType == 14 && x.Parent == null);
                    items = work.Session.Query<ShippingDocument>().Where(x => x.DocumentNumber == null).ToList();
                }
            }

            foreach (var item in items)
            {
                using (var work = _factory.Create(false, true))
                {
                    // For example, Shipped maps to the DocumentType 5 root,
                    // PreparingWithCorrection to the 13 root, and ShippedWithReject to the 14
                    // root.
                    switch (item.Status)
                    {
                        case ShippingDocumentStatus.New:
                        case ShippingDocumentStatus.Preparing:
                        case ShippingDocumentStatus.PrepareError:
                        case ShippingDocumentStatus.Prepared:
                        case ShippingDocumentStatus.PreparingByGroup:
                            item.DocumentNumber = shippingNumber;
                            break;
                        case ShippingDocumentStatus.PreparingError:
                        case ShippingDocumentStatus.PreparingRejected:
                        case ShippingDocumentStatus.PreparingRejectedWithCorr:
                        case ShippingDocumentStatus.PreparingCorrectedError:
                        case ShippingDocumentStatus.PreparingCorrectedRejected:
                            item.DocumentNumber = shippingErrorNumber;
                            break;
                        case ShippingDocumentStatus.PreparingCorrected:
                        case ShippingDocumentStatus.PreparingCorrectedPrepared:
                        case ShippingDocumentStatus.PreparingWithCorrection:
                        case ShippingDocumentStatus.PreparingWithCorrectionPrepared:
                            item.DocumentNumber = delegationNumber;
                            break;
                        case ShippingDocumentStatus.PrepareShipping:
                        case ShippingDocumentStatus.ShippingInProgress:
                        case ShippingDocumentStatus.Shipped:
                            item.DocumentNumber = transportWithNumber;
                            break;
                        case ShippingDocumentStatus.ShippedWithReject:
                        case ShippingDocumentStatus.ShippedWithRejectCorrected:
                        case ShippingDocumentStatus.ShippedWithRejectCorrectedPrepared:
                            item.DocumentNumber = shippingWithCorrectionNumber;
                            break;
                    }
                    // Statuses not listed in the switch keep a null DocumentNumber but are still
                    // updated, so they stay in the set picked up by the next run.
                    work.Session.Update(item);
                    work.Complete();
                }
            }
        }

        /// <summary>
        /// Marks the right found for the given enum as removed and saves it, then repeats this for
        /// each of its children, so a whole subtree is flagged rather than deleted.
        /// </summary>
        private void RemoveRight(RightEnum right, RightRepository rightRepository)
        {
            var result = rightRepository.FindByEnum(right);
            // An enum with no stored right returns quietly; when that happens for a child, nothing
            // below that child is visited either.
            if (result == null) return;

            // The flag is only set when it is clear, but the update below runs either way, so an
            // already removed right is still written and its children are still visited.
            if (!result.Removed)
            {
                result.Removed = true;
            }

            // GetAwaiter().GetResult() blocks until the update finishes and rethrows its exception
            // directly instead of wrapping it in AggregateException.
            rightRepository.UpdateAsync(result).ConfigureAwait(false).GetAwaiter().GetResult();

            // Each child is looked up again by its DetailedRight rather than used as loaded, so
            // recursion goes through the repository and its depth matches the depth of the tree.
            foreach (var child in result.Children)
            {
                RemoveRight(child.DetailedRight, rightRepository);
            }
        }

        /// <summary>
        /// Creates a right one level below its parent and saves it; for example, a parent at Level
        /// 2 yields a Level 3 right. The parent must not be null because its Level is read, and the
        /// saved right is returned so callers can nest further rights under it.
        /// </summary>
        private static Right AddRight(RightEnum right, Right parent, RightRepository rightRepository)
        {
            var curentRight = new Right
            {
                DetailedRight = right,
                Level = parent.Level + 1,
                Parent = parent
            };

            // Blocks on the async save, so the returned right has already been passed to the
            // repository before it is used as a parent for other rights.
            rightRepository.SaveAsync(curentRight).ConfigureAwait(false).GetAwaiter().GetResult();
            return curentRight;
        }
    }
}
