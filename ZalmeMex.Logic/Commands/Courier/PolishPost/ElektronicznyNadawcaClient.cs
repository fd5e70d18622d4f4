// Client of the e-Nadawca web service (port interface in ElektronicznyNadawca.cs), with the operations the handlers in this folder call.
namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    /// <summary>
    /// Each public method copies its argument into the matching request message contract and sends
    /// it over base.Channel. It returns the service task unchanged, so faults reach whoever awaits
    /// it.
    /// </summary>
    public class ElektronicznyNadawcaClient : System.ServiceModel.ClientBase<ElektronicznyNadawca>
    {
        /// <summary>
        /// No endpoint configuration is read here. The caller supplies both the binding and the
        /// address, and ClientBase builds its channel from them.
        /// </summary>
        public ElektronicznyNadawcaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// The request wrapper adds no data of its own, only the message contract the channel
        /// expects. The result's addShipmentResponse1 array holds the per-item results.
        /// </summary>
        public System.Threading.Tasks.Task<addShipmentResponse> addShipmentAsync(addShipment addShipment)
        {
            addShipmentRequest inValue = new addShipmentRequest();
            inValue.addShipment = addShipment;
            return base.Channel.addShipmentAsync(inValue);
        }

        public System.Threading.Tasks.Task<sendEnvelopeResponse> sendEnvelopeAsync(sendEnvelope sendEnvelope)
        {
            sendEnvelopeRequest inValue = new sendEnvelopeRequest();
            inValue.sendEnvelope = sendEnvelope;
            return base.Channel.sendEnvelopeAsync(inValue);
        }

        /// <summary>
        /// Replies come back one level deep. For example, clearEnvelopeResponse1 holds
        /// clearEnvelopeResponse in a field, so callers read that field to reach the error array.
        /// </summary>
        public System.Threading.Tasks.Task<clearEnvelopeResponse1> clearEnvelopeAsync(clearEnvelope clearEnvelope)
        {
            clearEnvelopeRequest inValue = new clearEnvelopeRequest();
            inValue.clearEnvelope = clearEnvelope;
            return base.Channel.clearEnvelopeAsync(inValue);
        }

        public System.Threading.Tasks.Task<getEnvelopeStatusResponse1> getEnvelopeStatusAsync(getEnvelopeStatus getEnvelopeStatus)
        {
            getEnvelopeStatusRequest inValue = new getEnvelopeStatusRequest();
            inValue.getEnvelopeStatus = getEnvelopeStatus;
            return base.Channel.getEnvelopeStatusAsync(inValue);
        }

        public System.Threading.Tasks.Task<getEnvelopeContentShortResponse> getEnvelopeContentShortAsync(getEnvelopeContentShort getEnvelopeContentShort)
        {
            getEnvelopeContentShortRequest inValue = new getEnvelopeContentShortRequest();
            inValue.getEnvelopeContentShort = getEnvelopeContentShort;
            return base.Channel.getEnvelopeContentShortAsync(inValue);
        }

        public System.Threading.Tasks.Task<getUrzedyNadaniaResponse> getUrzedyNadaniaAsync(getUrzedyNadania getUrzedyNadania)
        {
            getUrzedyNadaniaRequest inValue = new getUrzedyNadaniaRequest();
            inValue.getUrzedyNadania = getUrzedyNadania;
            return base.Channel.getUrzedyNadaniaAsync(inValue);
        }

        /// <summary>
        /// getPrintForParcelResponse1 wraps getPrintForParcelResponse, whose printResult entries
        /// carry the print bytes beside an error array.
        /// </summary>
        public System.Threading.Tasks.Task<getPrintForParcelResponse1> getPrintForParcelAsync(getPrintForParcel getPrintForParcel)
        {
            getPrintForParcelRequest inValue = new getPrintForParcelRequest();
            inValue.getPrintForParcel = getPrintForParcel;
            return base.Channel.getPrintForParcelAsync(inValue);
        }
    }
}
