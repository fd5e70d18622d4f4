/*
 * Declares the request that carries a PrintAddTemplate for the print spooler and expects a string
 * result.
 */
using MediatR;
using Newtonsoft.Json.Linq;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.ReportTemplates;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Helpers.ReportTemplates;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.PrintSpooler;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.PrintSpooler
{
    public class PrintSpoolerAddTemplateCommand : UserRequest<string>
    {
        public PrintAddTemplate Document { get;  }

        /// <summary>
        /// Stores the template payload as given; the getter-only property keeps it fixed after
        /// construction.
        /// </summary>
        public PrintSpoolerAddTemplateCommand(PrintAddTemplate document)
        {
            Document = document;
        }
    }
}
