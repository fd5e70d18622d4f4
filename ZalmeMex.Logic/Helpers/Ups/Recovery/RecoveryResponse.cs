/*
 * These classes hold a recovered label. RecoveryResponse wraps a LabelRecoveryResponse with a
 * status and a list of label results. Each result gives a tracking number and a label image with
 * its format code, graphic image and HTML image strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalmeMex.Logic.Helpers.Ups.Recovery
{
    public class ResponseStatus
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class Response
    {
        public ResponseStatus ResponseStatus { get; set; }
    }

    public class LabelImageFormat
    {
        public string Code { get; set; }
    }

    public class LabelImage
    {
        public LabelImageFormat LabelImageFormat { get; set; }
        public string GraphicImage { get; set; }
        public string HTMLImage { get; set; }
    }

    public class LabelResult
    {
        public string TrackingNumber { get; set; }
        public LabelImage LabelImage { get; set; }
    }

    public class LabelRecoveryResponse
    {
        public Response Response { get; set; }
        /// <summary>
        /// SingleOrArrayConverter, not default list handling, reads LabelResults from the JSON.
        /// </summary>
        [JsonConverter(typeof(SingleOrArrayConverter<LabelResult>))]
        public List<LabelResult> LabelResults { get; set; }
    }

    public class RecoveryResponse
    {
        public LabelRecoveryResponse LabelRecoveryResponse { get; set; }
    }

}
