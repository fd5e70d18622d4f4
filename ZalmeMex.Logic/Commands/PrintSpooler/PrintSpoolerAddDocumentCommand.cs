/*
 * Adds one document to a print spooler list kept in the shared cache and returns the new entry's
 * Guid as a string. The handler reads the list, drops entries older than 20 minutes, appends an
 * item built from the request's base64 data, extension and printer id, and writes the whole list
 * back under the same key. All of this runs inside one lock, so each add starts from the list the
 * previous add wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.License;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Caches;
using ZalmeMex.Logic.Commands.ReportTemplates;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Helpers.ReportTemplates;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.PrintSpooler;
using ZalmeMex.Resources;
using Newtonsoft.Json.Linq;

namespace ZalmeMex.Logic.Commands.PrintSpooler
{
    public class PrintSpoolerAddDocumentCommand : UserRequest<string>
    {
        public PrintAddDocument Document { get; }

        public PrintSpoolerAddDocumentCommand(PrintAddDocument document)
        {
            Document = document;
        }
    }

    public class PrintSpoolerAddDocumentCommandHandler : IRequestHandler<PrintSpoolerAddDocumentCommand, string>
    {
        /// <summary>
        /// Static, so every handler instance locks the same object; being internal, it can also be
        /// taken by other code in this assembly.
        /// </summary>
        internal static readonly object SpoolerLock = new object();

        private readonly IWmsCache _cache;

        public PrintSpoolerAddDocumentCommandHandler(IWmsCache cache)
        {
            _cache = cache;
        }

        public Task<string> Handle(PrintSpoolerAddDocumentCommand request, CancellationToken cancellationToken)
        {
            lock (SpoolerLock)
            {
                // A missing cache entry gives an empty list, so the first add starts a new spooler
                // list.
                var cachedDocs = _cache.Get<List<PrintSpoolerItem>>(ApplicationInfo.CachePrintSpooler) ?? new List<PrintSpoolerItem>();

                // Removes items created more than 20 minutes ago. The cached list is rewritten as a
                // whole, so adds are serialized by the lock.
                cachedDocs = cachedDocs.Where(x => x.Create > DateTimeOffset.UtcNow.AddMinutes(-20)).ToList();

                var doc = new PrintSpoolerItem
                {
                    Base64 = request.Document.Base64,
                    Extension = request.Document.Extension,
                    Printer = request.Document.PrinterId
                };

                cachedDocs.Add(doc);

                _cache.Create(ApplicationInfo.CachePrintSpooler, cachedDocs, TimeSpan.FromMinutes(20), TimeSpan.FromMinutes(20), true);

                // The Guid is not assigned here; it comes from PrintSpoolerItem itself and becomes
                // the command's result.
                return Task.FromResult(doc.Guid);
            }
        }
    }
}
