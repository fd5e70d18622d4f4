/*
 * Plain webhook definition with no data-contract attributes. It holds id, name, target URL,
 * execution method, security token, active flag, creation time, webhook type, comment and a C#
 * code string.
 */
using System;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.ServiceInterfaces.WebhookService
{
    public class WebhookDto
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public WebhookExecutionMethod ExecutionMethod { get; set; }
        public string SecurityToken { get; set; }
        public bool Active { get; set; }
        public DateTime Created { get; set; }
        public WebhookType Type { get; set; }
        public string Comment { get; set; }
        public string CsharpCode { get; set; }
    }
}
