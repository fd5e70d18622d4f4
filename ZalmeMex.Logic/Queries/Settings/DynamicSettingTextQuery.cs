/*
 * A user request that names one dynamic setting and expects its text value back.
 */
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Settings
{
    public class DynamicSettingTextQuery : UserRequest<string>
    {
        public string Name { get; set; }
        public DynamicSettingTextQuery(string name)
        {
            Name = name;
        }
    }
}
