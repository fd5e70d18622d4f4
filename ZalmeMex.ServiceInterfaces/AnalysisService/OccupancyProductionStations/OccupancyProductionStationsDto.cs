/*
 * Data contracts for a production-station occupancy analysis. OccupancyProductionStationsDto is
 * the per-machine result: it holds the position rows in Items plus totals and averages of weight
 * and quantity. Each OccupancyProductionStationsItemDto carries its own UserProductionDto entries.
 * OccupancyProductionStationsParametersDto carries the filters sent with the request. Every type
 * is a DataContract, so only members marked DataMember travel over the wire.
 * DataContractSerializer does not run property initializers when it deserializes, so the
 * empty-list defaults here hold only for objects built in code.
 */
using System;
using ZalmeMex.Common;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections;
using ZalmeMex.Common.Enums.Production;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.OccupancyProductionStations
{
    [DataContract]
    public class OccupancyProductionStationsDto : EntityDto<OccupancyProductionStationsDto>
	{
		/// <summary>
		/// Starts as an empty list so code building the result can call Add without a null check; a
		/// deserialized payload that omits Items still leaves it null.
		/// </summary>
		[DataMember]
		public List<OccupancyProductionStationsItemDto> Items { get; set; } =
			new List<OccupancyProductionStationsItemDto>();

		[DataMember]
		public string MachinesReference { get; set; }

		[DataMember]
		public string MachinesName { get; set; }

		/// <summary>
		/// The totals and averages are non-nullable decimals, so an unset value reads as 0 rather
		/// than as missing, unlike the nullable per-item weights.
		/// </summary>
		[DataMember]
		public decimal SumWeight { get; set; }

		[DataMember]
		public decimal SumPlannedWeight { get; set; }

		[DataMember]
		public decimal SumUnrealizedWeight { get; set; }

		[DataMember]
		public decimal SumQuantity { get; set; }

		[DataMember]
		public decimal SumUnrealizedQuantity { get; set; }
        
		[DataMember]
		public decimal SumPlannedQuantity { get; set; }

		[DataMember]
		public decimal AverageWeightQuantity { get; set; }

		[DataMember]
		public decimal AveragePlannedWeightQuantity { get; set; }

		[DataMember]
		public decimal AverageUnrealizedWeightQuantity { get; set; }
    }

    [DataContract]
    public class OccupancyProductionStationsItemDto : EntityDto<OccupancyProductionStationsItemDto>
	{
		[DataMember]
		public string Number { get; set; }

		/// <summary>
		/// Two status fields of different enum types: DocumentStatus uses ProductionDocumentStatus
		/// and Status uses ProductionDocumentPositionStatus, so the two can differ for one row.
		/// </summary>
		[DataMember]
		public ProductionDocumentStatus DocumentStatus { get; set; }

		[DataMember]
		public ProductionDocumentPositionStatus Status { get; set; }

		/// <summary>
		/// Dates ending in Doc sit beside unsuffixed dates of the same kind (ClosureDate,
		/// PlannedDate), matching the split between DocumentStatus and Status.
		/// </summary>
		[DataMember]
		public DateTime? ClosureDateDoc { get; set; }

		[DataMember]
		public DateTime? ClosureDate { get; set; }

		[DataMember]
		public DateTime? CreateDateDoc { get; set; }

		[DataMember]
		public DateTime? IssueDateDoc { get; set; }

		[DataMember]
		public DateTime? PlannedDateDoc { get; set; }

		[DataMember]
		public DateTime? PlannedDate { get; set; }

		[DataMember]
		public string CreateUserName { get; set; }

		[DataMember]
		public long CreateUserId { get; set; }

		[DataMember]
		public string UserComment { get; set; }

		/// <summary>
		/// Planned and actual weight and quantity are nullable, so null stays distinct from 0,
		/// whereas UnrealizedWeight and UnrealizedQuantity always hold a number and default to 0.
		/// </summary>
		[DataMember]
		public decimal? PlannedWeight { get; set; }

		[DataMember]
		public decimal? Length { get; set; }

		[DataMember]
		public decimal? Height { get; set; }

		[DataMember]
		public decimal? Width { get; set; }

		[DataMember]
		public decimal? Weight { get; set; }

		[DataMember]
		public decimal UnrealizedWeight { get; set; }

		[DataMember]
		public decimal? PlannedQuantity { get; set; }

		[DataMember]
		public decimal? Quantity { get; set; }

		[DataMember]
		public decimal UnrealizedQuantity { get; set; }

		/// <summary>
		/// Initialized empty for the same reason as Items, with the same deserialization caveat.
		/// </summary>
		[DataMember]
		public List<UserProductionDto> UserProductions { get; set; }  =
			new List<UserProductionDto>();

		[DataMember]
		public string RecipientName { get; set; }
        
		[DataMember]
		public string RecipientReference { get; set; }
        
		[DataMember]
		public string MaterialName { get; set; }
        
		[DataMember]
		public string MaterialReference { get; set; }
    }

    /// <summary>
    /// Filter set for the analysis request: id collections plus nullable From/To date pairs, so
    /// either bound of a range can be left unset; separate pairs exist for the Waiting, InProgress,
    /// Done and Canceled groups.
    /// </summary>
    [DataContract]
    public class OccupancyProductionStationsParametersDto : EntityDto<OccupancyProductionStationsParametersDto>
    {
        /// <summary>
        /// Has no initializer, unlike the result lists, so it is null unless the caller assigns it.
        /// </summary>
        [DataMember]
        public ICollection<long> Machines { get; set; }

        [DataMember]
        public ICollection<long> ProductionDocuments { get; set; }

        [DataMember]
        public ICollection<ProductionDocumentPositionStatus> Statuses { get; set; }

        [DataMember]
        public DateTime? IssueDateFromDoc { get; set; }

        [DataMember]
        public DateTime? IssueDateToDoc { get; set; }

        [DataMember]
        public DateTime? PlannedDateFromDoc { get; set; }

        [DataMember]
        public DateTime? PlannedDateToDoc { get; set; }

        [DataMember]
        public DateTime? ClosureDateFromDoc { get; set; }

        [DataMember]
        public DateTime? ClosureDateToDoc { get; set; }

        [DataMember]
        public DateTime? CreateDateFromDoc { get; set; }

        [DataMember]
        public DateTime? CreateDateToDoc { get; set; }

        [DataMember]
        public DateTime? PlannedDateFrom { get; set; }

        [DataMember]
        public DateTime? PlannedDateTo { get; set; }

        [DataMember]
        public DateTime? ClosureDateFrom { get; set; }

        [DataMember]
        public DateTime? ClosureDateTo { get; set; }

        [DataMember]
        public DateTime? WaitingPlannedDateFrom { get; set; }

        [DataMember]
        public DateTime? WaitingPlannedDateTo { get; set; }

        [DataMember]
        public DateTime? InProgressPlannedDateFrom { get; set; }

        [DataMember]
        public DateTime? InProgressPlannedDateTo { get; set; }

        [DataMember]
        public DateTime? DonePlannedDateFrom { get; set; }

        [DataMember]
        public DateTime? DonePlannedDateTo { get; set; }

        [DataMember]
        public DateTime? DoneClosureDateFrom { get; set; }

        [DataMember]
        public DateTime? DoneClosureDateTo { get; set; }

        [DataMember]
        public DateTime? CanceledPlannedDateFrom { get; set; }

        [DataMember]
        public DateTime? CanceledPlannedDateTo { get; set; }
    }

    /// <summary>
    /// Unlike the other types in this file, it does not derive from EntityDto.
    /// </summary>
    [DataContract]
    public class UserProductionDto
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Surname { get; set; }

        [DataMember]
        public decimal? PlannedTime { get; set; }

        [DataMember]
        public decimal? RealTime { get; set; }

        [DataMember]
        public DateTime? StartTime { get; set; }

        [DataMember]
        public DateTime? EndTime { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public string Login { get; set; }
    }
}
