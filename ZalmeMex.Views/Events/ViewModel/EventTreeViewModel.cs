namespace ZalmeMex.Views.Events.ViewModel
{
    /// <summary>
    /// One node of the event tree: an event, or one of its parameters under it (ParentId is the
    /// NodeId of its event, 0 for an event).
    /// </summary>
    public class EventTreeViewModel
    {
        public long NodeId { get; set; }

        public long ParentId { get; set; }

        public string Name { get; set; }

        public string Shortcut { get; set; }

        public string Type { get; set; }

        public int ImageIndex { get; set; }

        public object Dto { get; set; }
    }
}
