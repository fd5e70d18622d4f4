// Types of the UPS REST (JSON) API used by Errors.cs and the Order/Status messages.
using System;

namespace ZalmeMex.Logic.Helpers.Ups
{
    public class Fault
    {
        public string detail { get; set; }
    }
}
