using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.Views.Helpers.Gus.Basic;
using ZalmeMex.Views.Helpers.Gus.Limited;
using ZalmeMex.Views.Helpers.Gus.Private;
using ZalmeMex.Views.Helpers.Gus.PKD;

namespace ZalmeMex.Views.Helpers.Gus
{
    /// <summary>
    /// Fetches a company's registry data by tax number over a single signed-in session.
    /// </summary>
    public class GusHelper
    {
        /// <summary>
        /// Returns null when no basic record is found; any other failure surfaces as a
        /// WmsException.
        /// </summary>
        public static GusDataDto GetGusData(string nip)
        {
            return GetGusData(nip, LocalSettings.Read().GusServiceAddress);
        }

        /// <summary>
        /// The same look-up against the registry at the given address (the API passes its own
        /// setting GusServiceAddress).
        /// </summary>
        public static GusDataDto GetGusData(string nip, string serviceAddress)
        {
            // Strips every non-digit, so "123-456-78-90" becomes "1234567890"; a null argument
            // throws here, before the try.
            nip = Regex.Replace(nip, "[^0-9]", "");

            WSHttpBinding binding = new WSHttpBinding();
            // Transport security with no client credentials: the service authenticates by the
            // session id, not by HTTP credentials.
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            binding.MessageEncoding = WSMessageEncoding.Mtom;
            EndpointAddress address = new EndpointAddress(serviceAddress);
            UslugaBIRzewnPublClient client = new UslugaBIRzewnPublClient(binding, address);
            string sessionId = string.Empty;
            try
            {
#if NETFRAMEWORK
                // A client endpoint has no ListenUri on .NET (the API links this file).
                client.Endpoint.ListenUri = address.Uri;
#endif
                client.Open();
                // The session id must be captured before any search so the finally block can sign
                // out.
                sessionId = client.Zaloguj("YOUR_GUS_API_KEY");

                // The sid header only applies to calls made inside this scope on this channel.
                using (OperationContextScope contextScope = new OperationContextScope(client.InnerChannel))
                {
                    HttpRequestMessageProperty requestMessage = new HttpRequestMessageProperty();
                    requestMessage.Headers.Add("sid", sessionId);
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = requestMessage;
                    string data = client.DaneSzukaj(new ParametryWyszukiwania { Nip = nip });

                    if (string.IsNullOrEmpty(data))
                    {
                        return null;
                    }
                    
                    XmlSerializer deserializer = new XmlSerializer(typeof(BasicGusData));
                    BasicGusData basicDataDto = deserializer.Deserialize(new StringReader(data)) as BasicGusData;

                    if(basicDataDto == null )
                    {
                        return null;
                    }

                    GusDataDto gusDataDto = new GusDataDto { BasicGusData = basicDataDto };

                    // Only the first record's Regon is used for all three reports; an empty dane
                    // list throws and is wrapped below.
                    string limitedData = client.DanePobierzPelnyRaport(basicDataDto.dane.First().Regon, "PublDaneRaportPrawna");

                    // An empty report is not an error; that section of the result simply stays
                    // null.
                    if (!string.IsNullOrEmpty(limitedData))
                    {
                        XmlSerializer limitedDeserializer = new XmlSerializer(typeof(LimitedGusData));
                        LimitedGusData limitedDataDto = limitedDeserializer.Deserialize(new StringReader(limitedData)) as LimitedGusData;
                        gusDataDto.LimitedGusData = limitedDataDto;
                    }

                    string privateData = client.DanePobierzPelnyRaport(basicDataDto.dane.First().Regon, "PublDaneRaportDzialalnoscFizycznejCeidg");

                    if (!string.IsNullOrEmpty(privateData))
                    {
                        XmlSerializer privateDeserializer = new XmlSerializer(typeof(PrivateGusData));
                        PrivateGusData privateDataDto = privateDeserializer.Deserialize(new StringReader(privateData)) as PrivateGusData;
                        gusDataDto.PrivateGusData = privateDataDto;
                    }

                    string pkdData = client.DanePobierzPelnyRaport(basicDataDto.dane.First().Regon, "PublDaneRaportDzialalnosciPrawnej");

                    if (!string.IsNullOrEmpty(pkdData))
                    {
                        XmlSerializer pkdDeserializer = new XmlSerializer(typeof(PkdGusData));
                        PkdGusData pkdDataDto = pkdDeserializer.Deserialize(new StringReader(pkdData)) as PkdGusData;
                        gusDataDto.PkdGusData = pkdDataDto;
                    }

                    return gusDataDto;
                }
            } catch (Exception ex)
            {
                // The whole exception, stack trace included, is appended to the message text.
                throw new WmsException(ErrorMessages.CommunicationErrorWithTheGUService + ". " +ErrorMessages.ContentError + ": " + ex);
            } finally
            {
                // Sign-out runs on success, early return and failure alike, but only after a
                // session was obtained.
                if (!string.IsNullOrEmpty(sessionId))
                {
                    // A failed sign-out must not replace the result or the error already produced.
                    try
                    {
                        client.Wyloguj(sessionId);
                    }
                    catch (CommunicationException)
                    {
                    }
                    catch (TimeoutException)
                    {
                    }
                }
            }
        }
    }
}
