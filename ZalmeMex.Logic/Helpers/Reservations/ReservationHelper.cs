/*
 * Removes every reservation attached to one shipping document and marks the document as
 * unreserved. It queries reservations filtered to the document's id, deletes them one at a time,
 * then stamps the removal time, clears the Reservation flag and saves the document.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Reservations;

namespace ZalmeMex.Logic.Helpers.Reservations
{
  public class ReservationHelper: IHelper
  {
    private readonly ReservationRepository _reservationRepository;
    private readonly ShippingDocumentRepository _shippingDocumentRepository;
    
    public ReservationHelper(
      ReservationRepository reservationRepository,
      ShippingDocumentRepository shippingDocumentRepository
      )
    {
      _reservationRepository = reservationRepository;
      _shippingDocumentRepository = shippingDocumentRepository;
    }

    public async Task RemoveReservations(
      ShippingDocument shippingDocument,
      CancellationToken cancellationToken = default(CancellationToken))
    {
      // The lookup is not given the cancellation token, so only the deletes and the final update
      // can be cancelled.
      var reservations = await _reservationRepository.FindAllAsync(new ReservationFilterDto
      {
        IncludeAllShippingDocuments = false,
        ShippingDocuments = new List<long>
        {
          shippingDocument.Id
        }
      });

      foreach (var reservation in reservations)
      {
        await _reservationRepository.DeleteAsync(reservation, cancellationToken);
      }

      // These fields are set only after all deletes finish. If any delete throws, the document
      // keeps Reservation set and no removal date. The timestamp is local time.
      shippingDocument.ReservationRemoveDate = DateTime.Now;
      shippingDocument.Reservation = false;

      await _shippingDocumentRepository.UpdateAsync(shippingDocument, cancellationToken);
    }
  }
}
