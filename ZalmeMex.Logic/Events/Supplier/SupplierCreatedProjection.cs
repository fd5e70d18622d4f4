/*
 * Handles supplier creation by loading the supplier, storing a cleaned form of its company NIP,
 * and recording the creation through EventRecorder, all in one unit of work. Unlike the shipping
 * projections, it derives from Projection<SupplierCreatedEvent> and overrides ApplyEvent.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Deliveries;

namespace ZalmeMex.Logic.Events.Supplier
{
    public class SupplierCreatedProjection : Projection<SupplierCreatedEvent>
    {
        private readonly EventRecorder _eventRecorder;
        private readonly UnitOfWorkFactory _factory;
        private readonly SupplierRepository _supplierRepository;
        private readonly CompanyDetailsRepository _companyDetailsRepository;
        private readonly EventProjectionSettings _eventProjectionSettings;

        public SupplierCreatedProjection(
            EventRecorder eventRecorder,
            UnitOfWorkFactory factory,
            SupplierRepository supplierRepository,
            CompanyDetailsRepository companyDetailsRepository,
            EventProjectionSettings eventProjectionSettings)
        {
            _eventRecorder = eventRecorder;
            _factory = factory;
            _supplierRepository = supplierRepository;
            _companyDetailsRepository = companyDetailsRepository;
            _eventProjectionSettings = eventProjectionSettings;
        }

        protected override async Task ApplyEvent(Event<SupplierCreatedEvent> @event, CancellationToken token)
        {
            using (var worker = _factory.Create(isolationLevel: _eventProjectionSettings.DefaultIsolationLevel))
            {
                var supplier = await _supplierRepository.FindByIdAsync(@event.Data.SupplierId, false, token);

                // A supplier that cannot be found returns without an update, without recording
                // anything, and without calling Complete.
                if (supplier == null)
                {
                    return;
                }

                // CompanyDetail is dereferenced without a null check, so a supplier without
                // company details throws here before anything is recorded. The cleaned value is
                // always derived again from Nip, replacing any earlier value.
                supplier.CompanyDetail.NipCleaned = StringHelper.CleanNip(supplier.CompanyDetail.Nip);
                await _companyDetailsRepository.UpdateAsync(supplier.CompanyDetail, token);

                // The recorder receives the loaded supplier entity after NipCleaned has been set
                // on it.
                await _eventRecorder.SupplierCreated(@event.Timestamp, @event.Data.UserId, supplier, EventSource.Own, token);

                worker.Complete();
            }
        }
    }
}
