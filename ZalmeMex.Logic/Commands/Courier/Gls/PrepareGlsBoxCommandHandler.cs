/*
 * Registers a courier document's shipment on the Ade2 service and records the consignment id it
 * returns. After loading config through GlsConfigQuery, the handler opens one transaction and
 * checks that a shipping address exists. It then logs in, builds a cConsign from the address, the
 * comment and the Cod, Rod and Exc flags, adds one cParcel per package, and inserts it. The
 * returned id goes to document.GlsId, which GenerateGlsLabelCommandHandler needs later to fetch
 * the label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Ade2Service;
using ZalmeMex.Logic.Commands.Courier.Gel;
using ZalmeMex.Logic.Helpers.Objects;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Courier.Gls
{
    public class PrepareGlsBoxCommandHandler : IRequestHandler<PrepareGlsBoxCommand, Unit>
    {
	    private readonly UnitOfWorkFactory _factory;
	    private readonly IMediator _mediator;
	    private readonly CourierDocumentRepository _courierDocumentRepository;
	    private readonly DbSettingRepository _dbSettingRepository;
	    public PrepareGlsBoxCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository, DbSettingRepository dbSettingRepository)
	    {
		    _factory = factory;
		    _mediator = mediator;
		    _courierDocumentRepository = courierDocumentRepository;
		    _dbSettingRepository = dbSettingRepository;
	    }
        public async Task<Unit> Handle(PrepareGlsBoxCommand request, CancellationToken cancellationToken)
        {
			var config = await _mediator.Send(new GlsConfigQuery(), cancellationToken);
	        using (var worker = _factory.Create(inTransaction: true))
	        {
                //we get the documents
	            var document = request.CourierDocument;
		        if (document == null)
	            {
		            throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, request.CourierDocument.Number);
	            }
                //check delivery address data
                if (document.ShippingAddress == null)
		        {
			        // Every receiver field in the consign is read from ShippingAddress, so a
			        // missing address stops the command before any service call.
			        throw new WmsException(ErrorMessages.NoDeliveryAddress);
		        }
                //creating a connection to the courier service
                var client = Client.GetGlsClient(config);
                //log in to service
                cSession session;
                try
                {
                    session = await client.adeLoginAsync(config.User, config.Password);
                }
                catch (Exception e)
                {
                    throw new WmsException(ErrorMessages.ErrorLoggingIntoService +". "+ ErrorMessages.ContentError +": "+ e.Message);
                }
                //preparing a package
		        var parcel = new cConsign
		        {
			        rname1 = document.ShippingAddress.Name,
					date = document.DatePackageShipping ?? DateTime.Now,
					dateSpecified = true,
			        rcontact = document.ShippingAddress.Email,
			        rcity = document.ShippingAddress.City,
					rcountry = document.ShippingAddress.Country != null ? document.ShippingAddress.Country.IsoAlfaReference : "PL", 
			        rphone = document.ShippingAddress.PhoneNumber,
			        rzipcode = document.ShippingAddress.PostalCode,
					rstreet = document.ShippingAddress.Street,
					notes = document.Comment,
					srv_bool = new cServicesBool()
					{
						cod = document.Cod,
						codSpecified = document.Cod,
						cod_amount = (float)document.CodValue,
						cod_amountSpecified = document.Cod,
						rod = document.Rod,
						rodSpecified = document.Rod,
						exc = document.Exc,
						excSpecified = document.Exc
					}
		        };
				// In the consign above, each Specified flag equals its own option, so cod_amount
				// and the Cod, Rod and Exc options are serialized only when switched on. The date
				// falls back to the current time when no shipping date is set, and the country
				// falls back to "PL" when the address has none.
				var useCommentAsReference = config.UseCommentAsReference;
		        var parcels = new List<cParcel>();
		        // The index is incremented before it is used, so suffixes start at 1.
		        var index = 0;
				foreach (var courierPackage in document.Packages)
		        {
			        // number and reference both start as the package's Reference, and the package
			        // weight is narrowed to float.
			        var cParcel = new cParcel
			        {
				        number = courierPackage.Reference,
				        reference = courierPackage.Reference,
				        weight = (float)courierPackage.Weight,
				        weightSpecified = true,
			        };
			        // When this option is set, each package's reference is replaced by the
			        // truncated document comment plus a running suffix, and the package is saved
			        // with it.
			        if (useCommentAsReference)
			        {
						// The comment passed through StringHelper.Truncate with 15 is followed by
						// an underscore and the index, giving _1, _2 and _3 for three packages.
						var reference = StringHelper.Truncate(document.Comment, 15) + "_" + ++index;
				        cParcel.reference = reference;
				        // Writing the new reference back to the package keeps the stored reference
				        // equal to the one sent. Label download relies on this when it matches
				        // parcels to packages by Reference.
				        courierPackage.Reference = reference;
				        await worker.Session.UpdateAsync(courierPackage, cancellationToken);
			        }
			        parcels.Add(cParcel);
		        }

				parcel.parcels = parcels.ToArray();

		        //send prepared package
		        cID result;
		        try
		        {
			        // Failures here get a hint about the connection address and package weights,
			        // because both the address and the per-parcel weights travel in this call.
			        result = await client.adePreparingBox_InsertAsync(session.session, parcel);
		        }
		        catch (Exception e)
		        {
			        throw new WmsException(ErrorMessages.ErrorWhilePreparingTheShipmentOnTheService + ". " + 
			        ErrorMessages.CheckTheConnectionAddressAndWeightOfPackages + ". " + ErrorMessages.ContentError + " " + e.Message);
		        }

                //save package number
				document.GlsId = result.id;
			    // GlsId is saved only after a successful insert. A failed insert throws first, so
			    // the document stays without an id and label download rejects it.
			    await worker.Session.UpdateAsync(document, cancellationToken);
		        // Logout runs only on this success path, after Complete; any exception above skips
		        // it.
		        worker.Complete();
		        //logout form service
				await client.adeLogoutAsync(session.session);
			}

	        return Unit.Value;
        }
    }
}
