/*
 * Carries the languages to synchronize report templates for and the observer that receives
 * progress messages; the handler calls OnNext on ProgressChannel, so it has to be set before the
 * command is sent.
 */
using System;
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Common.Enums;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    public class SynchronizeReportTemplatesCommand : BaseRequest<Unit>, IProgressReportingRequest<BaseProgressNotification>
    {
        public SynchronizeReportTemplatesCommand(IEnumerable<Language> languages)
        {
            Languages = languages;
        }

        public IEnumerable<Language> Languages { get; set; }
        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }
    }
}
