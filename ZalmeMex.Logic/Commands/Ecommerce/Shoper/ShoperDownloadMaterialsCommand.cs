/*
 * Declares the request for downloading materials from a Shoper shop. It derives from
 * UserRequest<Unit>, so sending it yields MediatR's Unit, and it implements
 * IProgressReportingRequest so BaseProgressNotification updates can flow through ProgressChannel.
 */
using System;
using System.Collections.Concurrent;
using Autofac;
using Autofac.Core;
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Logging;
using ZalmeMex.DataModel.Ecommerce;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Ecommerce;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using UnitOfWorkFactory = ZalmeMex.Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
    /// <summary>
    /// Carries the shop settings plus channels for error reporting and progress updates.
    /// </summary>
    public class ShoperDownloadMaterialsCommand : UserRequest<Unit>,
        IProgressReportingRequest<BaseProgressNotification>
    {
        public ShoperConfigDto Config { get; set; }

        public IProcessReporter ProcessReporter { get; set; }
        /// <summary>
        /// An observer that receives BaseProgressNotification values; it sits beside
        /// ProcessReporter and does not replace it.
        /// </summary>
        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }
    }

   }
