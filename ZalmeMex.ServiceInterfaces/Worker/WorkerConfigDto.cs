using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    /// <summary>
    ///     Workers config
    /// </summary>
    [DataContract]
    public class WorkerConfigDto : EntityDto<WorkerConfigDto>
    {
        /// <summary>
        ///     Worker name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        ///     If worker is enabled commands can be executed
        /// </summary>
        [DataMember]
        public bool Enabled { get; set; }

        /// <summary>
        ///     User Id in wms - commands will be executed in that user name
        /// </summary>
        [DataMember]
        public long UserId { get; set; } = 1;

        /// <summary>
        ///     Worker will run as service - which means that it will wait for commands
        /// </summary>
        [DataMember]
        public bool RunAsService { get; set; }

        /// <summary>
        /// Sleep time between worker activities
        /// </summary>
        [DataMember]
        public int ThreadSleepTime { get; set; } = 300;

        /// <summary>
        /// Service host name defined in bradezo.wms.discover project - Common config
        /// </summary>
        [DataMember]
        public string ServiceHostName { get; set; }

        /// <summary>
        /// If logs is more then this value truncate things will work - 200000 is default value
        /// </summary>
        [DataMember]
        public int LogMaxCount { get; set; } = 200000;

        /// <summary>
        /// This is value how many will be truncated when log max count will be reached
        /// </summary>
        [DataMember]
        public int LogTruncateItems { get; set; } = 100000;

        /// <summary>
        /// Exits service after this amount of execution cycles
        /// </summary>
        [DataMember]
        public int? ExitServiceCycles { get; set; }

        /// <summary>
        ///     Sets automatic visibility based on <see cref="CourierDocumentDto"></see> documents
        /// </summary>
        [DataMember]
        public WorkerConfigShippingAutomaticVisibilityDto ShippingAutomaticVisibility { get; set; } = new WorkerConfigShippingAutomaticVisibilityDto();

        /// <summary>
        ///     Creates shipment from <see cref="ShipOrderDto"></see> documents
        /// </summary>
        [DataMember]
        public WorkerConfigShipOrderAutoCreateShipmentDto ShipOrderAutoCreateShipment { get; set; } = new WorkerConfigShipOrderAutoCreateShipmentDto();

        /// <summary>
        ///     Task for sending notifications when <see cref="ShipOrderDto"></see> has been finished
        /// </summary>
        [DataMember]
        public WorkerConfigShipOrderNotificationDto ShipOrderNotification { get; set; } = new WorkerConfigShipOrderNotificationDto();

        /// <summary>
        ///     Worker config for text status sending and package data sending
        /// </summary>
        [DataMember]
        public WorkerConfigCourierDocumentsUpdateDto CourierDocumentsUpdate { get; set; } = new WorkerConfigCourierDocumentsUpdateDto();

        /// <summary>
        ///     Edi data generator
        /// </summary>
        [DataMember]
        public WorkerConfigEdiDto Edi { get; set; } = new WorkerConfigEdiDto();

        /// <summary>
        ///     Configurations for Shoplo worker
        /// </summary>
        [DataMember]
        public List<WorkerConfigShoploDto> ShoploWorkerConfigList { get; set; } = new List<WorkerConfigShoploDto>();

        /// <summary>
        ///     Configurations for Shoper worker
        /// </summary>
        [DataMember]
        public List<WorkerConfigShoperDto> ShoperWorkerConfigList { get; set; } = new List<WorkerConfigShoperDto>();

        /// <summary>
        ///     Configurations for Magento worker
        /// </summary>
        [DataMember]
        public List<WorkerConfigMagentoDto> MagentoWorkerConfigList { get; set; } = new List<WorkerConfigMagentoDto>();

        /// <summary>
        ///     Configurations for Magento V1 worker
        /// </summary>
        [DataMember]
        public List<WorkerConfigMagentoV1Dto> MagentoV1WorkerConfigList { get; set; } = new List<WorkerConfigMagentoV1Dto>();

        /// <summary>
        ///     Configurations for Baselinker worker
        /// </summary>
        [DataMember]
        public List<WorkerConfigBaselinkerDto> BaselinkerWorkerConfigList { get; set; } = new List<WorkerConfigBaselinkerDto>();

        /// <summary>
        ///     Configurations for Allegro worker
        /// </summary>
        [DataMember]
        public List<WorkerConfigAllegroDto> AllegroWorkerConfigList { get; set; } = new List<WorkerConfigAllegroDto>();
    }

    /// <summary>
    ///     Edi configuration: NetSuit , BaseLinker etc
    /// </summary>
    [DataContract]
    public class WorkerConfigEdiDto : EntityDto<WorkerConfigEdiDto>
    {
        /// <summary>
        ///     Determines if EDI is enabled
        /// </summary>
        [DataMember]
        public bool Enabled { get; set; }

        /// <summary>
        ///     If EDI should use external number or internal Id as referencing
        /// </summary>
        [DataMember]
        public bool UseExternalNumber { get; set; }

        /// <summary>
        ///     User defined name which identifies client
        /// </summary>
        [DataMember]
        public string OwnerReference { get; set; } = "";

        /// <summary>
        ///     Path to installation directory e.g. /var/www/zalmemex
        /// </summary>
        [DataMember]
        public string FolderPath { get; set; } = "";

        /// <summary>
        ///     On what time stock should be generated e.g. 23:00
        /// </summary>
        [DataMember]
        public DateTime StockGenerationTime { get; set; } = new DateTime(2019, 2, 20, 23, 0, 0);
    }

    /// <summary>
    /// Settings for one Shoplo integration; WorkerConfigDto holds a list of these, so several shops
    /// can be configured side by side, each with its own flags.
    /// </summary>
    [DataContract]
    public class WorkerConfigShoploDto : EntityDto<WorkerConfigShoploDto>
    {
        /// <summary>
        ///     Name can be changed in WorkerConfig
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        ///     Allow to download orders from client
        /// </summary>
        [DataMember]
        public bool DownloadOrders { get; set; }

        /// <summary>
        /// Send order statuses to shoplo client
        /// </summary>
        [DataMember]
        public bool SendOrderStatuses { get; set; }

        /// <summary>
        /// Like the other flags here, this defaults to false, so stock is never sent until it is
        /// switched on explicitly.
        /// </summary>
        [DataMember]
        public bool SendStock { get; set; }
    }
}
