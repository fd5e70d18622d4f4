using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit
{
    /// <summary>
    /// Dto do raportu analiza jednostek logistycznych dziedziczy z Dto jednostek logistycznych oraz zawiera flagę Edit.
    /// </summary>

    [DataContract]
    public class LogisticUnitAnalysisDto : LogisticUnitDto
    {
        public LogisticUnitAnalysisDto()
        {
        }

        /// <summary>
        /// Copies every writable LogisticUnitDto property onto this instance by reflection; Edit is
        /// not in the base type, so it stays false.
        /// </summary>
        public LogisticUnitAnalysisDto(LogisticUnitDto logisticUnitDto)
        {
            foreach (var propertyInfo in typeof(LogisticUnitDto).GetProperties())
            {
                if (propertyInfo.CanWrite)
                {
                    // Looked up by name on the runtime type; a property hidden with the same name
                    // in a subclass would receive the value instead.
                    GetType().GetProperty(propertyInfo.Name).SetValue(this, propertyInfo.GetValue(logisticUnitDto));
                }
            }
        }
        /// <summary>
        /// Flaga mówiąca o tym, czy dany wiersz można edytować.
        /// </summary>
        [DataMember]
        public bool Edit { get; set; }
    }
}
