namespace ZalmeMex.Logic.Commands.Courier.PolishPost {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://e-nadawca.poczta-polska.pl", ConfigurationName="ZalmeMex.Logic.Commands.Courier.PolishPost.ElektronicznyNadawca")]
    public interface ElektronicznyNadawca {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.addShipmentResponse> addShipmentAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.addShipmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/sendEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.sendEnvelopeResponse> sendEnvelopeAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.sendEnvelopeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeBufor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeBuforResponse1> getEnvelopeBuforAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeBuforRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeBuforList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeBuforListResponse1> getEnvelopeBuforListAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeBuforListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createEnvelopeBufor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.createEnvelopeBuforResponse1> createEnvelopeBuforAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.createEnvelopeBuforRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateEnvelopeBufor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.updateEnvelopeBuforResponse> updateEnvelopeBuforAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.updateEnvelopeBuforRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/clearEnvelopeByGuids", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.clearEnvelopeByGuidsResponse> clearEnvelopeByGuidsAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.clearEnvelopeByGuidsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/clearEnvelope", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.clearEnvelopeResponse1> clearEnvelopeAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.clearEnvelopeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/moveShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.moveShipmentsResponse1> moveShipmentsAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.moveShipmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAddressLabel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getAddressLabelResponse1> getAddressLabelAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getAddressLabelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAddresLabelCompact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getAddresLabelCompactResponse1> getAddresLabelCompactAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getAddresLabelCompactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getOutboxBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getOutboxBookResponse1> getOutboxBookAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getOutboxBookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getFirmowaPocztaBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getFirmowaPocztaBookResponse1> getFirmowaPocztaBookAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getFirmowaPocztaBookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeStatusResponse1> getEnvelopeStatusAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeListResponse> getEnvelopeListAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeContentShort", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeContentShortResponse> getEnvelopeContentShortAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeContentShortRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEnvelopeContentFull", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeContentFullResponse> getEnvelopeContentFullAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getEnvelopeContentFullRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getKarty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getKartyResponse1> getKartyAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getKartyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/setAktywnaKarta", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.setAktywnaKartaResponse> setAktywnaKartaAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.setAktywnaKartaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getUrzedyNadania", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getUrzedyNadaniaResponse> getUrzedyNadaniaAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getUrzedyNadaniaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getUrzedyWydajaceEPrzesylki", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getUrzedyWydajaceEPrzesylkiResponse> getUrzedyWydajaceEPrzesylkiAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getUrzedyWydajaceEPrzesylkiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/uploadIWDContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.uploadIWDContentResponse> uploadIWDContentAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.uploadIWDContentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/downloadIWDContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.downloadIWDContentResponse1> downloadIWDContentAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.downloadIWDContentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/changePassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.changePasswordResponse> changePasswordAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.changePasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getPasswordExpiredDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getPasswordExpiredDateResponse1> getPasswordExpiredDateAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getPasswordExpiredDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/hello", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.helloResponse1> helloAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.helloRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAddresLabelByGuid", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getAddresLabelByGuidResponse1> getAddresLabelByGuidAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getAddresLabelByGuidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAddresLabelByGuidCompact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getAddresLabelByGuidCompactResponse1> getAddresLabelByGuidCompactAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getAddresLabelByGuidCompactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getPlacowkiPocztowe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getPlacowkiPocztoweResponse> getPlacowkiPocztoweAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getPlacowkiPocztoweRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getGuid", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getGuidResponse> getGuidAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getGuidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getKierunki", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getKierunkiResponse1> getKierunkiAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getKierunkiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getKierunkiInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getKierunkiInfoResponse1> getKierunkiInfoAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getKierunkiInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEPOStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getEPOStatusResponse1> getEPOStatusAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getEPOStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/setEnvelopeBuforDataNadania", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.setEnvelopeBuforDataNadaniaResponse> setEnvelopeBuforDataNadaniaAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.setEnvelopeBuforDataNadaniaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getUbezpieczeniaInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getUbezpieczeniaInfoResponse> getUbezpieczeniaInfoAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getUbezpieczeniaInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/isMiejscowa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.isMiejscowaResponse> isMiejscowaAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.isMiejscowaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getBlankietPobraniaByGuids", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getBlankietPobraniaByGuidsResponse1> getBlankietPobraniaByGuidsAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getBlankietPobraniaByGuidsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getAccountList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getAccountListResponse> getAccountListAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getAccountListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.createAccountResponse> createAccountAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.createAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.updateAccountResponse> updateAccountAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.updateAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getProfilList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getProfilListResponse> getProfilListAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getProfilListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createProfil", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.createProfilResponse> createProfilAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.createProfilRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateProfil", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.updateProfilResponse> updateProfilAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.updateProfilRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addReklamacje", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.addReklamacjeResponse1> addReklamacjeAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.addReklamacjeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addZalacznikDoReklamacji", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.addZalacznikDoReklamacjiResponse> addZalacznikDoReklamacjiAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.addZalacznikDoReklamacjiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getReklamacje", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getReklamacjeResponse> getReklamacjeAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getReklamacjeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addOdwolanieDoReklamacji", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.addOdwolanieDoReklamacjiResponse1> addOdwolanieDoReklamacjiAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.addOdwolanieDoReklamacjiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/cancelReklamacja", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.cancelReklamacjaResponse> cancelReklamacjaAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.cancelReklamacjaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getListaPowodowReklamacji", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getListaPowodowReklamacjiResponse> getListaPowodowReklamacjiAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getListaPowodowReklamacjiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getZapowiedziFaktur", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getZapowiedziFakturResponse> getZapowiedziFakturAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getZapowiedziFakturRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/addRozbieznoscDoZapowiedziFaktur", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.addRozbieznoscDoZapowiedziFakturResponse> addRozbieznoscDoZapowiedziFakturAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.addRozbieznoscDoZapowiedziFakturRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/zamowKuriera", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.zamowKurieraResponse> zamowKurieraAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.zamowKurieraRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEZDO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getEZDOResponse1> getEZDOAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getEZDORequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getEZDOList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getEZDOListResponse> getEZDOListAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getEZDOListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getWplatyCKP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getWplatyCKPResponse1> getWplatyCKPAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getWplatyCKPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/updateShopEZwroty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.updateShopEZwrotyResponse> updateShopEZwrotyAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.updateShopEZwrotyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getListaZgodEZwrotow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getListaZgodEZwrotowResponse1> getListaZgodEZwrotowAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getListaZgodEZwrotowRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/setStatusZgodyNaEZwrot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.setStatusZgodyNaEZwrotResponse> setStatusZgodyNaEZwrotAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.setStatusZgodyNaEZwrotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/wyslijLinkaOStatusieEZwrotu", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.wyslijLinkaOStatusieEZwrotuResponse> wyslijLinkaOStatusieEZwrotuAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.wyslijLinkaOStatusieEZwrotuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/isObszarMiasto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.isObszarMiastoResponse> isObszarMiastoAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.isObszarMiastoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getPaczkaKorzysciInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getPaczkaKorzysciInfoResponse1> getPaczkaKorzysciInfoAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getPaczkaKorzysciInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/setJednostkaOrganizacyjna", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.setJednostkaOrganizacyjnaResponse1> setJednostkaOrganizacyjnaAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.setJednostkaOrganizacyjnaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getJednostkaOrganizacyjna", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getJednostkaOrganizacyjnaResponse1> getJednostkaOrganizacyjnaAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getJednostkaOrganizacyjnaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getPrintForParcel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getPrintForParcelResponse1> getPrintForParcelAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getPrintForParcelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/createShopEZwroty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.createShopEZwrotyResponse1> createShopEZwrotyAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.createShopEZwrotyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/deleteShopEZwroty", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.deleteShopEZwrotyResponse> deleteShopEZwrotyAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.deleteShopEZwrotyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://e-nadawca.poczta-polska.pl/getShopEZwrotyList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ZalmeMex.Logic.Commands.Courier.PolishPost.getShopEZwrotyListResponse> getShopEZwrotyListAsync(ZalmeMex.Logic.Commands.Courier.PolishPost.getShopEZwrotyListRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum PrintKindEnum {
        
        ADDRESS_LABEL,
        
        CUSTOMS_DECLARATION,
        
        ADDRESS_LABEL_FOR_RETURN_DOCUMENTS,
        
        CHECKLIST,
        
        COLLECT_ON_DELIVERY_FORM,
        
        WAYBILL,
        
        REPORT,
        
        ADDRESS_LABEL_FOR_ERETURN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        [System.Xml.Serialization.XmlEnumAttribute(":numerNadania")]
        numerNadania,
        
        [System.Xml.Serialization.XmlEnumAttribute(":startDate")]
        startDate,
        
        [System.Xml.Serialization.XmlEnumAttribute(":stopDate")]
        stopDate,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        [System.Xml.Serialization.XmlEnumAttribute(":kodCN")]
        kodCN,
        
        [System.Xml.Serialization.XmlEnumAttribute(":kodPKWiU")]
        kodPKWiU,
    }
}
