/*
 * Request that carries a MailSendStockConfigDto through the mediator as a UserRequest returning
 * Unit; the config has a public setter, so it can be replaced after construction.
 */
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Mail;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Worker;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Commands.Mail
{
    public class MailSendStockCommand : UserRequest<Unit>
    {
        public MailSendStockCommand(MailSendStockConfigDto config)
        {
            Config = config;
        }

        public MailSendStockConfigDto Config { get; set; }
    }
}
