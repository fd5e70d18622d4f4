/*
 * Builds a per-day report of pallet handling counts for material shipments and deliveries, and
 * saves it as a serialized analysis document. Handle can load an owner, then runs three queries
 * with the same date range, owner, material type and StatusEnding status: shipping position items,
 * delivery positions and shipping documents. It then walks each day of the range, picks out the
 * records issued on that day, and adds one row per day to each of four fixed series. The series
 * are serialized and written in a second unit of work, and the new document id is returned, with
 * progress sent through the request's observer throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Material;
using ZalmeMex.ServiceInterfaces.AnalysisService.Pallet;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using Messages = ZalmeMex.Resources.Messages;
using Captions = ZalmeMex.Resources.Captions;


namespace ZalmeMex.Logic.Commands.Analysis.Material
{
	internal class CreatePalletOperationsAnalysisCommandHandler : IRequestHandler<CreatePalletOperationsAnalysisCommand, long>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly ShippingPositionItemRepository _shippingPositionItemRepository;
		private readonly SupplierRepository _supplierRepository;
		private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
		private readonly ShippingDocumentRepository _shippingDocumentRepository;

		public CreatePalletOperationsAnalysisCommandHandler(UnitOfWorkFactory factory, ShippingPositionItemRepository shippingPositionItemRepository, SupplierRepository supplierRepository, DeliveryDocumentPositionRepository deliveryDocumentPositionRepository, ShippingDocumentRepository shippingDocumentRepository)
		{
			_factory = factory;
			_shippingPositionItemRepository = shippingPositionItemRepository;
			_supplierRepository = supplierRepository;
			_deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
			_shippingDocumentRepository = shippingDocumentRepository;
		}

		public async Task<long> Handle(CreatePalletOperationsAnalysisCommand request, CancellationToken cancellationToken)
		{
			var startTime = DateTime.Now;
			var result = new List<PalletOperationDto>();
			// Starts at 50, the value sent after the three loads; inside the day loop it becomes
			// countExecute * 50 / count, and percent + 10 is sent.
			int percent = 50;
			int countExecute = 0;
			request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(Messages.CreatingAnalysisInProgress ?? string.Empty, 0, AnalysisCreationProgressNotification.NotificationType.Normal));
			using (_factory.Create(true))
			{
				// Four series are filled side by side, one row per day each: full-pallet shipping
				// handling, shipment additions totalling at most 4 per document, additions above
				// 4, and delivery handling.
				var shippingHandlingDto = new PalletOperationDto(Captions.ShipmentsNumberOfFullPalletOperationsHandling);
				var lowerDto = new PalletOperationDto(Captions.ShipmentsNumberOfAdditionsLess4Items);
				var upperDto = new PalletOperationDto(Captions.ShipmentsNumberOfAdditionsMore4items);
				var deliveryHandlingDto = new PalletOperationDto(Captions.DeliveriesNumberOfFullPalletOperationsHandling);
				// Without OwnerId the owner stays null, and every query below sets
				// IncludeAllOwners instead of restricting to one owner id.
				var owner = request.Parameters.OwnerId.HasValue ? await _supplierRepository.LoadAsync(request.Parameters.OwnerId.Value, cancellationToken) : null;
				// Days are counted from midnight of DateFrom, so the first day bucket starts at
				// the beginning of that day even when DateFrom carries a time.
				var currentDate = request.Parameters.DateFrom.Date;
				var shippingPositionItems = await _shippingPositionItemRepository.FindAllAsync(new ShippingPositionItemFilterDto
				{
					FetchAll = true,
					IncludeAllOwners = owner == null,
					Owners = owner == null ? null : new List<long> { owner.Id },
					IncludeAllTypes = false,
					Types = new List<Common.Enums.Shipping.ShippingDocumentType> { Common.Enums.Shipping.ShippingDocumentType.Material },
					IncludeAllStatuses = false,
					Statuses = new List<Common.Enums.Document.DocumentStatus> { Common.Enums.Document.DocumentStatus.StatusEnding },
					PageSize = int.MaxValue,
					IssueDateFilter = new DateFilterDto { DateRange = DateRangeEnum.Custom, DateFrom = request.Parameters.DateFrom, DateTo = request.Parameters.DateTo, DateFromAvailable = true, DateToAvailable = true }
				}, cancellationToken);
				request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("", 17, AnalysisCreationProgressNotification.NotificationType.Normal));
				var deliveryPositions = await this._deliveryDocumentPositionRepository.FindAllAsync(new DeliveryDocumentPositionFilterDto
				{
					FetchAll = true,
					IncludeAllOwners = owner == null,
					Owners = owner == null ? null : new List<long> { owner.Id },
					IncludeAllTypes = false,
					Types = new List<Common.Enums.Delivery.DeliveryDocumentType> { Common.Enums.Delivery.DeliveryDocumentType.Material },
					IncludeAllStatuses = false,
					Statuses = new List<Common.Enums.Document.DocumentStatus> { Common.Enums.Document.DocumentStatus.StatusEnding },
					PageSize = int.MaxValue,
					IssueDateFilter = new DateFilterDto { DateRange = DateRangeEnum.Custom, DateFrom = request.Parameters.DateFrom, DateTo = request.Parameters.DateTo, DateFromAvailable = true, DateToAvailable = true }
				}, cancellationToken);
				request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("", 34, AnalysisCreationProgressNotification.NotificationType.Normal));
				var shippingDocuments =
					await this._shippingDocumentRepository.FindAllAsync(new ShippingDocumentFilterDto
					{
						IssueDate = new DateFilterDto { DateRange = DateRangeEnum.Custom, DateFrom = request.Parameters.DateFrom, DateTo = request.Parameters.DateTo, DateFromAvailable = true, DateToAvailable = true },
						IncludeAllOwners = owner == null,
						Owners = owner == null ? null : new List<long> { owner.Id },
						IncludeAllTypes = false,
						Types = new List<Common.Enums.Shipping.ShippingDocumentType> { Common.Enums.Shipping.ShippingDocumentType.Material },
						IncludeAllStatuses = false,
						Statuses = new List<Common.Enums.Document.DocumentStatus> { 
							Common.Enums.Document.DocumentStatus.StatusEnding },
						PageSize = int.MaxValue
					});
				request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("", 50, AnalysisCreationProgressNotification.NotificationType.Normal));
				// Total number of loaded records and the progress divisor; with no records every
				// inner loop is empty, so the division is never reached.
				int count = shippingDocuments.Count + deliveryPositions.Count + shippingPositionItems.Count;
				// Each pass handles one calendar day, and the loop ends once currentDate reaches
				// DateTo. Example: from noon on day 1 to midnight at the start of day 3 gives rows
				// for days 1 and 2. Each day rescans all three lists, so cost grows with days
				// times records.
				while (currentDate < request.Parameters.DateTo)
				{
					var shippingPalletCount = 0;
					var deliveryPalletCount = 0;

					// Maps shipping document number to the additions counted for it on this day;
					// the dictionary is rebuilt each day, so totals never carry over.
					var shippingDictionary = new Dictionary<string, int>();
					foreach (var item in shippingPositionItems.Where(x => x.ShippingDocumentPosition.ShippingDocument.IssueDate >= currentDate.Date && x.ShippingDocumentPosition.ShippingDocument.IssueDate < currentDate.Date.AddDays(1)))
					{
						cancellationToken.ThrowIfCancellationRequested();
						var itemCount = 0;
						// A main item counts as one full-pallet operation and adds 0 to its
						// document's total, though the document still gets a key.
						if (item.IsMain)
							shippingPalletCount++;
						else
						{
							if (item.ShippingDocumentPosition.Material.CountSeparately)
							{
								// Materials counted separately add their quantity rounded up, so
								// 2.1 adds 3.
								itemCount += (int)Math.Ceiling(item.Quantity);
							}
							else
							{
								if (item.ShippingDocumentPosition.Material.PackageQuantity > 0)
								{
									// Otherwise the quantity is converted to packages and rounded
									// up: 10 units with a package quantity of 4 give Ceiling(2.5)
									// = 3. Without a positive package quantity, the raw quantity
									// is rounded up.
									itemCount += (int)Math.Ceiling(item.Quantity / item.ShippingDocumentPosition.Material.PackageQuantity.Value);
								}
								else
								{
									itemCount += (int)Math.Ceiling(item.Quantity);
								}
							}
						}

						if (shippingDictionary.ContainsKey(item.ShippingDocumentPosition.ShippingDocument.Number))
							shippingDictionary[item.ShippingDocumentPosition.ShippingDocument.Number] += itemCount;
						else
							shippingDictionary.Add(item.ShippingDocumentPosition.ShippingDocument.Number, itemCount);
						// Integer division: with count 200, after 9 records 9 * 50 / 200 is 2, so
						// 12 is sent; a notification goes out only when this value changes.
						if (percent != ++countExecute * 50 / count)
						{
							percent = countExecute * 50 / count;
							request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("", percent + 10, AnalysisCreationProgressNotification.NotificationType.Normal));
						}
					}
					foreach (var item in deliveryPositions.Where(x => x.DeliveryDocument.IssueDate >= currentDate.Date && x.DeliveryDocument.IssueDate < currentDate.Date.AddDays(1)))
					{
						cancellationToken.ThrowIfCancellationRequested();
						if (item.Material.Type == Common.Enums.Material.MaterialType.PhysicalGoods)
						{
							// Only physical goods count; the quantity is cast to int, which drops
							// any fraction, and a missing quantity adds 0.
							deliveryPalletCount += (int)item.Quantity.GetValueOrDefault();
						}
						if (percent != ++countExecute * 50 / count)
						{
							percent = countExecute * 50 / count;
							request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("", percent + 10, AnalysisCreationProgressNotification.NotificationType.Normal));
						}
					}

					foreach (var item in shippingDocuments.Where(x => x.IssueDate >= currentDate.Date && x.IssueDate < currentDate.Date.AddDays(1)))
					{
						cancellationToken.ThrowIfCancellationRequested();
						// A document's CustomTaskCount is added to the same per-number total as
						// its item additions; a document with no items that day still gets an
						// entry.
						if (shippingDictionary.ContainsKey(item.Number))
							shippingDictionary[item.Number] += item.CustomTaskCount;
						else
							shippingDictionary.Add(item.Number, item.CustomTaskCount);
						if (percent != ++countExecute * 50 / count)
						{
							percent = countExecute * 50 / count;
							request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("", percent + 10, AnalysisCreationProgressNotification.NotificationType.Normal));
						}
					}
					shippingHandlingDto.ValuePerDay.Add(new PalletOperationRowDataDto(currentDate, shippingPalletCount));
					var lowerCount = 0;
					var upperCount = 0;
					// Each document's total goes whole into one bucket. Example: document A with 3
					// additions, and document B with 2 additions plus 4 custom tasks, give
					// lowerCount 3 and upperCount 6.
					foreach (var item in shippingDictionary)
					{
						if (item.Value <= 4)
							lowerCount += item.Value;
						else
							upperCount += item.Value;
					}
					lowerDto.ValuePerDay.Add(new PalletOperationRowDataDto(currentDate, lowerCount));
					upperDto.ValuePerDay.Add(new PalletOperationRowDataDto(currentDate, upperCount));
					deliveryHandlingDto.ValuePerDay.Add(new PalletOperationRowDataDto(currentDate, deliveryPalletCount));
					currentDate = currentDate.AddDays(1);
				}
				// The series are added in a fixed order, which is their order in the serialized
				// report.
				result.Add(shippingHandlingDto);
				result.Add(lowerDto);
				result.Add(upperDto);
				result.Add(deliveryHandlingDto);
				// At this point currentDate is the first day after the processed range, and
				// percent is the last computed value without the +10 offset.
				request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(Messages.Adding0, currentDate.ToString("d")), percent, AnalysisCreationProgressNotification.NotificationType.Normal));
			}
			// Checked again before building and saving, since the loops check cancellation only
			// per record.
			cancellationToken.ThrowIfCancellationRequested();
			var document = new AnalysisDocument
			{
				Number = Guid.NewGuid().ToString(),
				CreateDate = DateTime.Now,
				Type = Common.Enums.AnalysisDocumentTypeEnum.PalletOperationsAnalysis,
				FriendlyName = request.FriendlyName,
				Report = JsonConvert.SerializeObject(result),
				Parameters = JsonConvert.SerializeObject(request.Parameters)
			};
			cancellationToken.ThrowIfCancellationRequested();
			request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(Messages.SavingAnalysis ?? string.Empty, 100, AnalysisCreationProgressNotification.NotificationType.Normal));
			// Complete runs only after SaveAsync returns, and the returned Id is read after the
			// save, when the session has assigned it.
			using (var worker = _factory.Create())
			{
				await worker.Session.SaveAsync(document, cancellationToken);
				worker.Complete();
			}
			request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(Messages.AnalysisSavingCompletedExecutionTime0, (DateTime.Now - startTime)), 100, AnalysisCreationProgressNotification.NotificationType.Normal));
			request.ProgressChannel.OnCompleted();
			return document.Id;
		}
	}
}
