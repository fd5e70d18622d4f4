/*
 * Data contracts for a tree of formatted lines and for named variables. Each CustomLineDto holds
 * its order, text value, optional percent width, colors, optional font size and alignment. It can
 * hold child lines of its own type in Lines. VariableDto pairs a variable name with its type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class CustomLineDto
    {
        [DataMember]
        public int Order { get; set; }
        
        [DataMember]
        public string Value { get; set; }
        
        [DataMember]
        public int? PercentWidth { get; set; }

        [DataMember]
        public string BackColor { get; set; }
        
        [DataMember]
        public string FrontColor { get; set; }
        
        [DataMember]
        public double? FontSize { get; set; }
        
        [DataMember]
        public GravityText AlignText { get; set; }

        /// <summary>
        /// Child lines of the same type; this is what makes the data a tree of any depth.
        /// </summary>
        [DataMember]
        public List<CustomLineDto> Lines { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }

    [DataContract]
    public class VariableDto
    {
        [DataMember]
        public string Variable { get; set; }
        
        [DataMember]
        public VariableType VariableType { get; set; }

        /// <summary>
        /// Produces the type's description text, a colon and a space, then the variable name.
        /// </summary>
        public override string ToString()
        {
            return VariableType.ToDescription() + ": " + Variable;
        }
    }
}
