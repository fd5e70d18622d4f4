// Stand-in for RazorEngine (the version served on NuGet, 3.3.0, has no RazorEngineService): the view bag that ZalmeMex.Logic GenerateHtmlReportCommandHandler
// fills and hands to RunCompile; the values reach the template as ViewBag.Name.
using System.Collections.Generic;
using System.Dynamic;

namespace RazorEngine.Templating
{
    public class DynamicViewBag
    {
        private readonly ExpandoObject _values = new ExpandoObject();

        public void AddValue(string propertyName, object value)
        {
            ((IDictionary<string, object>)_values)[propertyName] = value;
        }

        internal ExpandoObject ToExpando()
        {
            return _values;
        }
    }
}
