using System;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit
{
    /// <summary>
    /// Dto raportu analiza zmian na jednostce logistycznej.
    /// </summary>
    [DataContract]
    public class LogisticUnitModificationAnalysisDto
    {
        /// <summary>
        /// Czas zmiany cech jednostki logistycznej.
        /// </summary>
        [DataMember]
        public DateTime Time { get; set; }

        /// <summary>
        /// Kod jednostki logistycznej źródłowej/docelowej.
        /// </summary>
        [DataMember]
        public string Reference { get; set; }

        /// <summary>
        /// Set when the material differs; the Before and After material fields hold the values
        /// being compared.
        /// </summary>
        [DataMember]
        public bool MaterialChange { get; set; }

        /// <summary>
        /// Kod materiału przed zmianą.
        /// </summary>
        [DataMember]
        public string MaterialReferenceBefore { get; set; }

        /// <summary>
        /// Kod materiału po zmianie.
        /// </summary>
        [DataMember]
        public string MaterialReferenceAfter { get; set; }

        /// <summary>
        /// Nazwa materiału przed zmianą.
        /// </summary>
        [DataMember]
        public string MaterialNameBefore { get; set; }

        /// <summary>
        /// Nazwa materiału po zmianie.
        /// </summary>
        [DataMember]
        public string MaterialNameAfter { get; set; }

        /// <summary>
        /// Set when the quantity differs; QuantityBefore and QuantityAfter are nullable, so either
        /// side may be absent.
        /// </summary>
        [DataMember]
        public bool QuantityChange { get; set; }

        /// <summary>
        /// Ilość przed zmianą.
        /// </summary>
        [DataMember]
        public decimal? QuantityBefore { get; set; }

        /// <summary>
        /// Ilość po zmianie.
        /// </summary>
        [DataMember]
        public decimal? QuantityAfter { get; set; }

        /// <summary>
        /// Set when the storage place differs; PlaceBefore and PlaceAfter hold the place names.
        /// </summary>
        [DataMember]
        public bool PlaceChange { get; set; }

        /// <summary>
        /// Nazwa miejsca składowania przed zmianą.
        /// </summary>
        [DataMember]
        public string PlaceBefore { get; set; }

        /// <summary>
        /// Nazwa miejsca składowania po zmianie.
        /// </summary>
        [DataMember]
        public string PlaceAfter { get; set; }

        /// <summary>
        /// Set when a feature value differs; FeatureBefore and FeatureAfter are plain strings, not
        /// typed values.
        /// </summary>
        [DataMember]
        public bool FeatureChange { get; set; }

        /// <summary>
        /// Wartość cechy przed zmianą.
        /// </summary>
        [DataMember]
        public string FeatureBefore { get; set; }

        /// <summary>
        /// Wartość cechy po zmianie.
        /// </summary>
        [DataMember]
        public string FeatureAfter { get; set; }

        /// <summary>
        /// Login użytkownika który dokonał zmiany.
        /// </summary>
        [DataMember]
        public string UserLogin { get; set; }

        /// <summary>
        /// Imię użytkownika który dokonał zmiany.
        /// </summary>
        [DataMember]
        public string UserFirstname { get; set; }

        /// <summary>
        /// Nazwisko użytkownika który dokonał zmiany.
        /// </summary>
        [DataMember]
        public string UserSurname { get; set; }
    }
}
