namespace ZalmeMex.Logic.Commands.Courier.PolishPost {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum permisionType {
        
        MANAGE_USERS,
        
        TRANSMIT,
        
        MANAGE_PROFILES,
        
        MANAGE_ORGANIZATION_UNIT,
        
        MANAGE_TEMPLATES,
        
        EDIT_PARCELS,
        
        EDIT_PARCELS_FROM_TEMPLATES,
        
        MANAGE_ADDRESS_BOOK,
        
        SAVE_SELF_SETTINGS,
        
        MANAGE_DICTIONARIES,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum typOpakowanieType {
        
        KL1,
        
        KL2,
        
        KL3,
        
        S21,
        
        S22,
        
        S23,
        
        P31,
        
        P32,
        
        P33,
        
        SP41,
        
        SP42,
        
        WKL51,
        
        K1,
        
        K2,
        
        K3,
        
        P,
        
        W,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum przyczynaZwrotuEnum {
        
        ODMOWA,
        
        ADRESAT_ZMARL,
        
        ADRESAT_NIEZNANY,
        
        ADRESAT_WYPROWADZIL_SIE,
        
        ADRESAT_NIE_PODJAL,
        
        INNA,
        
        ADRES_NIEPELNY,
        
        ADRES_BLEDNY,
        
        ADRES_NIEZGODNY,
        
        ADRES_NIEZNALEZIONY,
        
        ADRESAT_NIE_ZASTANO,
        
        ADRESAT_NIE_ZGLASZA_SIE,
        
        ADRESAT_NIEOBECNY,
        
        ADRESAT_NIEODNALEZIONY,
        
        ADRESAT_STRAJKUJE,
        
        DO_NADAWCY_NA_POZNIEJ,
        
        MYLNE_SKIEROWANIE,
        
        NADAWCA_ODMOWIL,
        
        NIE_PODJETO,
        
        NIEZGODNE_WYMAGANIA,
        
        ODMOWA_USZKODZENIA,
        
        POBRANIE_NIEZGODNE,
        
        USZKODZONA,
        
        ZAMKNIETA_SIEDZIBA,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum statusEPOEnum {
        
        ERROR,
        
        NADANIE,
        
        W_TRANSPORCIE,
        
        CLO,
        
        SMS,
        
        W_DORECZENIU,
        
        AWIZO,
        
        PONOWNE_AWIZO,
        
        ZWROT,
        
        DORECZONA,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum podmiotDoreczeniaEnum {
        
        ADRESAT,
        
        PELNOLETNI_DOMOWNIK,
        
        SASIAD,
        
        DOZORCA_DOMU,
        
        SOLTYS,
        
        ADMINISTRACJA_DOMU,
        
        UPOWAZNIONY_PRACOWNIK,
        
        PELNOMOCNIK_POCZTOWY,
        
        PRZEDSTAWICIEL_USTAWOWY,
        
        PELNOMOCNIK_ADRESATA,
        
        OSOBA_UPRAWNIONA_DO_REPREZENTACJI,
        
        SKRZYNKA_ODDAWCZA,
        
        ADRESAT_KTORY_NIE_MOGL,
        
        OSOBA_UPRAWNIONA_DO_ODBIORU,
        
        DOROSLY_DOMOWNIK,
        
        OSOBA_UPOWAZNIONA_DO_ODB_KORESP,
        
        KIEROWNIK_JEDNOSTKI_LUB_UPOWAZNIONY,
        
        PRZEDSTAWICIEL_ADRESATA,
        
        OSOBA_UPOWAZNIONA_DO_REPREZENT_ADRESATA,
        
        OSOBA_UPOWAZNIONA_PRZEZ_PRACODAWCE,
        
        PRZELOZONY_ABW,
        
        PRZELOZONY_AW,
        
        PRZELOZONY_CBA,
        
        PRZELOZONY_POLICJI,
        
        PRZELOZONY_SC,
        
        PRZELOZONY_SG,
        
        PRZELOZONY_SKW,
        
        PRZELOZONY_SW,
        
        PRZELOZONY_SWW,
        
        PRZELOZONY_ZOLNIERZA,
        
        SKRYTKA_POCZTOWA,
        
        PROKURENT,
        
        ZARZADCA_DOMU,
        
        OSOBA_UPOWAZNIONA_PRZEZ_KIER_WIEZIENIA,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum sposobPrzekazaniaPotwierdzeniaOdbioruType {
        
        MIEJSKI_DO_3H_DO_5KM,
        
        MIEJSKI_DO_3H_DO_10KM,
        
        MIEJSKI_DO_3H_DO_15KM,
        
        MIEJSKI_DO_3H_POWYZEJ_15KM,
        
        MIEJSKI_DO_4H_DO_10KM,
        
        MIEJSKI_DO_4H_DO_15KM,
        
        MIEJSKI_DO_4H_DO_20KM,
        
        MIEJSKI_DO_4H_DO_30KM,
        
        MIEJSKI_DO_4H_DO_40KM,
        
        EKSPRES24,
        
        LIST_ZWYKLY,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType {
        
        MIEJSKI_DO_3H_DO_5KM,
        
        MIEJSKI_DO_3H_DO_10KM,
        
        MIEJSKI_DO_3H_DO_15KM,
        
        MIEJSKI_DO_3H_POWYZEJ_15KM,
        
        BEZPOSREDNI_DO_20KG,
        
        EKSPRES24,
        
        PACZKA_24,
        
        PACZKA_48,
        
        LIST_ZWYKLY_PRIORYTETOWY,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum oczekiwanaGodzinaDoreczeniaType {
        
        [XmlEnumAttribute("DO 08:00")]
        DO0800,
        
        [XmlEnumAttribute("DO 09:00")]
        DO0900,
        
        [XmlEnumAttribute("DO 12:00")]
        DO1200,
        
        [XmlEnumAttribute("NA 13:00")]
        NA1300,
        
        [XmlEnumAttribute("NA 14:00")]
        NA1400,
        
        [XmlEnumAttribute("NA 15:00")]
        NA1500,
        
        [XmlEnumAttribute("NA 16:00")]
        NA1600,
        
        [XmlEnumAttribute("NA 17:00")]
        NA1700,
        
        [XmlEnumAttribute("NA 18:00")]
        NA1800,
        
        [XmlEnumAttribute("NA 19:00")]
        NA1900,
        
        [XmlEnumAttribute("NA 20:00")]
        NA2000,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum opakowaniePocztowaType {
        
        PACZKA_DO_POL_KILO,
        
        FIRMOWA_DO_1KG,
        
        GABARYT_G1,
        
        GABARYT_G2,
        
        GABARYT_G3,
        
        GABARYT_G4,
        
        GABARYT_G5,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum idWojewodztwoType {
        
        [XmlEnumAttribute("02")]
        Item02,
        
        [XmlEnumAttribute("04")]
        Item04,
        
        [XmlEnumAttribute("06")]
        Item06,
        
        [XmlEnumAttribute("08")]
        Item08,
        
        [XmlEnumAttribute("10")]
        Item10,
        
        [XmlEnumAttribute("12")]
        Item12,
        
        [XmlEnumAttribute("14")]
        Item14,
        
        [XmlEnumAttribute("16")]
        Item16,
        
        [XmlEnumAttribute("18")]
        Item18,
        
        [XmlEnumAttribute("20")]
        Item20,
        
        [XmlEnumAttribute("22")]
        Item22,
        
        [XmlEnumAttribute("24")]
        Item24,
        
        [XmlEnumAttribute("26")]
        Item26,
        
        [XmlEnumAttribute("28")]
        Item28,
        
        [XmlEnumAttribute("30")]
        Item30,
        
        [XmlEnumAttribute("32")]
        Item32,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum terminKurierskaType {
        
        MIEJSKI_DO_3H_DO_5KM,
        
        MIEJSKI_DO_3H_DO_10KM,
        
        MIEJSKI_DO_3H_DO_15KM,
        
        MIEJSKI_DO_3H_POWYZEJ_15KM,
        
        MIEJSKI_DO_4H_DO_10KM,
        
        MIEJSKI_DO_4H_DO_15KM,
        
        MIEJSKI_DO_4H_DO_20KM,
        
        MIEJSKI_DO_4H_DO_30KM,
        
        MIEJSKI_DO_4H_DO_40KM,
        
        KRAJOWY,
        
        BEZPOSREDNI_DO_20KG,
        
        BEZPOSREDNI_OD_20KG_DO_30KG,
        
        BEZPOSREDNI_OD_30KG_DO_100KG,
        
        EKSPRES24,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum terminRodzajType {
        
        MIEJSKI_DO_3H_DO_5KM,
        
        MIEJSKI_DO_3H_DO_10KM,
        
        MIEJSKI_DO_3H_DO_15KM,
        
        MIEJSKI_DO_3H_POWYZEJ_15KM,
        
        MIEJSKI_DO_4H_DO_10KM,
        
        MIEJSKI_DO_4H_DO_15KM,
        
        MIEJSKI_DO_4H_DO_20KM,
        
        MIEJSKI_DO_4H_DO_30KM,
        
        MIEJSKI_DO_4H_DO_40KM,
        
        KRAJOWY,
        
        BEZPOSREDNI_DO_20KG,
        
        BEZPOSREDNI_DO_30KG,
        
        BEZPOSREDNI_OD_30KG_DO_100KG,
        
        EKSPRES24,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum oczekiwanaGodzinaDoreczeniaUslugiType {
        
        [XmlEnumAttribute("DO 08:00")]
        DO0800,
        
        [XmlEnumAttribute("DO 09:00")]
        DO0900,
        
        [XmlEnumAttribute("DO 12:00")]
        DO1200,
        
        [XmlEnumAttribute("NA 13:00")]
        NA1300,
        
        [XmlEnumAttribute("NA 14:00")]
        NA1400,
        
        [XmlEnumAttribute("NA 15:00")]
        NA1500,
        
        [XmlEnumAttribute("NA 16:00")]
        NA1600,
        
        [XmlEnumAttribute("NA 17:00")]
        NA1700,
        
        [XmlEnumAttribute("NA 18:00")]
        NA1800,
        
        [XmlEnumAttribute("NA 19:00")]
        NA1900,
        
        [XmlEnumAttribute("NA 20:00")]
        NA2000,
        
        [XmlEnumAttribute("PO 17:00")]
        PO1700,
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum zwrotDokumentowPaczkowaType {
        
        EKSPRES24,
        
        PACZKA_EKSTRA_24,
        
        PACZKA_24,
        
        PACZKA_48,
        
        LIST_ZWYKLY_PRIORYTETOWY,
        
        LIST_ZWYKLY_EKONOMICZNY,
        
        LIST_POLECONY_PRIORYTETOWY,
        
        LIST_POLECONY_EKONOMICZNY,
    }
}
