/*
 * Records how much of an invoice has been paid. The amount defaults to the full gross value in
 * currency, and a shortfall of less than one hundredth is raised to that value.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Resources;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Invoices;

namespace ZalmeMex.Logic.Commands.Invoices
{
  /// <summary>
  /// Ustawia wartość zapłaconą w wyniku wartości w walucie
  /// </summary>
  public class SetAmountPaidCommand: UserRequest<Unit>
  {
    public long Id { get; set; }
    public decimal? Value { get; set; }

    public SetAmountPaidCommand(long id, decimal? value)
    {
      Id = id;
      Value = value;
    }
  }

  /// <summary>
  /// Obsługa komendy <see cref="SetAmountPaidCommand"/>
  /// </summary>
  public class SetAmountPaidCommandHandler : IRequestHandler<SetAmountPaidCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly InvoiceRepository _invoiceRepository;

    public SetAmountPaidCommandHandler(
      UnitOfWorkFactory factory, InvoiceRepository invoiceRepository)
    {
      _factory = factory;
      _invoiceRepository = invoiceRepository;
    }

    public async Task<Unit> Handle(SetAmountPaidCommand request, CancellationToken cancellationToken)
    {
      using (var worker = _factory.Create())
      {
        // A missing invoice raises WmsException that names the requested id.
        var invoice = await _invoiceRepository.FindByIdAsync(request.Id) 
          ?? throw new WmsException(string.Format(ErrorMessages.Document_with_id_0_does_not_exist, request.Id));

        // A null Value marks the invoice as fully paid.
        invoice.AmountPaid = request.Value ?? invoice.GrossValueInCurrency;
        /* Workaround dla rounding troubles na koncówkach */
        var difference = invoice.GrossValueInCurrency - invoice.AmountPaid;
        // Only shortfalls strictly between 0 and 0.01 are absorbed. With gross 100.00, a payment
        // of 99.995 leaves 0.005 and becomes 100.00, while 99.99 leaves exactly 0.01 and stays.
        // Overpayments give a negative difference and are kept as entered.
        if(difference > 0 && difference < 0.01M)
        {
          invoice.AmountPaid = invoice.GrossValueInCurrency;
        }
        await worker.Session.UpdateAsync(invoice, cancellationToken);

        worker.Complete();
      }

      return Unit.Value;
    }
  }
}
