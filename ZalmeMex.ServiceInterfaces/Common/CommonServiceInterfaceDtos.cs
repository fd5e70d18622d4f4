/*
 * Defines the data-contract types passed between services: address, company, country, view,
 * dictionary and document-link records, plus the filter types used to query lists. DateFilterDto
 * and DateFilterVisitor compute the same concrete start and end from a preset range. Both take the
 * current day from DateTime.Today at the moment they run, so a filter built on one day and
 * recalculated later moves with the clock. DynamicFilter forms a tree of conditions that
 * DynamicFilterConverter builds from JSON. FilterDto<T> carries paging and id selection for list
 * queries and clones itself through a JSON round trip. FilterSortDto renders a sort as a
 * "name-direction" string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Filter;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class AddressDto : EntityDto<AddressDto>
    {
        /// <summary>
        /// Ulica
        /// </summary>
        [DataMember]
        public string Street { get; set; }

        /// <summary>
        /// Numer domu/budynku
        /// </summary>
        [DataMember]
        public string HomeNumber { get; set; }

        /// <summary>
        /// Kod pocztowy
        /// </summary>
        [DataMember]
        public string PostalCode { get; set; }

        /// <summary>
        /// Miasto/miejscowość
        /// </summary>
        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// Gmina
        /// </summary>
        [DataMember]
        public string Commune { get; set; }

        /// <summary>
        /// Powiat
        /// </summary>
        [DataMember]
        public string County { get; set; }

        /// <summary>
        /// Województwo
        /// </summary>
        [DataMember]
        public string Province { get; set; }

        /// <summary>
        /// Kraj w formie inicjałów z 3 znaków (SK - Slovakia)
        /// </summary>
        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// Numer apartamentu
        /// </summary>
        [DataMember]
        public string ApartamentNumber { get; set; }

        /// <summary>
        /// Trims each listed field in place. Null and empty values are skipped because calling Trim
        /// on null would throw. A whitespace-only value such as "   " becomes "", and " 12A "
        /// becomes "12A".
        /// </summary>
        public void TrimWhitespace()
        {
            if (!string.IsNullOrEmpty(Street))
            {
                Street = Street.Trim();
            }
            if (!string.IsNullOrEmpty(HomeNumber))
            {
                HomeNumber = HomeNumber.Trim();
            }
            if (!string.IsNullOrEmpty(PostalCode))
            {
                PostalCode = PostalCode.Trim();
            }
            if (!string.IsNullOrEmpty(City))
            {
                City = City.Trim();
            }
            if (!string.IsNullOrEmpty(Commune))
            {
                Commune = Commune.Trim();
            }
            if (!string.IsNullOrEmpty(Country))
            {
                Country = Country.Trim();
            }
            if (!string.IsNullOrEmpty(County))
            {
                County = County.Trim();
            }
            if (!string.IsNullOrEmpty(ApartamentNumber))
            {
                ApartamentNumber = ApartamentNumber.Trim();
            }
        }
    }

    /// <summary>
    /// Holds a progress message and a percentage. It has no DataContract attribute, unlike the DTOs
    /// around it.
    /// </summary>
    public class BaseProgressNotification
    {
        public string Text { get; set; }

        public int Percent { get; set; }

        /// <summary>
        /// The call new BaseProgressNotification() binds to the parameterless constructor, because
        /// C# prefers an overload that needs no filled-in defaults. Either way, Text ends up null
        /// and Percent ends up 0.
        /// </summary>
        public BaseProgressNotification(string text = null, int percent = 0)
        {
            Text = text;
            Percent = percent;
        }

        public BaseProgressNotification() { }
    }

    [DataContract]
    public class CompanyDetailDto : EntityDto<CompanyDetailDto>
    {
        /// <summary>
        /// Przedrostek numeru identyfikacji podatkowej
        /// </summary>
        [DataMember]
        public string NipPrefix { get; set; }

        /// <summary>
        /// Numer identyfikacji podatkowej
        /// </summary>
        [DataMember]
        public string Nip { get; set; }

        /// <summary>
        /// Numer identyfikacji podatkowej obłrobiony
        /// </summary>
        [DataMember]
        public string NipCleaned { get; set; }

        /// <summary>
        /// Telefon
        /// </summary>
        [DataMember]
        public string Phone { get; set; }

        /// <summary>
        /// Fax
        /// </summary>
        [DataMember]
        public string Fax { get; set; }

        /// <summary>
        /// Numer konta
        /// </summary>
        [DataMember]
        public string BankAccount { get; set; }

        /// <summary>
        /// Czy podmiot (w przypadku 'Administracja'  firma posiadacza magazynu) jest płatnikiem podatku UE VAT
        /// </summary>
        [DataMember]
        public virtual bool UeVatPayer { get; set; }

        /// <summary>
        /// Trims each listed field in place and skips null or empty values, as the address version
        /// does.
        /// </summary>
        public void TrimWhitespace()
        {
            if (!string.IsNullOrEmpty(Nip))
            {
                Nip = Nip.Trim();
            }
            if (!string.IsNullOrEmpty(Phone))
            {
                Phone = Phone.Trim();
            }
            if (!string.IsNullOrEmpty(Fax))
            {
                Fax = Fax.Trim();
            }
            if (!string.IsNullOrEmpty(BankAccount))
            {
                BankAccount = BankAccount.Trim();
            }
        }
    }

    [DataContract]
    public class CountryDto : EntityDto<CountryDto>
    {
        /// <summary>
        /// Nazwa
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Na podstawie kodów z normy ISO-3166
        /// </summary>
        [DataMember]
        public string IsoAlfaReference { get; set; }

        /// <summary>
        /// Kod telefoniczny w kraju
        /// </summary>
        [DataMember]
        public string PhonePrefix { get; set; }

        /// <summary>
        /// Domyślny kraj - Polska x
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Returns Name as it is, so an unnamed country prints as null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    [DataContract]
    public class CustomViewDto : EntityDto<CustomViewDto>
    {
        [DataMember]
        public string ViewType { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Path { get; set; }
    }

    [DataContract]
    public class DateFilterDto : IDateFilter
    {
        [DataMember]
        public DateRangeEnum DateRange { get; set; }

        /// <summary>
        /// Set when the object is constructed: January 1 of that year at midnight. Recalculate
        /// replaces it unless DateRange is Custom.
        /// </summary>
        [DataMember]
        public DateTime DateFrom { get; set; } = new(DateTime.Now.Year, 1, 1);

        /// <summary>
        /// Starts at midnight of December 31. It only becomes 23:59:59 once Recalculate normalises
        /// the end of the range.
        /// </summary>
        [DataMember]
        public DateTime DateTo { get; set; } = new(DateTime.Now.Year, 12, 31);

        /// <summary>
        /// Stays false until a preset other than Custom is computed. Every other preset sets both
        /// flags to true, and Custom leaves them unchanged.
        /// </summary>
        [DataMember]
        public bool DateFromAvailable { get; set; }

        [DataMember]
        public bool DateToAvailable { get; set; }

        public async Task Accept(IDateFilterVisitor visitor) => await visitor.Visit(this);

        /// <summary>
        /// Resolves the preset DateRange into DateFrom and DateTo before the filter is sent.
        /// </summary>
        public Task PreProcess(Func<DocumentType, Task<ICollection<DocumentNumberDto>>> visibleDocumentNumbers)
        {
            // The document-number callback is not used here. Because the method is not async, an
            // unknown DateRange throws out of Recalculate at the call itself, not as a faulted
            // task.
            Recalculate();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Builds a filter with default bounds and resolves them at once. For Custom, the defaults
        /// remain, so the range is January 1 00:00:00 to December 31 23:59:59 of the current year.
        /// </summary>
        public static DateFilterDto PreviewByDateRange(DateRangeEnum dateRange)
        {
            DateFilterDto filter = new() { DateRange = dateRange };
            filter.Recalculate();
            return filter;
        }

        public void Recalculate()
        {
            // Today's date at midnight, local time. Every preset below is computed relative to
            // this value.
            DateTime dateTime = DateTime.Today;

            switch (DateRange)
            {
                case DateRangeEnum.Today:
                    DateFromAvailable = DateToAvailable = true;
                    DateFrom = dateTime;
                    DateTo = dateTime;
                    break;
                case DateRangeEnum.Yesterday:
                    DateFromAvailable = DateToAvailable = true;
                    DateFrom = dateTime.AddDays(-1);
                    DateTo = dateTime.AddDays(-1);
                    break;
                case DateRangeEnum.CurrentWeek:
                    DateFromAvailable = DateToAvailable = true;
                    // StartOfWeek finds the Monday on or before today. If today is a Wednesday,
                    // the range runs from the Monday two days back to the Sunday four days ahead.
                    DateFrom = StartOfWeek(dateTime, DayOfWeek.Monday);
                    DateTo = DateFrom.AddDays(6);
                    break;
                case DateRangeEnum.LastWeek:
                    DateFromAvailable = DateToAvailable = true;
                    // Goes back seven days from this week's Monday, so the range covers the
                    // previous full Monday-to-Sunday week.
                    DateFrom = StartOfWeek(dateTime, DayOfWeek.Monday).AddDays(-7);
                    DateTo = DateFrom.AddDays(6);
                    break;
                case DateRangeEnum.CurrentMonth:
                    DateFromAvailable = DateToAvailable = true;
                    DateFrom = new DateTime(dateTime.Year, dateTime.Month, 1);
                    DateTo = new DateTime(
                        dateTime.Year,
                        dateTime.Month,
                        DateTime.DaysInMonth(dateTime.Year, dateTime.Month)
                    );
                    break;
                case DateRangeEnum.Last30Days:
                    DateFromAvailable = DateToAvailable = true;
                    // The range runs from thirty days before today through today. Counting both
                    // ends, that covers 31 calendar days.
                    DateFrom = dateTime.AddDays(-30);
                    DateTo = dateTime;
                    break;
                case DateRangeEnum.LastMonth:
                    DateFromAvailable = DateToAvailable = true;
                    DateTime firstDateCurrentMonth = new(dateTime.Year, dateTime.Month, 1);
                    // AddMonths(-1) on the first of the month handles the year change. In January,
                    // it lands on December 1 of the previous year.
                    DateFrom = firstDateCurrentMonth.AddMonths(-1);
                    // The day before the first of the current month is always the last day of the
                    // previous month, whatever its length.
                    DateTo = firstDateCurrentMonth.AddDays(-1);
                    break;
                case DateRangeEnum.CurrentYear:
                    DateFromAvailable = DateToAvailable = true;
                    DateFrom = new DateTime(dateTime.Year, 1, 1);
                    DateTo = new DateTime(dateTime.Year, 12, 31);
                    break;
                case DateRangeEnum.LastYear:
                    DateFromAvailable = DateToAvailable = true;
                    DateFrom = new DateTime(dateTime.Year - 1, 1, 1);
                    DateTo = new DateTime(dateTime.Year - 1, 12, 31);
                    break;
                // Custom keeps whatever bounds the caller set, but the normalisation below still
                // applies to them.
                case DateRangeEnum.Custom:
                    break;
                default:
                    // Any DateRange value not listed above throws before either bound is
                    // normalised.
                    throw new ArgumentOutOfRangeException();
            }

            // The bounds are widened to whole days: the start at 00:00:00 and the end at 23:59:59.
            // This way, records timestamped during the last day still fall inside the range, and
            // any time part of a Custom bound is discarded.
            DateFrom = new DateTime(DateFrom.Year, DateFrom.Month, DateFrom.Day, 0, 0, 0);
            DateTo = new DateTime(DateTo.Year, DateTo.Month, DateTo.Day, 23, 59, 59);
        }

        /// <summary>
        /// DayOfWeek numbers Sunday as 0 through Saturday as 6, so subtracting the enums gives a
        /// signed day count. On a Sunday, the count 0 - 1 = -1 becomes 6, and the start lands on
        /// the Monday six days back. .Date drops the time of day.
        /// </summary>
        private static DateTime StartOfWeek(DateTime dt, DayOfWeek startOfWeek)
        {
            int diff = dt.DayOfWeek - startOfWeek;

            if (diff < 0)
                diff += 7;

            return dt.AddDays(-1 * diff).Date;
        }
    }

    /// <summary>
    /// Applies the same preset-to-bounds calculation as DateFilterDto.Recalculate, but through the
    /// IDateFilter interface, so any filter implementation can be resolved.
    /// </summary>
    public class DateFilterVisitor : IDateFilterVisitor
    {
        public IDateFilter Filter;

        public DateFilterVisitor(IDateFilter filter)
        {
            Filter = filter;
        }

        /// <summary>
        /// Acts on the filter passed in and updates its properties directly.
        /// </summary>
        public Task Visit(IDateFilter filter) => Recalculate(filter);

        private static Task Recalculate(IDateFilter filter)
        {
            // A null filter is ignored and the task completes without any change.
            if (filter is null)
            {
                return Task.CompletedTask;
            }

            DateTime dateTime = DateTime.Today;

            // Each case here mirrors the matching case in DateFilterDto.Recalculate. When a preset
            // changes, both copies must change together, or the two paths will give different
            // bounds.
            switch (filter.DateRange)
            {
                case DateRangeEnum.Today:
                    filter.DateFromAvailable = filter.DateToAvailable = true;
                    filter.DateFrom = dateTime;
                    filter.DateTo = dateTime;
                    break;
                case DateRangeEnum.Yesterday:
                    filter.DateFromAvailable = filter.DateToAvailable = true;
                    filter.DateFrom = dateTime.AddDays(-1);
                    filter.DateTo = dateTime.AddDays(-1);
                    break;
                case DateRangeEnum.CurrentWeek:
                    filter.DateFromAvailable = filter.DateToAvailable = true;
                    filter.DateFrom = StartOfWeek(dateTime, DayOfWeek.Monday);
                    filter.DateTo = filter.DateFrom.AddDays(6);
                    break;
                case DateRangeEnum.LastWeek:
                    filter.DateFromAvailable = filter.DateToAvailable = true;
                    filter.DateFrom = StartOfWeek(dateTime, DayOfWeek.Monday).AddDays(-7);
                    filter.DateTo = filter.DateFrom.AddDays(6);
                    break;
                case DateRangeEnum.CurrentMonth:
                    filter.DateFromAvailable = filter.DateToAvailable = true;
                    filter.DateFrom = new DateTime(dateTime.Year, dateTime.Month, 1);
                    filter.DateTo = new DateTime(
                        dateTime.Year,
                        dateTime.Month,
                        DateTime.DaysInMonth(dateTime.Year, dateTime.Month)
                    );
                    break;
                case DateRangeEnum.Last30Days:
                    filter.DateFromAvailable = filter.DateToAvailable = true;
                    filter.DateFrom = dateTime.AddDays(-30);
                    filter.DateTo = dateTime;
                    break;
                case DateRangeEnum.LastMonth:
                    filter.DateFromAvailable = filter.DateToAvailable = true;
                    DateTime firstDateCurrentMonth = new(dateTime.Year, dateTime.Month, 1);
                    filter.DateFrom = firstDateCurrentMonth.AddMonths(-1);
                    filter.DateTo = firstDateCurrentMonth.AddDays(-1);
                    break;
                case DateRangeEnum.CurrentYear:
                    filter.DateFromAvailable = filter.DateToAvailable = true;
                    filter.DateFrom = new DateTime(dateTime.Year, 1, 1);
                    filter.DateTo = new DateTime(dateTime.Year, 12, 31);
                    break;
                case DateRangeEnum.LastYear:
                    filter.DateFromAvailable = filter.DateToAvailable = true;
                    filter.DateFrom = new DateTime(dateTime.Year - 1, 1, 1);
                    filter.DateTo = new DateTime(dateTime.Year - 1, 12, 31);
                    break;
                case DateRangeEnum.Custom:
                    break;
                default:
                    // Throws synchronously, because this method is not async, before either bound
                    // is normalised.
                    throw new ArgumentOutOfRangeException();
            }

            // The filter's bounds are widened to whole days, 00:00:00 and 23:59:59, as in
            // DateFilterDto. Custom bounds are normalised too.
            filter.DateFrom = new DateTime(
                filter.DateFrom.Year,
                filter.DateFrom.Month,
                filter.DateFrom.Day,
                0,
                0,
                0
            );
            filter.DateTo = new DateTime(filter.DateTo.Year, filter.DateTo.Month, filter.DateTo.Day, 23, 59, 59);

            return Task.CompletedTask;
        }

        private static DateTime StartOfWeek(DateTime dt, DayOfWeek startOfWeek)
        {
            int diff = dt.DayOfWeek - startOfWeek;

            if (diff < 0)
                diff += 7;

            return dt.AddDays(-1 * diff).Date;
        }
    }

    [DataContract]
    public class DictionaryDto : EntityDto<DictionaryDto>
    {
        /// <summary>
        /// Referencja słownika
        /// </summary>
        [DataMember]
        public string Reference { get; set; }

        /// <summary>
        /// Nazwa
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }

    /// <summary>
    /// Links a source document to a destination document, each identified by its document type and
    /// id.
    /// </summary>
    [DataContract]
    public class DocumentConnectionDto : EntityDto<DocumentConnectionDto>
    {
        [DataMember]
        public DocumentType SourceType { get; set; }

        [DataMember]
        public long SourceId { get; set; }

        [DataMember]
        public DocumentType DestinationType { get; set; }

        [DataMember]
        public long DestinationId { get; set; }
    }

    /// <summary>
    /// A node in a condition tree. Children starts as an empty list, so code walking the tree does
    /// not have to check for null unless the list is replaced.
    /// </summary>
    public class DynamicFilter
    {
        public List<DynamicFilter> Children { get; set; } = new();

        public string Operator { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        public string[] ArrayValue { get; set; }

        public SortBy SortBy { get; set; }

        public void Accept(IDynamicQueryVisitor visitor) => visitor.Visit(this);
    }

    public class DynamicFilterConverter : JsonConverter
    {
        /// <summary>
        /// Because the converter cannot write, Newtonsoft.Json falls back to its default
        /// serialization when writing DynamicFilter.
        /// </summary>
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Property names match case-insensitively. Input that is not a JSON object yields null,
        /// and so does a "children" value that is not an array. If name, operator or value is
        /// absent, GetValue returns null, and the Value call on it throws. ArrayValue and SortBy
        /// are not read.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // JToken.Load consumes the whole current token. Arrays, strings and nulls therefore
            // produce a null filter and are not parsed.
            if (JToken.Load(reader) is not JObject item)
            {
                return null;
            }

            DynamicFilter filter = new()
            {
                Name = item.GetValue("name", StringComparison.OrdinalIgnoreCase).Value<string>(),
                Operator = item.GetValue("operator", StringComparison.OrdinalIgnoreCase).Value<string>(),
                Value = item.GetValue("value", StringComparison.OrdinalIgnoreCase).Value<string>(),
            };

            // A "children" value that is present but not an array makes the whole node null, not
            // just its children.
            if (
                item.TryGetValue("children", StringComparison.OrdinalIgnoreCase, out JToken value)
                && value is not JArray
            )
            {
                return null;
            }

            // When "children" is absent, value is null, so the default empty list is kept.
            if (value is JArray children)
            {
                // Children are deserialized with the same serializer, so they pass through the
                // converters that serializer has, one level at a time.
                filter.Children = children.ToObject<List<DynamicFilter>>(serializer);
            }

            return filter;
        }

        public override bool CanConvert(Type objectType) => objectType == typeof(DynamicFilter);
    }

    /// <summary>
    /// The base for list query filters. By default it asks for page 1 with up to 2000 rows, and
    /// includes all ids.
    /// </summary>
    [DataContract]
    public class FilterDto<T> : IFilter where T : class
    {
        [DataMember]
        public int Page { get; set; } = 1;

        [DataMember]
        public int PageSize { get; set; } = 2000;

        [DataMember]
        public string[] SelectFields { get; set; }

        [DataMember]
        public DynamicFilter DynamicFilter { get; set; }

        /// <summary>
        /// When true, the query is not narrowed to IdList. IdList only matters when this flag is
        /// false.
        /// </summary>
        [DataMember]
        public bool IncludeAllId { get; set; } = true;

        [DataMember]
        public List<long> IdList { get; set; } = new();

        [DataMember]
        public long? LastId { get; set; }

        [DataMember]
        public bool FetchAttributes { get; set; }

        [DataMember]
        public bool UseInfiniteScrolling { get; set; }

        /// <summary>
        /// Carries no DataMember attribute. When the type being serialized is a DataContract,
        /// Json.NET writes only DataMember members, so a Clone copy gets this initializer value
        /// (true) back.
        /// </summary>
        public bool FetchAutomatically { get; set; } = true;

        public virtual bool FetchAll { get; set; }

        /// <summary>
        /// Indydykator odświeżania na zmianę widoku
        /// </summary>
        [DataMember]
        public bool RefreshOnViewChange { get; set; }

        /// <summary>
        /// Narrows the filter to what the user may see before it is sent; filters with document
        /// definitions override it.
        /// </summary>
        public virtual Task PreProcess(Func<DocumentType, Task<ICollection<DocumentNumberDto>>> visibleDocumentNumbers)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Klonuje obiekt
        /// </summary>
        public T Clone()
        {
            // Returns null when this instance is not a T. For example, a FilterDto<X> object that
            // is not itself an X cannot be cloned as one.
            if (this is not T filter)
            {
                return default;
            }

            // Replace makes the deserialized values overwrite the objects the constructor created,
            // such as IdList. Without it, they would be merged into those objects.
            JsonSerializerSettings settings = new() { ObjectCreationHandling = ObjectCreationHandling.Replace };
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(filter), settings);
        }

        public void AcceptBase(IFilterVisitor visitor) => visitor.Visit(this);
    }

    [TypeConverter(typeof(FilterSortDtoConverter))]
    public class FilterSortDto
    {
        /// <summary>
        /// The numeric values 0 and 1 are fixed explicitly, so the mapping stays stable when the
        /// values are serialized as numbers.
        /// </summary>
        public enum SortType
        {
            Ascending = 0,
            Descending = 1
        }

        public FilterSortDto() { }

        public FilterSortDto(string name, SortType sort = SortType.Ascending)
        {
            Name = name;
            Sort = sort;
        }

        public string Name { get; set; }

        public SortType Sort { get; set; }

        /// <summary>
        /// Produces strings such as "Date-desc". A Sort value outside the enum leaves sortName
        /// null, which gives "Date-". A null Name gives "-asc".
        /// </summary>
        public override string ToString()
        {
            string sortName = null;
            switch (Sort)
            {
                case SortType.Ascending:
                    sortName = "asc";
                    break;
                case SortType.Descending:
                    sortName = "desc";
                    break;
            }

            return Name + "-" + sortName;
        }
    }
}
