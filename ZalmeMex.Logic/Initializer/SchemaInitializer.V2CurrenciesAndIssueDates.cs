/*
 * Adds columns and references to an existing database schema, one feature area per method, using
 * only the connection passed in. Each plain column is guarded by a ColumnExist check on its table
 * and column; when that check reports the column missing, a new command from
 * CreateConnectionCommand runs a single ALTER TABLE ... ADD through ExecuteNonQuery. Reference
 * columns are handed to AddNullableReference with the source table, the column, a constraint name
 * starting with FK, and the referenced table. Every new NOT NULL column carries a DEFAULT, and
 * every other new plain column is declared NULL. No method here calls another, so each can be run
 * on its own.
 */
using System.Data;

namespace ZalmeMex.Logic.Initializer
{
    public partial class SchemaInitializer
    {
        /// <summary>
        /// Adds four flag columns to MobileSettings, two for the shipping document list and two for
        /// the delivery document list. Each one is bit NOT NULL DEFAULT 0, so existing settings
        /// rows hold 0 in every new flag. The four checks are independent: if an earlier run added
        /// only some of the columns, the missing ones are still added.
        /// </summary>
        private void UpdateMobileSettingsDatabaseFilter(IDbConnection conn)
        {
            // ColumnExist decides whether the ALTER runs; when it reports the column as present,
            // this whole block is skipped.
            if (!ColumnExist(conn, "MobileSettings", "ShippingDocumentListUseDatabaseFilter"))
            {
                // A new command is created for each column, so each ALTER runs as its own separate
                // statement.
                var command = CreateConnectionCommand(conn);
                // The DEFAULT 0 lets a NOT NULL column be added to a table that already has rows;
                // those rows are filled with 0.
                command.CommandText = @"ALTER TABLE [MobileSettings] ADD [ShippingDocumentListUseDatabaseFilter] bit NOT NULL DEFAULT 0";
                // ExecuteNonQuery runs the DDL statement, and the count it returns is not used.
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MobileSettings", "ShippingDocumentListShowEmptyWhenNoFilter"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] ADD [ShippingDocumentListShowEmptyWhenNoFilter] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MobileSettings", "DeliveryDocumentListUseDatabaseFilter"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] ADD [DeliveryDocumentListUseDatabaseFilter] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MobileSettings", "DeliveryDocumentListShowEmptyWhenNoFilter"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] ADD [DeliveryDocumentListShowEmptyWhenNoFilter] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds NipPrefix to CompanyDetails as nullable nvarchar(20). Existing rows get NULL, and
        /// stored values are limited to 20 characters.
        /// </summary>
        private void UpdateCompanyDetailNipPrefix(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CompanyDetails", "NipPrefix"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CompanyDetails] ADD [NipPrefix] nvarchar(20) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds Province to Addresses as nullable nvarchar(1000), so existing addresses have no
        /// province until one is written.
        /// </summary>
        private void UpdateAddressProvince(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Addresses", "Province"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Addresses] ADD [Province] nvarchar(1000) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable datetime IssueDate to AuditDocuments. The next four methods do the same
        /// for CompletionDocuments, ProductionDocuments, DeliveryDocuments and ShippingDocuments.
        /// Each method checks only its own table, so they can run in any order.
        /// </summary>
        private void UpdateAuditDocumentIssueDate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "AuditDocuments", "IssueDate"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [AuditDocuments] ADD [IssueDate] datetime NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same guarded add as the audit variant, here on CompletionDocuments; rows that already
        /// exist keep IssueDate NULL.
        /// </summary>
        private void UpdateCompletionDocumentIssueDate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CompletionDocuments", "IssueDate"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CompletionDocuments] ADD [IssueDate] datetime NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same guarded IssueDate add on ProductionDocuments; existing rows get NULL.
        /// </summary>
        private void UpdateProductionDocumentIssueDate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ProductionDocuments", "IssueDate"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ProductionDocuments] ADD [IssueDate] datetime NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same guarded IssueDate add on DeliveryDocuments; existing rows get NULL.
        /// </summary>
        private void UpdateDeliveryDocumentIssueDate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DeliveryDocuments", "IssueDate"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DeliveryDocuments] ADD [IssueDate] datetime NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same guarded IssueDate add on ShippingDocuments; existing rows get NULL.
        /// </summary>
        private void UpdateShippingDocumentIssueDate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "IssueDate"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [IssueDate] datetime NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds HomeNumber to Addresses as nullable nvarchar(255). Province and HomeNumber are
        /// checked separately, so either method can run first.
        /// </summary>
        private void UpdateAddressHomeNumber(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Addresses", "HomeNumber"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Addresses] ADD [HomeNumber] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds DocumentType to CorrectionDocuments as int NOT NULL DEFAULT 0, so every correction
        /// already stored holds 0 in it after the change.
        /// </summary>
        private void UpdateCorrectionDocumentType(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CorrectionDocuments", "DocumentType"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD [DocumentType] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Links six document tables to DocumentNumbers, adding a DocumentNumber column to each.
        /// Every call passes the source table, the column, a constraint name specific to that
        /// table, and DocumentNumbers as the referenced table. The six calls name different tables
        /// and constraints, so none depends on another.
        /// </summary>
        private void UpdateDocumentNumberInDocuments(IDbConnection conn)
        {
            AddNullableReference(conn, "ShippingDocuments", "DocumentNumber", "FKShippingDocumentDocumentNumber", "DocumentNumbers");
            AddNullableReference(conn, "DeliveryDocuments", "DocumentNumber", "FKDeliveryDocumentDocumentNumber", "DocumentNumbers");
            AddNullableReference(conn, "ProductionDocuments", "DocumentNumber", "FKProductionDocumentDocumentNumber", "DocumentNumbers");
            AddNullableReference(conn, "CourierDocuments", "DocumentNumber", "FKCourierDocumentDocumentNumber", "DocumentNumbers");
            AddNullableReference(conn, "CorrectionDocuments", "DocumentNumber", "FKCorrectionDocumentDocumentNumber", "DocumentNumbers");
            AddNullableReference(conn, "MovementDocuments", "DocumentNumber", "FKMovementDocumentDocumentNumber", "DocumentNumbers");
        }

        /// <summary>
        /// Gives Invoices the same DocumentNumber link to DocumentNumbers that
        /// UpdateDocumentNumberInDocuments adds to six other tables, under its own constraint name.
        /// </summary>
        private void UpdateInvoiceDocumentNumber(IDbConnection conn)
        {
            AddNullableReference(conn, "Invoices", "DocumentNumber", "FKInvoiceDocumentNumber", "DocumentNumbers");
        }

        /// <summary>
        /// Extends DocumentNumbers with a Definition text column, a Parent reference and a Removed
        /// flag. Existing rows end with Definition NULL and Removed 0.
        /// </summary>
        private void UpdateDocumentNumberParent(IDbConnection conn)
        {
            if (!ColumnExist(conn, "DocumentNumbers", "Definition"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DocumentNumbers] ADD [Definition] nvarchar(100) NULL";
                command.ExecuteNonQuery();
            }

            // DocumentNumbers is both the source table and the referenced table here, so a number
            // row can point at another row of the same table.
            AddNullableReference(conn, "DocumentNumbers", "Parent", "FKDocumentNumberParent", "DocumentNumbers");

            // Removed is a NOT NULL bit with DEFAULT 0, so every existing number row holds 0 in it
            // once the column appears.
            if (!ColumnExist(conn, "DocumentNumbers", "Removed"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [DocumentNumbers] ADD [Removed] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds two nullable counters to ShippingPackages: PositionCount as int and
        /// MeasurementUnitCount as numeric(19,5).
        /// </summary>
        private void UpdateShippingPackagePositionCount(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingPackages", "PositionCount"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingPackages] ADD [PositionCount] int NULL";
                command.ExecuteNonQuery();
            }

            // numeric(19,5) holds 19 digits in total, 5 of them after the point. The largest value
            // is 99999999999999.99999, and a count such as 2.5 is stored as 2.50000.
            if (!ColumnExist(conn, "ShippingPackages", "MeasurementUnitCount"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingPackages] ADD [MeasurementUnitCount] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a ForcedRecipient reference from ShippingDocumentExports to Recipients through
        /// AddNullableReference.
        /// </summary>
        private void UpdateShippingDocumentExportForcedRecipient(IDbConnection conn)
        {
            AddNullableReference(conn, "ShippingDocumentExports", "ForcedRecipient", "FKShippingDocumentForcedRecipient", "Recipients");
        }

        /// <summary>
        /// Adds four suggestion settings to MobileSettings with different defaults:
        /// ShippingSuggestionOrder 0, ShippingSuggestionShowQuantity 1,
        /// ShippingSuggestionNumberOfItems 1 and ShippingSuggestionShowNestedPlace 0. Existing
        /// settings rows take these values in the new columns.
        /// </summary>
        private void UpdateMobileSettingShippingSuggestion(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MobileSettings", "ShippingSuggestionOrder"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] ADD [ShippingSuggestionOrder] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MobileSettings", "ShippingSuggestionShowQuantity"))
            {
                var command = CreateConnectionCommand(conn);
                // DEFAULT 1 here, unlike the other bit flags in this method, so existing rows
                // start with this flag set to 1.
                command.CommandText = @"ALTER TABLE [MobileSettings] ADD [ShippingSuggestionShowQuantity] bit NOT NULL DEFAULT 1";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MobileSettings", "ShippingSuggestionNumberOfItems"))
            {
                var command = CreateConnectionCommand(conn);
                // An int default of 1, so existing rows hold 1 rather than 0 in
                // ShippingSuggestionNumberOfItems.
                command.CommandText = @"ALTER TABLE [MobileSettings] ADD [ShippingSuggestionNumberOfItems] int NOT NULL DEFAULT 1";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MobileSettings", "ShippingSuggestionShowNestedPlace"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] ADD [ShippingSuggestionShowNestedPlace] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable CreateDate to ShippingPackages. Packages that already exist keep NULL,
        /// because no value is written for them.
        /// </summary>
        private void UpdateShippingPackageCreateDate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingPackages", "CreateDate"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingPackages] ADD [CreateDate] datetime NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable datetime FinishDate to ShippingDocumentUserFinish. The table name is
        /// singular, unlike most tables here, and has to match exactly for both the check and the
        /// ALTER.
        /// </summary>
        private void UpdateShippingDocumentUserFinishDate(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocumentUserFinish", "FinishDate"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocumentUserFinish] ADD [FinishDate] datetime NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds DoNotUseLogisticUnits (bit, default 0) and PlaceNumbers (nullable nvarchar(255)) to
        /// MobileSettings. The second check runs whether or not the first column was just added.
        /// </summary>
        private void UpdateMobileSettingsDoNotUseLogisticUnits(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MobileSettings", "DoNotUseLogisticUnits"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] ADD [DoNotUseLogisticUnits] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MobileSettings", "PlaceNumbers"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] ADD [PlaceNumbers] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds five nullable columns to MovementDocumentPositions: three numeric(19,5) measures
        /// (WeightNet, WeightTara, Length) and two nvarchar(255) references. Each check stands
        /// alone, so a table that already has some of these columns gains only the rest.
        /// </summary>
        private void UpdateMovementDocumentPositionWeights(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MovementDocumentPositions", "WeightNet"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MovementDocumentPositions] ADD [WeightNet] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MovementDocumentPositions", "WeightTara"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MovementDocumentPositions] ADD [WeightTara] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MovementDocumentPositions", "Length"))
            {
                var command = CreateConnectionCommand(conn);
                // Square brackets quote every identifier, so a name such as Length is read as a
                // plain column name.
                command.CommandText = @"ALTER TABLE [MovementDocumentPositions] ADD [Length] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MovementDocumentPositions", "FeatureReference"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MovementDocumentPositions] ADD [FeatureReference] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MovementDocumentPositions", "PackageReference"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MovementDocumentPositions] ADD [PackageReference] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a MaterialTradeInfo reference from ServiceItems to MaterialTradeInfos through
        /// AddNullableReference.
        /// </summary>
        private void UpdateServiceItemMaterialTradeInfo(IDbConnection conn)
        {
            AddNullableReference(conn, "ServiceItems", "MaterialTradeInfo", "FKServiceItemMaterialTradeInfo", "MaterialTradeInfos");
        }

        /// <summary>
        /// Adds DatePrintOutcomeLabel to CourierDocuments as nullable nvarchar(1000), a text column
        /// rather than datetime, so whatever is stored there is kept as a string.
        /// </summary>
        private void UpdateCourierDocumentDatePrintOutcomeLabel(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CourierDocuments", "DatePrintOutcomeLabel"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CourierDocuments] ADD [DatePrintOutcomeLabel] nvarchar(1000) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a ReferenceType reference from ShippingDocuments to ReferenceTypes through
        /// AddNullableReference.
        /// </summary>
        private void UpdateShippingDocumentReferenceType(IDbConnection conn)
        {
            AddNullableReference(conn, "ShippingDocuments", "ReferenceType", "FKShippingDocumentReferenceType", "ReferenceTypes");
        }
        /// <summary>
        /// Adds two flags to Users, IsB2BUser and IsMobileWebUser. Both are bit NOT NULL DEFAULT 0,
        /// so every existing user holds 0 in both.
        /// </summary>
        private void UpdateUserB2BAdvanced(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Users", "IsB2BUser"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Users] ADD [IsB2BUser] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "Users", "IsMobileWebUser"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Users] ADD [IsMobileWebUser] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Works on two tables: SumNetto goes on MovementDocuments and SingleUnitPrice on
        /// MovementDocumentPositions, both nullable numeric(19,5). The two checks name different
        /// tables, so one column can already exist while the other is added.
        /// </summary>
        private void UpdateMovementDocumentPrices(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MovementDocuments", "SumNetto"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MovementDocuments] ADD [SumNetto] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "MovementDocumentPositions", "SingleUnitPrice"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MovementDocumentPositions] ADD [SingleUnitPrice] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds an AdvisedWarehouse reference to Warehouses on both ShippingDocuments and
        /// DeliveryDocuments, each under its own constraint name.
        /// </summary>
        private void UpdateShippingDeliveryDocumentAdvisedWarehouse(IDbConnection conn)
        {
            AddNullableReference(conn, "ShippingDocuments", "AdvisedWarehouse", "FKShippingDocumentAdvisedWarehouse", "Warehouses");
            AddNullableReference(conn, "DeliveryDocuments", "AdvisedWarehouse", "FKDeliveryDocumentAdvisedWarehouse", "Warehouses");
        }

        /// <summary>
        /// Adds ExternalOrderId to ShippingDocuments as nullable bigint, a 64-bit integer, so ids
        /// above 2147483647 fit.
        /// </summary>
        private void UpdateShippingDocumentExternalOrderId(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "ExternalOrderId"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [ExternalOrderId] bigint NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds StatusBefore and StatusAfter to EventOccurrences as nullable nvarchar(1000). Both
        /// stay NULL on rows written before the change.
        /// </summary>
        private void UpdateEventOccurenceStatuses(IDbConnection conn)
        {
            if (!ColumnExist(conn, "EventOccurrences", "StatusBefore"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [EventOccurrences] ADD [StatusBefore] nvarchar(1000) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "EventOccurrences", "StatusAfter"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [EventOccurrences] ADD [StatusAfter] nvarchar(1000) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds EventSource to EventOccurrences as int NOT NULL DEFAULT 0, so events already stored
        /// all hold 0.
        /// </summary>
        private void UpdateEventSource(IDbConnection conn)
        {
            if (!ColumnExist(conn, "EventOccurrences", "EventSource"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [EventOccurrences] ADD [EventSource] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds five items to EventOccurrences: Supplier and Recipient references to Suppliers and
        /// Recipients, then a DocumentNumber text column, SingleUnitPrice and Details.
        /// DocumentNumber here is a plain nvarchar(1000) column, not a reference to DocumentNumbers
        /// as it is in the document tables.
        /// </summary>
        private void UpdateEventOccurenceSupplierRecipientDocumentNumber(IDbConnection conn)
        {
            AddNullableReference(conn, "EventOccurrences", "Supplier", "FKEventOccurrenceSupplier", "Suppliers");
            AddNullableReference(conn, "EventOccurrences", "Recipient", "FKEventOccurrenceRecipient", "Recipients");

            if (!ColumnExist(conn, "EventOccurrences", "DocumentNumber"))
            {
                var command = CreateConnectionCommand(conn);

                // The verbatim string spans two lines. The line break and indentation become
                // whitespace inside the SQL and do not change the statement.
                command.CommandText = @"ALTER TABLE [EventOccurrences] 
                                        ADD [DocumentNumber] nvarchar(1000) NULL";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "EventOccurrences", "SingleUnitPrice"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [EventOccurrences] ADD [SingleUnitPrice] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "EventOccurrences", "Details"))
            {
                var command = CreateConnectionCommand(conn);
                // The column type comes from GetNtextType and is joined into the SQL text, so
                // Details gets whatever type name that method returns. The spaces around the call
                // keep the tokens apart.
                command.CommandText = @"ALTER TABLE [EventOccurrences] ADD [Details] " + GetNtextType() + " NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds IsDefault to Currencies as bit NOT NULL DEFAULT 0, so no existing currency holds 1
        /// after the change. Nothing here limits how many rows may hold 1.
        /// </summary>
        private void UpdateDefaultCurrency(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Currencies", "IsDefault"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Currencies] ADD [IsDefault] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a DefaultCurrency reference from PriceGroups to Currencies through
        /// AddNullableReference.
        /// </summary>
        private void UpdatePriceGroupCurrency(IDbConnection conn)
        {
            AddNullableReference(conn, "PriceGroups", "DefaultCurrency", "FKPriceGroupCurrency", "Currencies");
        }

        /// <summary>
        /// Prepares CorrectionDocuments for amounts in a currency. It adds six nullable
        /// numeric(19,5) sums in currency, a Currency reference, an exchange rate and the rate's
        /// date. UpdateShippingDocumentCurrency adds the same set to ShippingDocuments, without the
        /// two Before sums.
        /// </summary>
        private void UpdateCorrectionDocumentCurrency(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CorrectionDocuments", "SumNettoInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD [SumNettoInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "CorrectionDocuments", "SumNettoBeforeInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD [SumNettoBeforeInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "CorrectionDocuments", "SumBruttoInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD [SumBruttoInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "CorrectionDocuments", "SumBruttoBeforeInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD [SumBruttoBeforeInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "CorrectionDocuments", "PlannedSumNettoInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD [PlannedSumNettoInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "CorrectionDocuments", "PlannedSumBruttoInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD [PlannedSumBruttoInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }

            // The Currency reference goes through AddNullableReference, while the rate and its
            // date that follow are plain columns with their own checks.
            AddNullableReference(conn, "CorrectionDocuments", "Currency", "FKCorrectionDocumentCurrency", "Currencies");
            if (!ColumnExist(conn, "CorrectionDocuments", "CurrencyExchangeRate"))
            {
                var command = CreateConnectionCommand(conn);
                // CurrencyExchangeRate is NOT NULL with DEFAULT 1, so each existing correction
                // gets a rate of 1 rather than 0, while its rate date stays NULL.
                command.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD [CurrencyExchangeRate] numeric(19,5) NOT NULL DEFAULT 1";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "CorrectionDocuments", "CurrencyExchangeRateDate"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CorrectionDocuments] ADD [CurrencyExchangeRateDate] datetime NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds two unit prices in currency to CorrectionDocumentPositions with different
        /// nullability. SingleUnitPriceInCurrency is nullable, while
        /// SingleUnitPriceBeforeInCurrency is NOT NULL DEFAULT 0 and so holds 0 on existing
        /// positions.
        /// </summary>
        private void UpdateCorrectionDocumentPositionSingleUnitPriceInCurrency(IDbConnection conn)
        {
            if (!ColumnExist(conn, "CorrectionDocumentPositions", "SingleUnitPriceInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD [SingleUnitPriceInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "CorrectionDocumentPositions", "SingleUnitPriceBeforeInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [CorrectionDocumentPositions] ADD [SingleUnitPriceBeforeInCurrency] numeric(19,5) NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds nullable SumNettoInCurrency and SumBruttoInCurrency to Invoices, using the same
        /// column names as on CorrectionDocuments and ShippingDocuments.
        /// </summary>
        private void UpdateInvoiceSumInCurrency(IDbConnection conn)
        {
            if (!ColumnExist(conn, "Invoices", "SumNettoInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Invoices] ADD [SumNettoInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "Invoices", "SumBruttoInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [Invoices] ADD [SumBruttoInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds SingleUnitPriceInCurrency to InvoicePositions as NOT NULL DEFAULT 0, unlike the
        /// nullable column of the same name on CorrectionDocumentPositions and
        /// ShippingDocumentPositions. Existing invoice positions hold 0.
        /// </summary>
        private void UpdateInvoicePositionCurrency(IDbConnection conn)
        {
            if (!ColumnExist(conn, "InvoicePositions", "SingleUnitPriceInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [InvoicePositions] ADD [SingleUnitPriceInCurrency] numeric(19,5) NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same currency set as for CorrectionDocuments, without the Before sums. Existing shipping
        /// documents get NULL in the four new sums and the rate date, and 1 as the rate.
        /// </summary>
        private void UpdateShippingDocumentCurrency(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocuments", "SumNettoInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [SumNettoInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ShippingDocuments", "SumBruttoInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [SumBruttoInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ShippingDocuments", "PlannedSumNettoInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [PlannedSumNettoInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ShippingDocuments", "PlannedSumBruttoInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [PlannedSumBruttoInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }

            AddNullableReference(conn, "ShippingDocuments", "Currency", "FKShippingDocumentCurrency", "Currencies");
            if (!ColumnExist(conn, "ShippingDocuments", "CurrencyExchangeRate"))
            {
                var command = CreateConnectionCommand(conn);
                // A DEFAULT of 1 again, so existing shipping documents hold a rate of 1 instead of
                // failing the NOT NULL rule.
                command.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [CurrencyExchangeRate] numeric(19,5) NOT NULL DEFAULT 1";
                command.ExecuteNonQuery();
            }
            if (!ColumnExist(conn, "ShippingDocuments", "CurrencyExchangeRateDate"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocuments] ADD [CurrencyExchangeRateDate] datetime NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a nullable SingleUnitPriceInCurrency to ShippingDocumentPositions; existing
        /// positions hold NULL.
        /// </summary>
        private void UpdateShippingDocumentPositionCurrency(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingDocumentPositions", "SingleUnitPriceInCurrency"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingDocumentPositions] ADD [SingleUnitPriceInCurrency] numeric(19,5) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds MixUnitReference to ShippingPositionItems as nullable nvarchar(255). The two-line
        /// SQL string only adds whitespace to the statement.
        /// </summary>
        private void UpdateShippingPositionItemMixUnitReference(IDbConnection conn)
        {
            if (!ColumnExist(conn, "ShippingPositionItems", "MixUnitReference"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [ShippingPositionItems] 
                                        ADD [MixUnitReference] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a Currency reference from Recipients to Currencies through AddNullableReference.
        /// </summary>
        private void UpdateRecipientCurrency(IDbConnection conn)
        {
            AddNullableReference(conn, "Recipients", "Currency", "FKRecipientCurrency", "Currencies");
        }

        /// <summary>
        /// Adds LogisticUnitAllowMovementBetweenWarehouses to MobileSettings as bit NOT NULL
        /// DEFAULT 0, so existing settings rows start with 0.
        /// </summary>
        private void UpdateMobileSettingLogisticUnitAllowMovementBetweenWarehouses(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MobileSettings", "LogisticUnitAllowMovementBetweenWarehouses"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [LogisticUnitAllowMovementBetweenWarehouses] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds DeliveryLogisticUnitDefaultFeatureReference to MobileSettings as nullable
        /// nvarchar(255), which is NULL on existing rows.
        /// </summary>
        private void UpdateMobileSettingDeliveryLogisticUnitDefaultFeatureReference(IDbConnection conn)
        {
            if (!ColumnExist(conn, "MobileSettings", "DeliveryLogisticUnitDefaultFeatureReference"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [MobileSettings] 
                                        ADD [DeliveryLogisticUnitDefaultFeatureReference] nvarchar(255) NULL";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds six auto-assignment settings to LogisticUnitFeatures: the AutoAssignToUnits flag,
        /// three ints for priority and an expiration range, and two bit flags for package and
        /// palette quantity multiplication. All of them are NOT NULL DEFAULT 0, so existing
        /// features hold 0 in every new column.
        /// </summary>
        private void UpdateLogisticUnitFeatureAutoAssign(IDbConnection conn)
        {
            if (!ColumnExist(conn, "LogisticUnitFeatures", "AutoAssignToUnits"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [LogisticUnitFeatures] 
                                        ADD [AutoAssignToUnits] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "LogisticUnitFeatures", "AutoAssignPriority"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [LogisticUnitFeatures] 
                                        ADD [AutoAssignPriority] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            // AutoAssignExpirationFrom and AutoAssignExpirationTo both default to 0, so an
            // existing feature starts with From 0 and To 0.
            if (!ColumnExist(conn, "LogisticUnitFeatures", "AutoAssignExpirationFrom"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [LogisticUnitFeatures] 
                                        ADD [AutoAssignExpirationFrom] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "LogisticUnitFeatures", "AutoAssignExpirationTo"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [LogisticUnitFeatures] 
                                        ADD [AutoAssignExpirationTo] int NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            // The package and palette multiplication flags are checked and added separately, so
            // one can already exist while the other is added.
            if (!ColumnExist(conn, "LogisticUnitFeatures", "AutoAssignPackageQuantityMultiplication"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [LogisticUnitFeatures] 
                                        ADD [AutoAssignPackageQuantityMultiplication] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }

            if (!ColumnExist(conn, "LogisticUnitFeatures", "AutoAssignPaletteQuantityMultiplication"))
            {
                var command = CreateConnectionCommand(conn);
                command.CommandText = @"ALTER TABLE [LogisticUnitFeatures] 
                                        ADD [AutoAssignPaletteQuantityMultiplication] bit NOT NULL DEFAULT 0";
                command.ExecuteNonQuery();
            }
        }
    }
}
