/*
 * Holds courier labels as base64 strings, with one Format string covering the whole list.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    public class CourierLabelDto
    {
        public string Format { get; set; }
        public IList<string> LabelsBase64 { get; set; } = new List<string>();
    }
}
