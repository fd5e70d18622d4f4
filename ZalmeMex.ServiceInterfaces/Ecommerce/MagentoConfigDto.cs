using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.ServiceInterfaces.Ecommerce
{
    /// <summary>
    /// Settings for a Magento shop reached through the SOAP API. The defaults below apply only when
    /// a constructor runs. DataContractSerializer skips constructors, so missing members come back
    /// as null, 0 or false.
    /// </summary>
    [DataContract]
    public class MagentoV1ConfigDto
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Adres do usługi SOAP, np http://nazwa-sklepu.pl/api/v2_soap
        /// </summary>
        [DataMember]
        public string AddresApi { get; set; } = "http://adres-sklepu.pl/api/v2_soap";

        /// <summary>
        /// Nazwa użytkownika w konfiguracji Magento (System -> Web Services -> SOAP/XML-RPC - Users)
        /// </summary>
        [DataMember]
        public string ApiUser { get; set; } = "api";

        /// <summary>
        /// Klucz dostęp w konfiguracji Magento (System -> Web Services -> SOAP/XML-RPC - Users)
        /// </summary>
        [DataMember]
        public string ApiKey { get; set; } = "";

        /// <summary>
        /// Pobierz stan magazynowy co liczba godzin.
        /// </summary>
        [DataMember]
        public int SendStockUpdateHours { get; set; } = 5;

        /// <summary>
        /// When set, reserved quantities are taken off the stock sent to the shop.
        /// </summary>
        [DataMember]
        public bool SendStockSubtractReservations { get; set; }

        /// <summary>
        /// Chooses which document kinds the sent stock is computed from, instead of the default
        /// basis.
        /// </summary>
        [DataMember]
        public bool SendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements { get; set; }

        /// <summary>
        /// Derived from the ;-separated SendStockWarehouses text through ToLongList, for example
        /// "3;7" for warehouses 3 and 7. It is recomputed on every read and is not a data member,
        /// so edit the string, not the returned list.
        /// </summary>
        public List<long> SendStockWarehouseIdList => this.SendStockWarehouses.ToLongList();

        /// <summary>
        /// Odznacz wszystkie magazyny kiedy chcesz pobierać i wybrać te które ręcznie zaznaczymy
        /// </summary>
        [DataMember]
        public bool SendStockAllWarehouses { get; set; } = true;

        /// <summary>
        /// Lista ID magazynów oddzielonych ;
        /// </summary>
        [DataMember]
        public string SendStockWarehouses { get; set; } = "";

        /// <summary>
        /// Uwzględnij w zamówieniach obsługę awizacji, tworząc dokumenty przyjęcia przy rejestracji nr listu.
        /// </summary>
        [DataMember]
        public bool OrderDownloadCreateReservation { get; set; }

        /// <summary>
        /// Zamieniaj region na podstawie ustawionego języka w sklepie
        /// </summary>
        [DataMember]
        public bool OrderDownloadAssignRegionFromLanguage { get; set; }

        /// <summary>
        /// Pobierz zamówienia co liczba godzin.
        /// </summary>
        [DataMember]
        public int OrderDownloadHours { get; set; } = 5;

        /// <summary>
        /// Dodaj pozycję na podstawie zmiennej i uzupełnij danymi o sprzedawcy
        /// </summary>
        [DataMember]
        public long? OrderDeliveryCostServiceId { get; set; }

        /// <summary>
        /// Utwórz nowa pozycje FIXED-SHIPPING-COSTS kiedy nie istnieje i ustaw odpowiednio stawkę VAT wg. regionu
        /// </summary>
        [DataMember]
        public bool OrderDeliveryCostMatchByRegion { get; set; }

        /// <summary>
        /// Google, BOL
        /// </summary>
        [DataMember]
        public string OrderDownloadRecipientPrefix { get; set; }

        /// <summary>
        /// Utwórz puste zamówienia kiedy wystąpi błąd na którymś zamówieniu.
        /// </summary>
        [DataMember]
        public bool OrderCreateEmptyWhenError { get; set; } = true;

        /// <summary>
        /// Document numbering type used for documents created from downloaded orders.
        /// </summary>
        [DataMember]
        public long DocumentNumberTypeId { get; set; }

        /// <summary>
        /// A regular expression kept as text. It decides when an interior outcome document is
        /// created, so an invalid pattern fails only where it is applied.
        /// </summary>
        [DataMember]
        public string CreateDocumentInteriorOutcomeBasedOnARegex { get; set; }

        /// <summary>
        /// Pobieraj wszystkie zamówienia
        /// </summary>
        [DataMember]
        public bool OrderDownloadAll { get; set; } = true;

        /// <summary>
        /// Lista kodu statusów oddzielonych przez |. np ODD|DOSMT|EXP odpowiada kreatorowi konfiguracji Magento. Wpisz "" jeżeli chcesz pobierać wszytskie zamówienia
        /// </summary>
        [DataMember]
        public string OrderDownloadStatuses { get; set; } = "";

        /// <summary>
        /// Pobieraj wszystkie materiały co h.
        /// </summary>
        [DataMember]
        public int MaterialDownloadHours { get; set; } = 5;

        /// <summary>
        /// Nazwa cechy typu długość podstawowa
        /// </summary>
        [DataMember]
        public string MaterialAssignLengthByAttributeCode { get; set; } = "";

        /// <summary>
        /// Nazwa cechy typu wysokość podstawowa
        /// </summary>
        [DataMember]
        public string MaterialAssignHeightByAttributeCode { get; set; } = "";

        /// <summary>
        /// Nazwa cechy typu szerokość podstawowa
        /// </summary>
        [DataMember]
        public string MaterialAssignWidthByAttributeCode { get; set; } = "";

        /// <summary>
        /// Wyłącz przypisania materiału z bazy Magento.
        /// </summary>
        [DataMember]
        public bool MaterialUpdateExisting { get; set; } = true;

        /// <summary>
        /// Wyłącz nadpisywanie nazw materialów już wgranych do systemu WMS.
        /// </summary>
        [DataMember]
        public bool MaterialUpdateExistingName { get; set; } = true;

        /// <summary>
        /// Wyłącz nadpisywanie opisu materiałów już wgranych do systemu WMS.
        /// </summary>
        [DataMember]
        public bool MaterialUpdateExistingDescription { get; set; } = true;

        /// <summary>
        /// Opóźnienie w milisekundach pobierania danych o materiale. Zmniejszyć jeżeli wykorzystywane jest wiele materiałów aby próbować poprawić wydajność procesu.
        /// </summary>
        [DataMember]
        public int MaterialDownloadThreadSleep { get; set; } = 500;

        /// <summary>
        /// When set, materials not yet known to the warehouse are created during download.
        /// </summary>
        [DataMember]
        public bool MaterialAddNew { get; set; }

        /// <summary>
        /// When set, materials are matched through their external reference.
        /// </summary>
        [DataMember]
        public bool MaterialUseExternalReference { get; set; }

        /// <summary>
        /// Przeliczaj stan dostępnej tylko dla ecommerce pozycji
        /// </summary>
        [DataMember]
        public bool SendStockOnlyForEcommercePosition { get; set; }

        /// <summary>
        /// Identity is Name alone. Address, credentials and all other settings are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            var x = obj as MagentoV1ConfigDto;
            return x != null && this.Name == x.Name;
        }

        /// <summary>
        /// Must hash only Name to stay consistent with Equals.
        /// </summary>
        public override int GetHashCode() => 539060726 + EqualityComparer<string>.Default.GetHashCode(this.Name);
    }

    /// <summary>
    /// Settings for a Magento shop reached through the REST API with user and password. The same
    /// rule about initializers and DataContractSerializer applies.
    /// </summary>
    [DataContract]
    public class MagentoV2ConfigDto
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Adres do usługi API, np http://adres-sklepu.pl/
        /// </summary>
        [DataMember]
        public string ApiUri { get; set; } = "http://adres-sklepu.pl/";

        /// <summary>
        /// Nazwa użytkownika - konfiguracja zgodna z instrukcją
        /// </summary>
        [DataMember]
        public string ApiUser { get; set; } = "api";

        /// <summary>
        /// Hasło użytkownika - konfiguracja zgodna z instrukcją
        /// </summary>
        [DataMember]
        public string ApiPassword { get; set; } = "";

        /// <summary>
        /// Base address that relative product image paths are appended to. It should end with a
        /// slash, like the default.
        /// </summary>
        [DataMember]
        public string ImageBaseUri { get; set; } = "http://adres-sklepu.pl/pub/media/catalog/product/";

        /// <summary>
        /// Uwzględnij w zamówieniach obsługę awizacji, tworząc dokumenty przyjęcia przy rejestracji nr listu.
        /// </summary>
        [DataMember]
        public bool OrderDownloadCreateReservation { get; set; }

        /// <summary>
        /// Zamieniaj region na podstawie ustawionego języka w sklepie
        /// </summary>
        [DataMember]
        public bool OrderDownloadAssignRegionFromLanguage { get; set; }

        /// <summary>
        /// Dodaj pozycję na podstawie zmiennej i uzupełnij danymi o sprzedawcy
        /// </summary>
        [DataMember]
        public long? OrderDeliveryCostServiceId { get; set; }

        /// <summary>
        /// Utwórz nowa pozycje FIXED-SHIPPING-COSTS kiedy nie istnieje i ustaw odpowiednio stawkę VAT wg. regionu
        /// </summary>
        [DataMember]
        public bool OrderDeliveryCostMatchByRegion { get; set; }

        /// <summary>
        /// Pobierz zamówienia co liczba godzin.
        /// </summary>
        [DataMember]
        public int OrderDownloadHours { get; set; } = 5;

        /// <summary>
        /// Pobieraj wszystkie zamówienia
        /// </summary>
        [DataMember]
        public bool OrderDownloadAll { get; set; }

        /// <summary>
        /// Google, BOL
        /// </summary>
        [DataMember]
        public string OrderDownloadRecipientPrefix { get; set; }

        /// <summary>
        /// Utwórz puste zamówienia kiedy wystąpi błąd na którymś zamówieniu.
        /// </summary>
        [DataMember]
        public bool OrderCreateEmptyWhenError { get; set; } = true;

        /// <summary>
        /// Document numbering type used for documents created from downloaded orders.
        /// </summary>
        [DataMember]
        public long DocumentNumberTypeId { get; set; }

        /// <summary>
        /// Lista kodu statusów oddzielonych przez |. np ODD|DOSMT|EXP, Wpisz "" jeżeli chcesz pobierać wszytskie zamówienia
        /// </summary>
        [DataMember]
        public string OrderDownloadStatuses { get; set; } = "";

        /// <summary>
        /// Pobierz materiały co liczba godzin.
        /// </summary>
        [DataMember]
        public int MaterialDownloadHours { get; set; } = 5;

        /// <summary>
        /// Nazwa cechy typu grupa
        /// </summary>
        [DataMember]
        public string MaterialAssignGroupByAttributeCode { get; set; } = "";

        /// <summary>
        /// Nazwa cechy typu cecha
        /// </summary>
        [DataMember]
        public string MaterialAssignFeatureByAttributeCode { get; set; } = "";

        /// <summary>
        /// Nazwa cechy typu długość podstawowa
        /// </summary>
        [DataMember]
        public string MaterialAssignLengthByAttributeCode { get; set; } = "";

        /// <summary>
        /// Nazwa cechy typu wysokość podstawowa
        /// </summary>
        [DataMember]
        public string MaterialAssignHeightByAttributeCode { get; set; } = "";

        /// <summary>
        /// Nazwa cechy typu szerokość podstawowa
        /// </summary>
        [DataMember]
        public string MaterialAssignWidthByAttributeCode { get; set; } = "";

        /// <summary>
        /// Wyłącz przypisania materiału z bazy Magento. Ustawienie powoduje powstawanie istniejących materiałów na podstawie opcji MaterialAdd.
        /// </summary>
        [DataMember]
        public bool MaterialUpdateExisting { get; set; } = true;

        /// <summary>
        /// Wyłącz nadpisywanie nazw materialów już wgranych do systemu WMS. Ustawienie potrzebne do nadpisania tylko danego pola.
        /// </summary>
        [DataMember]
        public bool MaterialUpdateExistingName { get; set; } = true;

        /// <summary>
        /// Wyłącz nadpisywanie opisów materialów już wgranych do systemu WMS. Ustawienie potrzebne do nadpisania tylko danego pola.
        /// </summary>
        [DataMember]
        public bool MaterialUpdateExistingDescription { get; set; } = true;

        /// <summary>
        /// Opóźnienie w milisekundach pobierania danych o materiale. Zmniejszyć jeżeli wykorzystywane jest wiele materiałów aby próbować poprawić wydajność procesu.
        /// </summary>
        [DataMember]
        public int MaterialDownloadThreadSleep { get; set; } = 500;

        /// <summary>
        /// When set, materials not yet known to the warehouse are created during download.
        /// </summary>
        [DataMember]
        public bool MaterialAddNew { get; set; }

        /// <summary>
        /// Pobierz stan magazynowy co liczba godzin.
        /// </summary>
        [DataMember]
        public int SendStockUpdateHours { get; set; } = 5;

        /// <summary>
        /// When set, stock is sent only for positions marked for ecommerce.
        /// </summary>
        [DataMember]
        public bool SendStockOnlyForEcommercePosition { get; set; }

        /// <summary>
        /// When set, reserved quantities are taken off the stock sent to the shop.
        /// </summary>
        [DataMember]
        public bool SendStockSubtractReservations { get; set; }

        /// <summary>
        /// Odznacz wszystkie magazyny kiedy chcesz pobierać i wybrać te które ręcznie zaznaczymy
        /// </summary>
        [DataMember]
        public bool SendStockAllWarehouses { get; set; } = true;

        /// <summary>
        /// Lista ID magazynów oddzielonych ;
        /// </summary>
        [DataMember]
        public string SendStockWarehouses { get; set; } = "";

        /// <summary>
        /// Recomputed from SendStockWarehouses on every read and not a data member. Change the
        /// string, not the returned list.
        /// </summary>
        public List<long> SendStockWarehouseIdList => this.SendStockWarehouses.ToLongList();

        /// <summary>
        /// Pobieraj ceny co liczba godzin.
        /// </summary>
        [DataMember]
        public int SendPriceUpdateHours { get; set; } = 5;

        /// <summary>
        /// Nullable: null means no price group is chosen.
        /// </summary>
        [DataMember]
        public long? SendPriceGroupId { get; set; }

        /// <summary>
        /// When set, prices are sent only for positions marked for ecommerce.
        /// </summary>
        [DataMember]
        public bool SendPriceOnlyForEcommercePosition { get; set; }

        /// <summary>
        /// Nazwa cechy state media_gallery
        /// </summary>
        [DataMember]
        public string LogisticUnitPhotoFeatureName { get; set; } = "IMG";

        /// <summary>
        /// Pobierz dane LU co liczba dni.
        /// </summary>
        [DataMember]
        public int LogisticUnitHoursDays { get; set; } = 30;

        /// <summary>
        /// Opóźnienie w milisekundach pobierania danych o LU. Zmniejszyć jeżeli wykorzystywane jest wiele materiałów aby próbować poprawić wydajność procesu.
        /// </summary>
        [DataMember]
        public int LogisticUnitDownloadThreadSleep { get; set; } = 500;

        /// <summary>
        /// Identity is Name alone, as in the V1 config. Address, credentials and all other settings
        /// are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            var x = obj as MagentoV2ConfigDto;
            return x != null && this.Name == x.Name;
        }

        /// <summary>
        /// Must hash only Name to stay consistent with Equals.
        /// </summary>
        public override int GetHashCode() => 539060726 + EqualityComparer<string>.Default.GetHashCode(this.Name);
    }
}
