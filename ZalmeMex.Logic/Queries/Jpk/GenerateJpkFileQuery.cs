/*
 * Request for the mediator that carries the JPK criteria and is answered with a string, plus an
 * observer that the handler uses to push progress notifications while it runs.
 */
using System;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.DataExchange;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Jpk
{
    public class GenerateJpkFileQuery : UserRequest<string>, IProgressReportingRequest<JpkProgressNotification>
    {
        public JpkCriteriaDto JpkCriteria;

        public IObserver<JpkProgressNotification> ProgressChannel { get; set; }

        public GenerateJpkFileQuery(JpkCriteriaDto jpkCriteria)
        {
            JpkCriteria = jpkCriteria;
        }
    }


}
