/*
 * Renders a report template to PDF through the mediator and adds the PDF, as Base64, for the
 * chosen printer to a print list held in the shared cache. It returns the new item's Guid. Each
 * time the list is rewritten, entries older than 20 minutes are dropped, and the list is stored
 * again with 20-minute lifetimes. The PDF is built before the lock is taken, so rendering never
 * runs while the lock is held.
 */
using MediatR;
using ZalmeMex.Logic.Caches;
using ZalmeMex.Logic.Commands.ReportTemplates;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.PrintSpooler;
using ZalmeMex.ServiceInterfaces.ReportService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.License;

namespace ZalmeMex.Logic.Commands.PrintSpooler
{


  public class PrintSpoolerAddTemplateCommandHandler : IRequestHandler<PrintSpoolerAddTemplateCommand, string>
  {
    private readonly IWmsCache _cache;
    private readonly IMediator _mediator;

    public PrintSpoolerAddTemplateCommandHandler(IWmsCache cache, IMediator mediator)
    {
      _cache = cache;
      _mediator = mediator;
    }

    public async Task<string> Handle(PrintSpoolerAddTemplateCommand request, CancellationToken cancellationToken)
    {
      var bytes = await _mediator.Send(new PrepareGeneratePdfReportCommand(request.Document.TemplateId, request.Document.Items, null, request.Document.Count), cancellationToken);
      // The list is read and written back under the document handler's lock, so adds at the same
      // time do not overwrite each other.
      lock (PrintSpoolerAddDocumentCommandHandler.SpoolerLock)
      {
        var list = _cache.Get<List<PrintSpoolerItem>>(ApplicationInfo.CachePrintSpooler) ?? new List<PrintSpoolerItem>();
        // The 20-minute cut matches the cache lifetimes set below. For example, an item created 25
        // minutes ago is dropped by this write, while one created 5 minutes ago stays.
        list = list.Where(x => x.Create > DateTimeOffset.UtcNow.AddMinutes(-20)).ToList();
        // Create and Guid are not set here, so the item relies on PrintSpoolerItem to fill them
        // in.
        var item = new PrintSpoolerItem
        {
          Base64 = Convert.ToBase64String(bytes),
          Extension = PrintSpoolerExtension.Pdf,
          Printer = request.Document.PrinterId,
        };
        list.Add(item);
        _cache.Create(ApplicationInfo.CachePrintSpooler, list, TimeSpan.FromMinutes(20), TimeSpan.FromMinutes(20), true);
        // The Guid is the handle the caller passes to the remove command later.
        return item.Guid;
      }
    }
  }
}
