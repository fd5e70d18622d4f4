// Fault part of the UPS REST (JSON) error reply, used by Errors.cs.
using System;

namespace ZalmeMex.Logic.Helpers.Ups
{
    public class Fault
    {
        public ZalmeMex.Logic.Helpers.Ups.Detail detail { get; set; }
    }
}
