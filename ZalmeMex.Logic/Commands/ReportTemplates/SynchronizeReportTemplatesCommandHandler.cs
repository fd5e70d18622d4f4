/*
 * Downloads the report template list from the configured template server and reconciles the local
 * ReportTemplate records with it in one unit of work. If a local non-predefined record has a
 * downloaded template's name, it is renamed aside and a new predefined copy is saved. A matching
 * predefined record is overwritten, and a missing one is created. Afterwards, predefined records
 * whose names the server no longer returns are deleted. Progress messages go to the request's
 * ProgressChannel at each step, and worker.Complete() is reached only when every step finishes
 * without throwing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using RestSharp;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    public class SynchronizeReportTemplatesCommandHandler : IRequestHandler<SynchronizeReportTemplatesCommand, Unit>
    {
        readonly UnitOfWorkFactory _factory;
        readonly ReportTemplateRepository _reportTemplateRepository;
        readonly WmsConfig _wmsConfig;

        public SynchronizeReportTemplatesCommandHandler(UnitOfWorkFactory factory, ReportTemplateRepository reportTemplateRepository, WmsConfig wmsConfig)
        {
            _factory = factory;
            _reportTemplateRepository = reportTemplateRepository;
            _wmsConfig = wmsConfig;
        }

        public async Task<Unit> Handle(SynchronizeReportTemplatesCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                request.ProgressChannel.OnNext(new BaseProgressNotification(Messages.Downloading));
                var restRequest = new RestRequest("api/v1/templates/sync");
                // Sends the version string of the assembly holding this handler, and below it one
                // repeated languages parameter per requested language.
                restRequest.AddParameter("version", Assembly.GetAssembly(GetType()).GetName().Version.ToString());
                foreach (var language in request.Languages)
                {
                    restRequest.AddParameter("languages", language);
                }

                var client = new RestClient(_wmsConfig.TemplateServerAddress);
                // The call is made synchronously; response.Data holds the deserialized template
                // list that drives both the upsert loop and the delete pass.
                var response = client.Execute<List<ReportTemplateDto>>(restRequest);
                foreach (var item in response.Data)
                {
                    // Templates are matched only by Name, taking the first record found.
                    var data = worker.Session.Query<ReportTemplate>().FirstOrDefault(x => x.Name == item.Name);
                    //ha nem illeszkedik akkor egy rekord lett rögzítve de az nem predefined
                    if (data != null && !data.Predefined)
                    {
                        // Finds the smallest free numeric suffix: if Invoice 1 already exists, a
                        // user template named Invoice becomes Invoice 2.
                        int i = 1;
                        while (worker.Session.Query<ReportTemplate>().FirstOrDefault(x => x.Name == data.Name + " " + i) != null)
                        {
                            i++;
                        }

                        data.Name = data.Name + " " + i;
                        data.Removed = false;
                        await worker.Session.UpdateAsync(data, cancellationToken);
                        // Flushing writes the rename before a predefined template with the
                        // original name is saved in the same session; data is then cleared so the
                        // create branch runs.
                        await worker.Session.FlushAsync(cancellationToken);
                        data = null;
                    }

                    if (data == null)
                    {
                        data = new ReportTemplate();
                        // Id 0, IsDefault false and Predefined true are forced on the DTO before
                        // mapping, so a downloaded template is saved as a new, non-default,
                        // predefined record.
                        item.Id = 0;
                        item.IsDefault = false;
                        item.Predefined = true;
                        ReportTemplateMapper.MapToDomain(item, data);
                        await worker.Session.SaveAsync(data, cancellationToken);
                        request.ProgressChannel.OnNext(new BaseProgressNotification(string.Format(Messages.Adding0, item.Name)));
                    }
                    else
                    {
                        // Keeping the local Id makes the mapped entity replace the existing row
                        // instead of adding one; the entity is evicted before mapping and handed
                        // back to the session by UpdateAsync.
                        item.Id = data.Id;
                        await worker.Session.EvictAsync(data, cancellationToken);
                        ReportTemplateMapper.MapToDomain(item, data);
                        data.Removed = false;
                        await worker.Session.UpdateAsync(data, cancellationToken);
                        request.ProgressChannel.OnNext(new BaseProgressNotification(string.Format(Messages.Update0, item.Name)));
                    }
                }

                // Names sent by the server; any predefined local template not among them is
                // deleted, while non-predefined ones, including renamed copies, are kept.
                var referenceNew = response.Data.Select(x => x.Name).ToList();
                var referenceDelete = await _reportTemplateRepository.FindAllAsync(new ReportTemplateFilterDto());
                referenceDelete = referenceDelete.Where(x => !referenceNew.Contains(x.Name) && x.Predefined == true).ToList();
                foreach (var reportTemplate in referenceDelete)
                {
                    await _reportTemplateRepository.DeleteAsync(reportTemplate, cancellationToken);
                    request.ProgressChannel.OnNext(new BaseProgressNotification(string.Format(Messages.Deleted0, reportTemplate.Name)));
                }

                request.ProgressChannel.OnNext(new BaseProgressNotification(Messages.End));
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
