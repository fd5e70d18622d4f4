/*
 * Stores an uploaded licence on the first site and then refreshes the site's name lines from it.
 * Two units of work run in order. The first saves the raw licence bytes and completes before
 * LicenceQuery is sent in the second. For a non-demo licence, the IssueTo text then sets the
 * site's name lines.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.License;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.Site;
using ZalmeMex.Logic.Repositories.Topology;

namespace ZalmeMex.Logic.Commands.Site
{
    public class SaveLicenceCommand : UserRequest<Unit>
    {
        public byte[] Licence { get; set; }

        public SaveLicenceCommand(byte[] licence)
        {
            Licence = licence;
        }
    }

    public class SaveLicenceCommandHandler : IRequestHandler<SaveLicenceCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SiteRepository _siteRepository;
        private readonly IMediator _mediator;

        public SaveLicenceCommandHandler(UnitOfWorkFactory factory, SiteRepository siteRepository, IMediator mediator)
        {
            _factory = factory;
            _siteRepository = siteRepository;
            _mediator = mediator;
        }

        public async Task<Unit> Handle(SaveLicenceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The licence always goes to the first site the repository returns.
                var site = await _siteRepository.FindFirstWithAddressAsync();
                site.Licence = request.Licence;
                await _siteRepository.UpdateAsync(site, cancellationToken);

                worker.Complete();
            }

            using (var worker = _factory.Create())
            {
                var licence = await _mediator.Send(new LicenceQuery(), cancellationToken);

                // A demo licence leaves the site's name lines untouched.
                if (!licence.Demo)
                {
                    var site = await _siteRepository.FindFirstWithAddressAsync();

                    // With no IssueTo text, the first name line becomes DEMO LICENCE.
                    if (string.IsNullOrEmpty(licence.IssueTo))
                    {
                        site.NameLine1 = "DEMO LICENCE";
                    }
                    else if (licence.IssueTo.Contains("#"))
                    {
                        // "#" splits the text into two name lines, so "A#B" gives NameLine1 "A"
                        // and NameLine2 "B"; any text after a second "#" is dropped.
                        site.NameLine1 = licence.IssueTo.Split('#')[0];
                        site.NameLine2 = licence.IssueTo.Split('#')[1];
                    }
                    else
                    {
                        // Without "#" the whole text goes to NameLine1, and NameLine2 keeps its
                        // previous value.
                        site.NameLine1 = licence.IssueTo;
                    }

                    await _siteRepository.UpdateAsync(site, cancellationToken);
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
