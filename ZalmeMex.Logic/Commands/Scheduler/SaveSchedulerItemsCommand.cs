using System.Collections.Generic;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Scheduler;

namespace ZalmeMex.Logic.Commands.Scheduler
{
    /// <summary>
    /// Command to save a collection of <see cref="ZalmeMex.DataModel.Scheduler.SchedulerItem"/>
    /// </summary>
    public class SaveSchedulerItemsCommand  : UserRequest<Unit>
    {
        /// <summary>
        /// Gets or sets the <see cref="SchedulerItemDto"/> items.
        /// </summary>
        /// <value>The instances of the <see cref="SchedulerItemDto"/>.</value>
        // ReSharper disable once MemberCanBePrivate.Global
        public ICollection<SchedulerItemDto> Items { get; set; }

        /// <summary>
        /// Initialises a new instance of the <see cref="SaveSchedulerItemsCommand"/> class.
        /// </summary>
        /// <param name="items">The instances of the <see cref="SchedulerItemDto"/> class.</param>
        public SaveSchedulerItemsCommand(ICollection<SchedulerItemDto> items)
        {
            // The collection is stored as given; its items are passed along to be saved as
            // scheduler items.
            Items = items;
        }
    }
}
