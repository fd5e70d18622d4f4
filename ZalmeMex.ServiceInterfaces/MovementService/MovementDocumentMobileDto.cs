/*
 * Flattened movement document for mobile clients. It carries an id, a number, a priority, a
 * display colour and two custom text lines, each with its own colour, plus mobile position
 * entries. Unlike MovementDocumentDto, it holds plain values instead of nested DTOs.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.ServiceInterfaces.Common;


namespace ZalmeMex.ServiceInterfaces.MovementService
{
    [DataContract]
    public class MovementDocumentMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public int Priority { get; set; }

        /// <summary>
        /// This has no initializer, so it stays null until it is set.
        /// </summary>
        [DataMember]
        public ICollection<MovementDocumentPositionMobileDto> Positions { get; set; }

        [DataMember]
        public string Color { get; set; }

        [DataMember]
        public string CustomLine1 { get; set; }

        [DataMember]
        public string CustomLine1Color { get; set; }

        [DataMember]
        public string CustomLine2 { get; set; }

        [DataMember]
        public string CustomLine2Color { get; set; }
    }
}
