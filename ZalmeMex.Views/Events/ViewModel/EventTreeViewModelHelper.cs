/*
 * Flattens a collection of user events into one flat list of tree nodes, with each event followed
 * by its parameters as child nodes linked by parent id. CreateViewModel walks the events in order
 * and numbers every node, and the two private ToViewModel extensions fill in each node's fields
 * for an event or a parameter.
 */
using System.Collections.Generic;
using ZalmeMex.ServiceInterfaces.EventService;

using ZalmeMex.Resources;

namespace ZalmeMex.Views.Events.ViewModel
{
    public static class EventTreeViewModelHelper
    {
        private const int EventImageIndex = 0;
        private const int EventParameterImageIndex = 1;

        public static ICollection<EventTreeViewModel> CreateViewModel(ICollection<UserEventDto> events)
        {
            var result = new System.Collections.ObjectModel.Collection<EventTreeViewModel>();

            // Events and parameters share one id counter starting at 1, and 0 is the parent id of
            // top-level events. For example, event A with two parameters, then event B, gives A=1,
            // its parameters 2 and 3 with parent 1, and B=4.
            var nodeId = 0;
            foreach (var currentEvent in events)
            {
                nodeId++;

                result.Add(currentEvent.ToViewModel(nodeId, 0));

                var parentId = nodeId;
                // An event whose Parameters is null adds only its own node.
                if (currentEvent.Parameters != null)
                {
                    foreach (var parameter in currentEvent.Parameters)
                    {
                        nodeId++;
                        result.Add(parameter.ToViewModel(nodeId, parentId));
                    }
                }
            }
            return result;
        }

        private static EventTreeViewModel ToViewModel(this UserEventDto @event, long nodeId, long parentId)
        {
            return
                new EventTreeViewModel
                {
                    Name = @event.Name,
                    Shortcut = @event.Shortcut,
                    Type = Captions.Event,
                    NodeId = nodeId,
                    ParentId = parentId,
                    ImageIndex = EventImageIndex,
                    Dto = @event
                };
        }

        private static EventTreeViewModel ToViewModel(this UserEventParameterDto parameter, long nodeId, long parentId)
        {
            return
                new EventTreeViewModel
                {
                    Name = parameter.Name,
                    Shortcut = parameter.Shortcut,
                    Type = Captions.EventParameter,
                    NodeId = nodeId,
                    ParentId = parentId,
                    ImageIndex = EventParameterImageIndex,
                    Dto = parameter
                };
        }
    }
}
