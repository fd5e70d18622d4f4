/*
 * Closes a correction document, but only once any linked shipping and delivery documents are
 * closed. In one unit of work, the handler recomputes every position's quantity and shipped value
 * from its stored Before values, adjusted by the linked shipment and delivery positions. It then
 * sums the shipped values onto the document, marks it closed, rebuilds its totals in
 * UpdateDocumentSum and saves it before calling Complete.
 */
using MediatR;
using NHibernate.Linq;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Objects;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;

namespace ZalmeMex.Logic.Commands.Correction
{
  public class TryCloseCorrectionDocumentCommand : UserRequest<Unit>
  {
    public TryCloseCorrectionDocumentCommand(long id)
    {
      this.Id = id;
    }

    public long Id { get; set; }
  }

  public class TryCloseCorrectionDocumentCommandHandler : IRequestHandler<TryCloseCorrectionDocumentCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly CorrectionDocumentPositionRepository _correctionDocumentPositionRepository;
    private readonly CorrectionDocumentRepository _correctionDocumentRepository;

    public TryCloseCorrectionDocumentCommandHandler(UnitOfWorkFactory factory, CorrectionDocumentPositionRepository correctionDocumentPositionRepository, CorrectionDocumentRepository correctionDocumentRepository)
    {
      this._factory = factory;
      this._correctionDocumentPositionRepository = correctionDocumentPositionRepository;
      this._correctionDocumentRepository = correctionDocumentRepository;
    }

    public async Task<Unit> Handle(TryCloseCorrectionDocumentCommand request, CancellationToken cancellationToken)
    {
      using (var worker = _factory.Create(false))
      {
        // The shipping and delivery lookups compare entity references, which NHibernate LINQ turns
        // into a comparison of the referenced ids.
        var document = await worker.Session.Query<CorrectionDocument>().Where(x => x.Id == request.Id).FirstOrDefaultAsync(cancellationToken);
        var shippingDocument = await worker.Session.Query<ZalmeMex.DataModel.Shipment.ShippingDocument>().Where(x => x.CorrectionDocument == document).FirstOrDefaultAsync(cancellationToken);
        // Closing stops without error while a linked shipping document is not Closed; having no
        // shipping document at all does not block it.
        if (shippingDocument != null && shippingDocument.DocumentStatus != ZalmeMex.Common.Enums.Document.DocumentStatus.Closed)
          return Unit.Value;
        var deliveriesDocument = await worker.Session.Query<ZalmeMex.DataModel.Deliveries.DeliveryDocument>().Where(x => x.CorrectionDocument == document).FirstOrDefaultAsync(cancellationToken);
        if (deliveriesDocument != null && deliveriesDocument.DocumentStatus != ZalmeMex.Common.Enums.Document.DocumentStatus.Closed)
          return Unit.Value;
        // An already closed document is left as is, so a repeated call neither resets ClosureDate
        // nor recomputes positions.
        if (document.Status == CorrectionDocumentStatus.Closed)
          return Unit.Value;

        // The document-level shipped value restarts at zero and is rebuilt as the sum of the
        // recalculated position values.
        document.ShippedUnitsValue = decimal.Zero;
        foreach (CorrectionDocumentPosition correctionDocumentPosition in document.Positions)
        {
          // At most one shipping position and one delivery position are taken per correction
          // position; FirstOrDefault picks one if several link to it.
          var shippingDocumentPosition = await worker.Session
            .Query<ZalmeMex.DataModel.Shipment.ShippingDocumentPosition>()
            .Where(x => x.CorrectionDocumentPosition == correctionDocumentPosition)
            .FirstOrDefaultAsync(cancellationToken);
          var deliveriesDocumentPosition = await worker.Session
            .Query<ZalmeMex.DataModel.Deliveries.DeliveryDocumentPosition>()
            .Where(x => x.CorrectionDocumentPosition == correctionDocumentPosition)
            .FirstOrDefaultAsync(cancellationToken);

          // Starting from the stored Before values means Quantity and ShippedUnitsValue are
          // recomputed from scratch on every run, not accumulated.
          correctionDocumentPosition.Quantity = correctionDocumentPosition.QuantityBefore;
          correctionDocumentPosition.ShippedUnitsValue = correctionDocumentPosition.ShippedUnitsValueBefore;
          // Shipped quantity and value are added for a Plus correction and subtracted for a Minus
          // one; other types keep the Before values. Example: Plus, QuantityBefore 10, shipped 3
          // gives 13.
          if (shippingDocumentPosition != null)
          {
            switch (document.DocumentType)
            {
              case CorrectionDocumentType.Plus:
                correctionDocumentPosition.Quantity = correctionDocumentPosition.Quantity + shippingDocumentPosition.Quantity;
                correctionDocumentPosition.ShippedUnitsValue = correctionDocumentPosition.ShippedUnitsValue + shippingDocumentPosition.ShippedUnitsValue;
                break;
              case CorrectionDocumentType.Minus:
                correctionDocumentPosition.Quantity = correctionDocumentPosition.Quantity - shippingDocumentPosition.Quantity;
                correctionDocumentPosition.ShippedUnitsValue = correctionDocumentPosition.ShippedUnitsValue - shippingDocumentPosition.ShippedUnitsValue;
                break;
              default:
                break;
            }
          }
          // Delivery positions count only with a positive quantity and act opposite to shipments,
          // adjusting the value by NetUnitPrice times quantity. Example: Minus, Quantity 7,
          // delivery 2 at price 5 gives Quantity 9 and value raised by 10.
          if (deliveriesDocumentPosition != null && deliveriesDocumentPosition.Quantity.HasValue && deliveriesDocumentPosition.Quantity.Value > decimal.Zero)
          {
            switch (document.DocumentType)
            {
              case CorrectionDocumentType.Plus:
                correctionDocumentPosition.Quantity = correctionDocumentPosition.Quantity - deliveriesDocumentPosition.Quantity;
                correctionDocumentPosition.ShippedUnitsValue -= deliveriesDocumentPosition.NetUnitPrice.GetValueOrDefault() * deliveriesDocumentPosition.Quantity.GetValueOrDefault();
                break;
              case CorrectionDocumentType.Minus:
                correctionDocumentPosition.Quantity = correctionDocumentPosition.Quantity + deliveriesDocumentPosition.Quantity;
                correctionDocumentPosition.ShippedUnitsValue += deliveriesDocumentPosition.NetUnitPrice.GetValueOrDefault() * deliveriesDocumentPosition.Quantity.GetValueOrDefault();
                break;
              default:
                break;
            }
          }

          await worker.Session.UpdateAsync(correctionDocumentPosition, cancellationToken);
          document.ShippedUnitsValue += correctionDocumentPosition.ShippedUnitsValue;
        }

        // Closure date and status are set after all positions are recalculated and before the
        // totals are rebuilt.
        document.ClosureDate = DateTime.Now;
        document.Status = CorrectionDocumentStatus.Closed;

        // Totals are rebuilt from positions reloaded through the repository by document id, after
        // the positions above were updated in the session.
        await UpdateDocumentSum(document);

        await worker.Session.UpdateAsync(document, cancellationToken);
        worker.Complete();
      }
      return Unit.Value;
    }

    /// <summary>
    /// Zeroes the eight totals, then adds price times Quantity to the net totals and price times
    /// PlannedQuantity to the planned ones, in base and in document currency. Gross values take the
    /// net times one plus TaxRate.
    /// </summary>
    private async Task UpdateDocumentSum(CorrectionDocument document)
    {
      // Starting at 0 rather than null matters, since lifted += on a null decimal? would leave the
      // total null.
      document.GrossValue = new decimal?(0M);
      document.GrossValueInCurrency = new decimal?(0M);
      document.NetValue = new decimal?(0M);
      document.NetValueInCurrency = new decimal?(0M);
      document.PlannedGrossValue = new decimal?(0M);
      document.PlannedGrossValueInCurrency = new decimal?(0M);
      document.PlannedNetValue = new decimal?(0M);
      document.PlannedNetValueInCurrency = new decimal?(0M);
      foreach (CorrectionDocumentPosition position in await _correctionDocumentPositionRepository.FindPositionsByDocumentIdAsync(document.Id))
      {
        var netValue = DecimalHelper.NullToZero(position.NetUnitPrice) * DecimalHelper.NullToZero(position.Quantity);
        var netValueInCurrency = DecimalHelper.NullToZero(position.NetUnitPriceInCurrency) * DecimalHelper.NullToZero(position.Quantity);
        var plannedNetValue = DecimalHelper.NullToZero(position.NetUnitPrice) * DecimalHelper.NullToZero(position.PlannedQuantity);
        var plannedNetValueInCurrency = DecimalHelper.NullToZero(position.NetUnitPriceInCurrency) * DecimalHelper.NullToZero(position.PlannedQuantity);

        document.NetValue += netValue;
        document.NetValueInCurrency += netValueInCurrency;
        // Example: price 10, Quantity 4, TaxRate 0.23 adds 40 to NetValue and 49.2 to GrossValue;
        // TaxRate is read with .Value, so every position needs one.
        document.GrossValue += netValue * (decimal.One + position.TaxRate.Value);
        document.GrossValueInCurrency += netValueInCurrency * (decimal.One + position.TaxRate.Value);
        document.PlannedNetValue += plannedNetValue;
        document.PlannedNetValueInCurrency += plannedNetValueInCurrency;
        document.PlannedGrossValue += plannedNetValue * (decimal.One + position.TaxRate.Value);
        document.PlannedGrossValueInCurrency += plannedNetValueInCurrency * (decimal.One + position.TaxRate.Value);
      }
      await _correctionDocumentRepository.UpdateAsync(document);
    }
  }
}
