/*
 * Seeds an empty database once, on first setup. Handle refuses to run if any user exists. It then
 * runs its steps in a fixed order: rights tree, administrator with every right, tax rates,
 * numbering rows and patterns, units, settings, currencies, mail templates, countries and
 * per-numbering flags. Each step gets its own unit of work from the shared factory, and the
 * injected repositories save inside whichever unit is open. Two steps read data an earlier step
 * saved: the administrator's grants come from the stored rights tree, and the numbering flags look
 * up stored numbering rows. Finally it sends a report-template synchronisation command covering
 * every language.
 */
using MediatR;
using NHibernate.Linq;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Mail;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Initializer.Schema.Processes.RightTree;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Mail;
using System.Reflection;
using System.Text;
using ZalmeMex.Logic.Commands.ReportTemplates;

namespace ZalmeMex.Logic.Commands.Users
{
    /// <summary>
    /// Answers SetupCommand through MediatR and yields no value. Every field is readonly and set
    /// only in the constructor, so an instance carries nothing from one Handle call to the next;
    /// all effects go to the database through the repositories and the factory's units of work.
    /// </summary>
    public class SetupCommandHandler : IRequestHandler<SetupCommand>
    {
        /// <summary>
        /// Source of every unit of work used here. Handle opens one per step.
        /// CreateDocumentNumberSettings, CreateCountries and CreateMailTemplates open further units
        /// of their own while Handle's unit for that step is still open.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        /// <summary>
        /// Saves the rights built by CreateRightsTree. CreateDefaultUsers later uses it to find the
        /// stored root, so the two steps share data only through the database.
        /// </summary>
        private readonly RightRepository _rightRepository;
        /// <summary>
        /// Serves two purposes: counting users for the run-once guard at the top of Handle, and
        /// saving the administrator.
        /// </summary>
        private readonly UserRepository _userRepository;
        /// <summary>
        /// Writes one row per right granted to the administrator. The rows pair the saved user with
        /// each right found under the stored root.
        /// </summary>
        private readonly UserRightRepository _userRightRepository;
        /// <summary>
        /// Receives the nine tax rates. There is no lookup before saving.
        /// </summary>
        private readonly TaxRateRepository _taxRateRepository;
        /// <summary>
        /// Receives one numbering row per document type. CreateDocumentNumberSettings later queries
        /// those rows by type through the session rather than through this repository.
        /// </summary>
        private readonly DocumentNumberRepository _documentNumberRepository;
        /// <summary>
        /// Stores the catalogue of numbering patterns. Each entry is a pattern string with an
        /// example output.
        /// </summary>
        private readonly PatternRepository _patternRepository;
        /// <summary>
        /// Looked up by unit Name before each insert, so an existing unit with the same Name is
        /// left untouched.
        /// </summary>
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        /// <summary>
        /// Looked up by setting name in AddIfNotExist before each insert, so values already stored
        /// are never overwritten.
        /// </summary>
        private readonly DbSettingRepository _dbSettingRepository;
        /// <summary>
        /// Looked up by currency symbol before each insert, making the currency step repeatable
        /// without duplicates.
        /// </summary>
        private readonly CurrencyRepository _currencyRepository;
        /// <summary>
        /// Used only at the very end of Handle, to send the report-template synchronisation
        /// command.
        /// </summary>
        private readonly IMediator _mediator;

        /// <summary>
        /// Only stores the injected collaborators. Nothing is queried or opened here, so building
        /// the handler has no database effect.
        /// </summary>
        public SetupCommandHandler(
            UnitOfWorkFactory factory,
            RightRepository rightRepository,
            UserRepository userRepository,
            UserRightRepository userRightRepository,
            TaxRateRepository taxRateRepository,
            DocumentNumberRepository documentNumberRepository,
            PatternRepository patternRepository,
            MeasurementUnitRepository measurementUnitRepository,
            DbSettingRepository dbSettingRepository,
            CurrencyRepository currencyRepository,
            IMediator mediator)
        {
            _factory = factory;
            _rightRepository = rightRepository;
            _userRepository = userRepository;
            _userRightRepository = userRightRepository;
            _taxRateRepository = taxRateRepository;
            _documentNumberRepository = documentNumberRepository;
            _patternRepository = patternRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _dbSettingRepository = dbSettingRepository;
            _currencyRepository = currencyRepository;
            _mediator = mediator;
        }

        /// <summary>
        /// Runs the whole setup. A guard checks that no user exists, then ten steps run one after
        /// another, each in its own completed unit of work, and finally report templates are
        /// synchronised. The login and password in the request are used only for the administrator
        /// account.
        /// </summary>
        public async Task<Unit> Handle(SetupCommand request, CancellationToken cancellationToken)
        {
            // The guard's unit is opened with true as its first flag, unlike every later unit. It
            // is disposed without Complete, since it only reads.
            using (this._factory.Create(true, true))
            {
                // Any existing user counts as "already set up". A finished run always leaves
                // exactly the administrator behind, so calling Handle a second time always lands
                // here.
                if (await _userRepository.CountAsync() > 0)
                {
                    // Thrown before any write, so a refused run changes nothing.
                    throw new WmsException(ErrorMessages.OperationAlreadyPerformedCannotPerformItAgain);
                }
            }

            // The rights tree is written and completed before the next step, because
            // CreateDefaultUsers finds the tree's root in the database rather than receiving it
            // from this call.
            using (var worker = _factory.Create(false, true))
            {
                await this.CreateRightsTree(cancellationToken);
                // Complete is reached only when the step returned without throwing. If the step
                // throws, the using block exits through Dispose alone, and Handle stops before any
                // later step.
                worker.Complete();
            }

            using (var worker = _factory.Create(false, true))
            {
                // The administrator gets every right under the stored root. The rights unit
                // completed just above must therefore hold the tree by the time this step reads
                // it.
                await this.CreateDefaultUsers(request.Login, request.Password, cancellationToken);
                worker.Complete();
            }

            using (var worker = _factory.Create(false, true))
            {
                // Tax rates depend on nothing else saved here, so this step could sit anywhere
                // after the guard.
                await this.CreateTaxRates(cancellationToken);
                worker.Complete();
            }

            using (var worker = _factory.Create(false, true))
            {
                // Numbering rows must be stored before CreateDocumentNumberSettings runs. That
                // last step only iterates rows already in the database and creates nothing when
                // none match.
                await this.CreateDocumentNumbers(cancellationToken);
                worker.Complete();
            }

            using (var worker = _factory.Create(false, true))
            {
                // Units are added by name only when missing, so this step tolerates units that
                // already exist.
                await this.CreateUnits(cancellationToken);
                worker.Complete();
            }

            using (var worker = _factory.Create(false, true))
            {
                // Settings are added only when missing. Any setting already stored keeps its
                // value.
                await this.CreateSettings(cancellationToken);
                worker.Complete();
            }

            using (var worker = _factory.Create(false, true))
            {
                // Currencies are found or created by symbol, so existing symbols are skipped.
                await this.CreateCurrencies(cancellationToken);
                worker.Complete();
            }

            using (var worker = _factory.Create(false, true))
            {
                // CreateMailTemplates opens three units of its own, one per template, inside this
                // one.
                await CreateMailTemplates(cancellationToken);
                worker.Complete();
            }

            using (var worker = _factory.Create(false, true))
            {
                // CreateCountries opens and completes its own unit inside this one.
                await CreateCountries(cancellationToken);
                worker.Complete();
            }

            using (var worker = _factory.Create(false, true))
            {
                // Runs last among the data steps because it reads the numbering rows saved by
                // CreateDocumentNumbers.
                await CreateDocumentNumberSettings(cancellationToken);
                worker.Complete();
            }

            // Enum.GetValues returns every declared Language value, so a newly declared language
            // is included without changes here. Cast is deferred, so the sequence is enumerated by
            // whoever consumes it.
            var languages = Enum.GetValues(typeof(Language)).Cast<Language>();

            // Sent after every setup unit has been disposed, with all languages at once.
            _mediator.Send(new SynchronizeReportTemplatesCommand(languages), cancellationToken);

            // MediatR's empty result for a request that returns nothing.
            return Unit.Value;
        }

        /// <summary>
        /// Turns on one flag on the settings of selected numbering rows. It sets
        /// UpdatePricesWithShippedUnitsValue for Withdraw rows and AutomaticallySelectMpp for the
        /// invoice-like types. A row with no setting gets a new one; a row with a setting has only
        /// that flag changed. Both loops share one unit, which is completed once at the end.
        /// </summary>
        private async Task CreateDocumentNumberSettings(CancellationToken cancellationToken = default)
        {
            // This unit is separate from the one Handle opened for this step. Every query and save
            // below goes through this unit's session.
            using (var worker = _factory.Create(false, true))
            {
                // Filtering happens in the query. After CreateDocumentNumbers, exactly one
                // Withdraw row exists (named "RW"), so during setup this loop body runs once.
                foreach (var documentNumber in worker.Session.Query<DocumentNumber>().Where(x => x.DocumentType == DocumentType.Withdraw))
                {
                    // Find-or-create, so running this twice does not add a second setting for the
                    // same numbering row. A new setting is linked to the row being visited.
                    var documentNumberSetting = worker.Session.Query<DocumentNumberSetting>().FirstOrDefault(x => x.DocumentNumber == documentNumber)
                        ?? new DocumentNumberSetting {DocumentNumber = documentNumber};

                    // Only this flag is assigned. An existing setting keeps all its other values.
                    documentNumberSetting.UpdatePricesWithShippedUnitsValue = true;

                    // SaveOrUpdate covers both branches above: it inserts a setting created by the
                    // ?? fallback and updates one loaded by the query.
                    await worker.Session.SaveOrUpdateAsync(documentNumberSetting, cancellationToken);
                }

                // After CreateDocumentNumbers this matches four rows: Invoice ("FV"), Advance
                // ("FZAL"), Trust ("FKON") and CorrectionInvoice ("FVK"). None of them is a
                // Withdraw row, so no setting is touched by both loops.
                foreach (var documentNumber in worker.Session.Query<DocumentNumber>().Where(x => 
                    x.DocumentType == DocumentType.Invoice || 
                    x.DocumentType == DocumentType.Invoice || 
                    x.DocumentType == DocumentType.Advance ||
                    x.DocumentType == DocumentType.Trust ||
                    x.DocumentType == DocumentType.CorrectionInvoice))
                {
                    // The setting is looked up again for each row rather than reused from the
                    // first loop. A setting created above for a Withdraw row cannot match here,
                    // because the numbering rows differ.
                    var documentNumberSetting = worker.Session.Query<DocumentNumberSetting>().FirstOrDefault(x => x.DocumentNumber == documentNumber)
                        ?? new DocumentNumberSetting { DocumentNumber = documentNumber };

                    // Only this flag changes. UpdatePricesWithShippedUnitsValue stays as it is on
                    // any setting loaded here.
                    documentNumberSetting.AutomaticallySelectMpp = true;

                    await worker.Session.SaveOrUpdateAsync(documentNumberSetting, cancellationToken);
                }
                
                // One Complete covers the settings written by both loops.
                worker.Complete();
            }
        }

        /// <summary>
        /// Inserts a fixed list of 32 countries in one unit. Each country gets a name from the
        /// Captions resources, a two-letter ISO reference and a phone prefix. There is no existence
        /// check; reruns are prevented only by the guard in Handle.
        /// </summary>
        private async Task CreateCountries(CancellationToken cancellationToken = default)
        {
            // The countries are written through this unit's session directly, not through a
            // repository.
            using (var worker = _factory.Create(false, true))
            {
                // Phone prefixes are stored as text with a leading plus and vary in length, from
                // "+1" to "+420", so code reading them cannot assume a fixed width.
                await worker.Session.SaveAsync(new Country { Name = Captions.Poland, IsoAlfaReference = "PL", PhonePrefix = "+48" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Austria, IsoAlfaReference = "AT", PhonePrefix = "+43" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Belgium, IsoAlfaReference = "BE", PhonePrefix = "+32" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Croatia, IsoAlfaReference = "HR", PhonePrefix = "+385"}, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Cyprus, IsoAlfaReference = "CY", PhonePrefix = "+357"}, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Czech_Republic, IsoAlfaReference = "CZ", PhonePrefix = "+420"}, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Denmark, IsoAlfaReference = "DK", PhonePrefix = "+45" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Finland, IsoAlfaReference = "FI", PhonePrefix = "+358"}, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.France, IsoAlfaReference = "FR", PhonePrefix = "+33" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Greece, IsoAlfaReference = "GR", PhonePrefix = "+30" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Spain, IsoAlfaReference = "ES", PhonePrefix = "+34" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Netherlands, IsoAlfaReference = "NL", PhonePrefix = "+31" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Ireland, IsoAlfaReference = "IE", PhonePrefix = "+353"}, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Iceland, IsoAlfaReference = "IS", PhonePrefix = "+354" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Lithuania, IsoAlfaReference = "LT", PhonePrefix = "+370" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Luxemburg, IsoAlfaReference = "LU", PhonePrefix = "+352" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Latvia, IsoAlfaReference = "LV", PhonePrefix = "+371" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Malta, IsoAlfaReference = "MT", PhonePrefix = "+356" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Moldova, IsoAlfaReference = "MD", PhonePrefix = "+373" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Germany, IsoAlfaReference = "DE", PhonePrefix = "+49" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Norway, IsoAlfaReference = "NO", PhonePrefix = "+47" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Portugal, IsoAlfaReference = "PT", PhonePrefix = "+351"}, cancellationToken);
                // Some prefixes are shared by several countries. This prefix is a single digit, so
                // matching a phone number to a country by prefix alone needs the longest match,
                // not the first.
                await worker.Session.SaveAsync(new Country { Name = Captions.Russia, IsoAlfaReference = "RU", PhonePrefix = "+7" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Slovakia, IsoAlfaReference = "SK", PhonePrefix = "+421"}, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Slovenia, IsoAlfaReference = "SI", PhonePrefix = "+386"}, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.United_States, IsoAlfaReference = "US", PhonePrefix = "+1" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Switzerland, IsoAlfaReference = "CH", PhonePrefix = "+41" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Sweden, IsoAlfaReference = "SE", PhonePrefix = "+46" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Ukraine, IsoAlfaReference = "UA", PhonePrefix = "+380"}, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Hungary, IsoAlfaReference = "HU", PhonePrefix = "+36" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.United_Kingdom, IsoAlfaReference = "GB", PhonePrefix = "+44" }, cancellationToken);
                await worker.Session.SaveAsync(new Country { Name = Captions.Italy, IsoAlfaReference = "IT", PhonePrefix = "+39" }, cancellationToken);
                
                // Completing once means all 32 inserts are committed together with this unit.
                worker.Complete();
            }
        }

        /// <summary>
        /// Creates three mail templates, each in its own unit. Each template's body is the text of
        /// an HTML file embedded in this assembly, decoded as UTF-8 and stored as read. The three
        /// template types differ; names and subjects are fixed literals.
        /// </summary>
        private async Task CreateMailTemplates(CancellationToken cancellationToken = default)
        {
            // The resource name is matched exactly, spelling included. GetManifestResourceStream
            // returns null for an unknown name, and StreamReader throws ArgumentNullException on a
            // null stream, so a mismatch stops the step before anything is saved. The stacked
            // usings dispose the reader, then the stream, then the unit.
            using (var worker = _factory.Create(false, true))
            using (var readStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ZalmeMex.Logic.Initializer.MailTemplates.ShippingOrderSent.html"))
            using (var reader = new StreamReader(readStream, Encoding.UTF8))
            {
                // The whole resource is read into memory. Any placeholders in the HTML are stored
                // untouched.
                var s = await reader.ReadToEndAsync();

                // Name and Subject are the same literal for this template type.
                var template = new MailTemplate
                {
                    MailTemplateType = MailTemplateType.SentShippingOrder,
                    Name = "Zamówienie wysłane",
                    Subject = "Zamówienie wysłane",
                    Template = s
                };

                // Saved through this unit's session. It takes effect together with the Complete
                // that follows.
                await worker.Session.SaveAsync(template, cancellationToken);

                worker.Complete();
            }

            // The second template gets a fresh unit, so its Complete is independent of the first.
            using (var worker = _factory.Create(false, true))
            {
                // Held in a variable because it serves as both Name and Subject.
                var name = "Nowe zamówienie od odbiorcy";
                // A null stream here fails the same way as in the first block. The template type
                // set below is AddingNewShippingOrder.
                using (var readStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ZalmeMex.Logic.Initializer.MailTemplates.ShippingOrderNew.html"))
                using (var reader = new StreamReader(readStream, Encoding.UTF8))
                {
                    var s = await reader.ReadToEndAsync();

                    var template = new MailTemplate
                    {
                        MailTemplateType = MailTemplateType.AddingNewShippingOrder,
                        Name = name,
                        Subject = name,
                        Template = s
                    };

                    await worker.Session.SaveAsync(template, cancellationToken);

                    // Complete is called inside the reader block, so it runs before the unit is
                    // disposed.
                    worker.Complete();
                }
            }

            // The third template also uses its own unit.
            using (var worker = _factory.Create(false, true))
            {

                // Used only as the Name. The Subject below is a different literal.
                var name = "Załączniki do faktury";
                // The embedded file is looked up under this exact spelling. Renaming the HTML
                // file, or correcting this string alone, makes the lookup return null.
                using (var readStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ZalmeMex.Logic.Initializer.MailTemplates.InvoiceAttachemnts.html"))
                using (var reader = new StreamReader(readStream, Encoding.UTF8))
                {
                    var s = await reader.ReadToEndAsync();

                    // The subject carries a bracketed token, which is stored as written. Nothing
                    // in this method fills it in.
                    var template = new MailTemplate
                    {
                        MailTemplateType = MailTemplateType.SendingAttachments,
                        Name = name,
                        Subject = "Faktura[NUMER]",
                        Template = s
                    };

                    await worker.Session.SaveAsync(template, cancellationToken);

                    worker.Complete();
                }
            }
        }

        /// <summary>
        /// Find-or-create by symbol for four currencies, using each symbol as the name as well.
        /// Only the first is marked default. Because of the lookups, a rerun adds nothing, and a
        /// currency that already exists keeps its own flags.
        /// </summary>
        private async Task CreateCurrencies(CancellationToken cancellationToken = default)
        {
            // The symbol is the lookup key. Changing it here without changing the Symbol set below
            // would make reruns insert duplicates.
            var pln = await _currencyRepository.FindBySymbolAsync("PLN");
            if (pln == null)
            {
                // IsDefault is set only on a newly created PLN. An existing PLN row keeps whatever
                // default flag it already has.
                pln = new Currency
                {
                    Symbol = "PLN",
                    Name = "PLN",
                    IsDefault = true
                };

                // Saved with the token. The lookups above take none.
                await _currencyRepository.SaveAsync(pln, cancellationToken);
            }

            // The other currencies leave IsDefault at the entity's own default.
            var eur = await _currencyRepository.FindBySymbolAsync("EUR");
            if (eur == null)
            {
                eur = new Currency
                {
                    Symbol = "EUR",
                    Name = "EUR"
                };

                await _currencyRepository.SaveAsync(eur, cancellationToken);
            }

            var usd = await _currencyRepository.FindBySymbolAsync("USD");
            if (usd == null)
            {
                usd = new Currency
                {
                    Symbol = "USD",
                    Name = "USD"
                };

                await _currencyRepository.SaveAsync(usd, cancellationToken);
            }

            var gbp = await _currencyRepository.FindBySymbolAsync("GBP");
            if (gbp == null)
            {
                gbp = new Currency
                {
                    Symbol = "GBP",
                    Name = "GBP"
                };

                await _currencyRepository.SaveAsync(gbp, cancellationToken);
            }
        }

        /// <summary>
        /// Writes the default value of every database setting, one AddIfNotExist call per setting.
        /// All values are text. Booleans are stored as "False", numbers as digit strings, and many
        /// settings start empty, so the row exists even when no value has been chosen yet. Reruns
        /// never overwrite existing settings.
        /// </summary>
        private async Task CreateSettings(CancellationToken cancellationToken = default)
        {
            // Formatted with the invariant culture, giving the text "2".
            await AddIfNotExist(DbSettingEnum.PmPm1Version, 2.ToString(CultureInfo.InvariantCulture));
            // bool.FalseString is "False". That matches false.ToString() used near the end, so
            // both spellings store identical text.
            await AddIfNotExist(DbSettingEnum.PmPm1FaceDisabled, bool.FalseString);
            // An empty string still creates the row. Code reading this setting finds a row with an
            // empty value, not a missing one.
            await AddIfNotExist(DbSettingEnum.PmPm1FacePhone, string.Empty);
            await AddIfNotExist(DbSettingEnum.PmPm1FacePhoneDisabled, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.PmPm1LabelMpkVariable, "701");
            await AddIfNotExist(DbSettingEnum.PmPm1LabelMpkVariable2, "5");
            await AddIfNotExist(DbSettingEnum.PmPm1LabelMpkVariable3, "7");
            await AddIfNotExist(DbSettingEnum.PmPm1LabelMpkVariable4, ".");
            // Default endpoint addresses are stored as plain text. Editing a literal here affects
            // only databases set up afterwards, because existing rows are skipped.
            await AddIfNotExist(DbSettingEnum.GlsPmTestUrl, "https://ade-test.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl");
            await AddIfNotExist(DbSettingEnum.GlsPmTrackingUrl, "https://gls-group.eu/PL/pl/sledzenie-paczek?match=");
            await AddIfNotExist(DbSettingEnum.GlsPmTestLabelName, "roll_160x100_pdf");
            await AddIfNotExist(DbSettingEnum.GlsPmClientNumber, "");
            await AddIfNotExist(DbSettingEnum.GlsPmClientApiId, "");
            await AddIfNotExist(DbSettingEnum.GlsPmTrackingUrlApi, "http://www.gls-group.eu:80/276-I-PORTAL-WEBSERVICE/services/Tracking");
            await AddIfNotExist(DbSettingEnum.GlsPmTestPassword, "");
            await AddIfNotExist(DbSettingEnum.GlsPmTestUsername, "");
            await AddIfNotExist(DbSettingEnum.PmPm1IsCustomPackageEnabled, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.PmPm1LabelRefVariable, "");
            await AddIfNotExist(DbSettingEnum.PmPm1LabelRefVariable2, "");
            await AddIfNotExist(DbSettingEnum.PmPm1LabelRefVariable3, "");
            await AddIfNotExist(DbSettingEnum.PmPm1LabelRefVariable4, "");
            await AddIfNotExist(DbSettingEnum.PmPm1LabelRefVariable5, "");
            await AddIfNotExist(DbSettingEnum.PmPm1LabelRefVariableDisabled, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.PmPm1LabelsInFile, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.DpdPmTestUrl, "https://dpdservices.dpd.com.pl/DPDPackageObjServicesService/DPDPackageObjServices?WSDL");
            await AddIfNotExist(DbSettingEnum.DpdPmTrackingUrl, "https://tracktrace.dpd.com.pl/parcelDetails?p1=");
            await AddIfNotExist(DbSettingEnum.DpdPmLabelFormat, "A4");
            await AddIfNotExist(DbSettingEnum.DpdPmTestLogin, "");
            await AddIfNotExist(DbSettingEnum.DpdPmTestPassword, "");
            await AddIfNotExist(DbSettingEnum.DpdPmTestDelisId, "");
            await AddIfNotExist(DbSettingEnum.DpdPmTestMasterFid, "");
            await AddIfNotExist(DbSettingEnum.DpdPmTrackingUrlApi, "https://dpdinfoservices.dpd.com.pl/DPDInfoServicesObjEventsService/DPDInfoServicesObjEvents?wsdl");
            await AddIfNotExist(DbSettingEnum.CourierPmTestUrl, "");
            await AddIfNotExist(DbSettingEnum.CourierPmTestLogin, "");
            await AddIfNotExist(DbSettingEnum.CourierPmTestPassword, "");
            await AddIfNotExist(DbSettingEnum.CourierPmTestAccountNumber, "");
            await AddIfNotExist(DbSettingEnum.CourierPmTestClientId, "");
            await AddIfNotExist(DbSettingEnum.CourierPmTrackingUrl, "");
            await AddIfNotExist(DbSettingEnum.CourierPmTrackingUrlApi, "");
            await AddIfNotExist(DbSettingEnum.CourierPmLabelFormat, "");
            await AddIfNotExist(DbSettingEnum.CourierPmIsTestMode, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.CourierPmSenderName, "");
            await AddIfNotExist(DbSettingEnum.CourierPmSenderPhone, "");
            await AddIfNotExist(DbSettingEnum.CourierPmSenderEmail, "");
            // For a non-negative integer, int.ToString() in the current culture yields plain
            // digits, here "1".
            await AddIfNotExist(DbSettingEnum.CourierPmLabelCopies, 1.ToString());
            // Stored as the text "200", without culture formatting.
            await AddIfNotExist(DbSettingEnum.PmPm1PackagesLimit, "200");

            await AddIfNotExist(DbSettingEnum.UpsPmTestUrl, "https://onlinetools.ups.com/json/Ship");
            await AddIfNotExist(DbSettingEnum.UpsPmRecoveryUrl, "https://onlinetools.ups.com/rest/LBRecovery");
            await AddIfNotExist(DbSettingEnum.UpsPmTestTrackingUrl, "https://onlinetools.ups.com/json/Track");
            await AddIfNotExist(DbSettingEnum.UpsPmTestLogin, "");
            await AddIfNotExist(DbSettingEnum.UpsPmTestPassword, "");
            await AddIfNotExist(DbSettingEnum.UpsPmTestAccessKey, "");
            await AddIfNotExist(DbSettingEnum.UpsPmTestAccountNumber, "");
            await AddIfNotExist(DbSettingEnum.UpsPmTrackingUrl, "https://wwwapps.ups.com/tracking/tracking.cgi?tracknum=");
            // The local date at setup time, in the fixed custom form year-month-day with zero
            // padding. The format has no culture-dependent separator, so the text has the same
            // shape on every machine.
            await AddIfNotExist(DbSettingEnum.SettlementStartDate, DateTime.Now.ToString("yyyy-MM-dd"));

            // Built on the machine that runs setup, from the user folder returned by FolderHelper
            // plus a subfolder "Attachments". Path.Combine inserts the platform's directory
            // separator.
            var attachmentsDirectory = Path.Combine(ZalmeMex.Common.Helpers.FolderHelper.FromApplicationInfo.GetUserFolderPath(), "Attachments");
            // Stored as an absolute path. Like every other default, it is kept as is if the
            // setting already exists.
            await AddIfNotExist(DbSettingEnum.AttachmentRootPath, attachmentsDirectory);

            await AddIfNotExist(DbSettingEnum.NativeAccountantWpfsAddress, "");
            // The query setting starts as the text "0", not empty.
            await AddIfNotExist(DbSettingEnum.NativeAccountantWpfsDocumentQuery, "0");
            await AddIfNotExist(DbSettingEnum.MkKolumn, "");
            await AddIfNotExist(DbSettingEnum.MkKonto, "");
            await AddIfNotExist(DbSettingEnum.MkRejestr, "");
            await AddIfNotExist(DbSettingEnum.MailServerName, "");
            // The port is stored as text, "587". Code reading it must parse it.
            await AddIfNotExist(DbSettingEnum.MailServerPort, "587");
            await AddIfNotExist(DbSettingEnum.MailServerSsl, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.MailAddress, "");
            await AddIfNotExist(DbSettingEnum.MailFromName, "");
            await AddIfNotExist(DbSettingEnum.MailPassword, "");
            // The invariant culture keeps the text of DateTime.MinValue the same whatever the
            // current culture, so later parsing with the invariant culture reads the same value
            // back.
            await AddIfNotExist(DbSettingEnum.EdiCsvLastStockGenerationDate, DateTime.MinValue.ToString(CultureInfo.InvariantCulture));

            await AddIfNotExist(DbSettingEnum.AllegroWebAddress, "https://allegro.pl/oferta");
            // Several of these settings start with the same address. Each is its own row, so
            // changing one later leaves the others unchanged.
            await AddIfNotExist(DbSettingEnum.AllegroApiWebAdress, "https://api.allegro.pl");
            await AddIfNotExist(DbSettingEnum.AllegroUrlAuthentication, "https://allegro.pl/auth/oauth");
            await AddIfNotExist(DbSettingEnum.AllegroApiHostToken, "https://allegro.pl/auth/oauth");
            await AddIfNotExist(DbSettingEnum.AllegroBaseUrl, "https://api.allegro.pl");
            await AddIfNotExist(DbSettingEnum.AllegroUrl, "https://api.allegro.pl");
            await AddIfNotExist(DbSettingEnum.AllegroApiHost, "https://api.allegro.pl");
            await AddIfNotExist(DbSettingEnum.AllegroDefaultAddressOrder, "");
            // Starts as a single hyphen rather than empty.
            await AddIfNotExist(DbSettingEnum.BarcodesPrefix, "-");

            await AddIfNotExist(DbSettingEnum.CompanyName, "");
            await AddIfNotExist(DbSettingEnum.CompanyStreet, "");
            await AddIfNotExist(DbSettingEnum.CompanyCity, "");
            await AddIfNotExist(DbSettingEnum.CompanyPostalCode, "");
            await AddIfNotExist(DbSettingEnum.Address, "");
            await AddIfNotExist(DbSettingEnum.City, "");
            await AddIfNotExist(DbSettingEnum.PostalCode, "");
            await AddIfNotExist(DbSettingEnum.Phone, "");
            await AddIfNotExist(DbSettingEnum.AddReferenceOfUps, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.DpdShippingAddressName, "");
            await AddIfNotExist(DbSettingEnum.DpdShippingAddressStreet, "");
            await AddIfNotExist(DbSettingEnum.DpdShippingAddressCity, "");
            await AddIfNotExist(DbSettingEnum.DpdShippingAddressPostalCode, "");
            await AddIfNotExist(DbSettingEnum.DpdShippingAddressEmail, "");
            await AddIfNotExist(DbSettingEnum.DpdShippingAddressContactPerson, "");
            await AddIfNotExist(DbSettingEnum.DpdShippingAddressPhoneNumber, "");
            await AddIfNotExist(DbSettingEnum.SenderName, "");
            await AddIfNotExist(DbSettingEnum.SenderStreet, "");
            await AddIfNotExist(DbSettingEnum.SenderCity, "");
            await AddIfNotExist(DbSettingEnum.SenderPostCode, "");
            await AddIfNotExist(DbSettingEnum.SenderPhoneNumber, "");
            await AddIfNotExist(DbSettingEnum.SuusSenderName, "");
            await AddIfNotExist(DbSettingEnum.SuusSenderStreet, "");
            await AddIfNotExist(DbSettingEnum.SuusSenderCity, "");
            await AddIfNotExist(DbSettingEnum.SuusSenderPostalCode, "");
            await AddIfNotExist(DbSettingEnum.SuusSenderPhoneNumber, "");
            await AddIfNotExist(DbSettingEnum.SuusSenderContactPerson, "");
            await AddIfNotExist(DbSettingEnum.TorritorSenderName, "");
            await AddIfNotExist(DbSettingEnum.TorritorSenderFirstName, "");
            await AddIfNotExist(DbSettingEnum.TorritorSenderStreet, "");
            await AddIfNotExist(DbSettingEnum.TorritorSenderCity, "");
            await AddIfNotExist(DbSettingEnum.TorritorSenderPostalCode, "");
            await AddIfNotExist(DbSettingEnum.TorritorSenderEmail, "");
            await AddIfNotExist(DbSettingEnum.TorritorSenderPhoneNumber, "");
            await AddIfNotExist(DbSettingEnum.CourierTrackingNumberMailTemplateId, "");

            // Numeric identifiers and type selectors start as the text "0". Template identifiers
            // below start empty instead.
            await AddIfNotExist(DbSettingEnum.CourierIntegrationType, 0.ToString());
            await AddIfNotExist(DbSettingEnum.CourierDefaultTypeId, 0.ToString());
            await AddIfNotExist(DbSettingEnum.CourierDefaultMailTemplateId, "");
            await AddIfNotExist(DbSettingEnum.CourierSenderName, "");
            await AddIfNotExist(DbSettingEnum.CourierSenderCompanyName, "");
            await AddIfNotExist(DbSettingEnum.CourierSenderAddress, "");
            await AddIfNotExist(DbSettingEnum.CourierSenderPostalCode, "");
            await AddIfNotExist(DbSettingEnum.CourierSenderCity, "");
            await AddIfNotExist(DbSettingEnum.CourierSenderPhoneNumber, "");
            await AddIfNotExist(DbSettingEnum.CourierSenderEmail, "");
            await AddIfNotExist(DbSettingEnum.CourierMergeUseBaseNumbers, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.CourierMergeNumberRegex, "");
            await AddIfNotExist(DbSettingEnum.CourierMergeNumberPrefix, "");
            await AddIfNotExist(DbSettingEnum.CourierMergeNumberSuffix, "");
            await AddIfNotExist(DbSettingEnum.DocumentUseCustomDocumentNumberForChildDocumentPrefix, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.DocumentPrefixForChildDocument, "");
            await AddIfNotExist(DbSettingEnum.DocumentRegexForChildDocument, "");
            await AddIfNotExist(DbSettingEnum.DocumentSuffixForChildDocument, "");

            await AddIfNotExist(DbSettingEnum.ContainerOptimizationEnabled, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.ContainerOptimizationUser, "");

            await AddIfNotExist(DbSettingEnum.MakeOwnerRequiredInDelivery, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.EditDeliveryDocumentOwner, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.DeliveryRequireOwner, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.ShippingRequireOwner, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.ShippingDocumentOwnerIsRequired, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.IsShippingDocumentAddressCodeRequired, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.ShippingValidateShippingAddressOnDocument, bool.FalseString);
            // The text "0", in the same form as the other integer defaults.
            await AddIfNotExist(DbSettingEnum.MobileNumberOfDecimalPlaces, 0.ToString());
            await AddIfNotExist(DbSettingEnum.MobileOptimizePicking, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.MobilePickingOptimizeUser, "");
            await AddIfNotExist(DbSettingEnum.MobileAutomaticalyOptimizePickingWhileShipping, bool.FalseString);
            await AddIfNotExist(DbSettingEnum.MaximalNumberOfPositionOnDocument, 0.ToString());
            await AddIfNotExist(DbSettingEnum.AttachmentFolder, "");
            await AddIfNotExist(DbSettingEnum.B2BRegisterNewCustomerNotificationEmails, "");
            await AddIfNotExist(DbSettingEnum.B2BEditDefinition, 0.ToString());

            // false.ToString() gives "False", the same text as bool.FalseString.
            await AddIfNotExist(DbSettingEnum.IsSSLTurnOn, false.ToString());
            await AddIfNotExist(DbSettingEnum.IsPostgres, false.ToString());
        }

        /// <summary>
        /// Inserts a setting only when none with this name exists, and never updates one. Calling
        /// it twice for the same name therefore stores the first value only. It saves through the
        /// repository within whatever unit the caller has open.
        /// </summary>
        private async Task AddIfNotExist(DbSettingEnum dbSettingEnum, string defaultValue)
        {
            // The enum value is the lookup key and also becomes the stored Name, so lookup and
            // insert always refer to the same setting.
            var setting = await _dbSettingRepository.FindByNameAsync(dbSettingEnum);
            if (setting == null)
            {
                setting = new DbSetting
                {
                    Name = dbSettingEnum,
                    Value = defaultValue
                };

                // No cancellation token is passed to the save, unlike the other steps.
                await _dbSettingRepository.SaveAsync(setting);
            }
        }

        /// <summary>
        /// Find-or-create by Name for five units. Only the first is default, and only kg gets a
        /// weight multiplier; the others leave it at the entity's own default. Details come from
        /// Captions, except for kg, which uses a literal.
        /// </summary>
        private async Task CreateUnits(CancellationToken cancellationToken = default)
        {
            // Used only for kg. The value 1 says one unit of kg weighs 1 in whatever weight unit
            // the multiplier is measured against.
            const int weight = 1;
            // The lookup is synchronous and keyed on Name, not NameEng. Each key must equal the
            // Name assigned below, or reruns insert a second unit.
            var pcs = _measurementUnitRepository.FindByName("szt.");
            if (pcs == null)
            {
                // IsDefault is set only on a newly created unit. An existing one keeps its flag.
                pcs = new MeasurementUnit
                {
                    Name = "szt.",
                    NameEng = "pcs",
                    Details = Captions.Piece,
                    IsDefault = true
                };

                await _measurementUnitRepository.SaveAsync(pcs, cancellationToken);
            }

            var meter = _measurementUnitRepository.FindByName("m");
            if (meter == null)
            {
                meter = new MeasurementUnit
                {
                    Name = "m",
                    NameEng = "meter",
                    Details = Captions.Meter
                };

                await _measurementUnitRepository.SaveAsync(meter, cancellationToken);
            }

            var kg = _measurementUnitRepository.FindByName("kg");
            if (kg == null)
            {
                // The only unit with WeightMultiplier set. Its Details is the literal "kilogram"
                // rather than a caption.
                kg = new MeasurementUnit
                {
                    Name = "kg",
                    Details = "kilogram",
                    NameEng = "kg",
                    WeightMultiplier = weight
                };

                await _measurementUnitRepository.SaveAsync(kg, cancellationToken);
            }

            var l = _measurementUnitRepository.FindByName("l");
            if (l == null)
            {
                l = new MeasurementUnit
                {
                    Name = "l",
                    Details = Captions.Liter,
                    NameEng = "l"
                };

                await _measurementUnitRepository.SaveAsync(l, cancellationToken);
            }

            var kpl = _measurementUnitRepository.FindByName("kpl");
            if (kpl == null)
            {
                kpl = new MeasurementUnit
                {
                    Name = "kpl",
                    Details = Captions.Set_,
                    NameEng = "set"
                };

                await _measurementUnitRepository.SaveAsync(kpl, cancellationToken);
            }
        }

        /// <summary>
        /// Saves one numbering row per document type, each starting at counter 0 with
        /// LastNumberTime set to now, then a separate catalogue of pattern strings with example
        /// outputs. There is no existence check. Nothing here links a pattern entry to a numbering
        /// row; each row carries its own ActualPattern text.
        /// </summary>
        private async Task CreateDocumentNumbers(CancellationToken cancellationToken = default)
        {
            // The common shape: name, year and counter separated by slashes, reset yearly but not
            // monthly. The catalogue example for this pattern shows the counter 45 rendered
            // unpadded after the name and year.
            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Buy,
                DocumentName = "ZD",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            // The only row with an empty name and an empty pattern. It also never resets.
            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Receipt,
                DocumentName = "",
                ResetMonthly = false,
                ResetYearly = false,
                ActualPattern = "",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Reception,
                DocumentName = "PZ",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            // Every row from here to Administration repeats the yearly-reset shape with its own
            // short name. Only Material, Supplier, Customer and LogisticUnit differ.
            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.OutOfOrder,
                DocumentName = "PW",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            // CreateDocumentNumberSettings later finds this row by its type, Withdraw, not by the
            // name "RW".
            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Withdraw,
                DocumentName = "RW",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Inwentory,
                DocumentName = "INW",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            // One of the four invoice-like rows that CreateDocumentNumberSettings flags later; the
            // others are Advance, Trust and CorrectionInvoice.
            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Invoice,
                DocumentName = "FV",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.ProformaInvoice,
                DocumentName = "FPF",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.PrePay,
                DocumentName = "PAR",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Advance,
                DocumentName = "FZAL",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Trust,
                DocumentName = "FKON",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.ShippingDocument,
                DocumentName = "WZ",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.ShippingOrder,
                DocumentName = "ZO",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.SaleInvoice,
                DocumentName = "PM",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.SaleOrder,
                DocumentName = "MM",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.CorrectionInvoice,
                DocumentName = "FVK",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.ReceptionPackage,
                DocumentName = "ZP",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Package,
                DocumentName = "ZMP",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.RealisationOrder,
                DocumentName = "ZRW",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.CorrectionDocumentMinus,
                DocumentName = "WZK",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.CorrectionDocumentPlus,
                DocumentName = "PZK",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            // Never resets and has no year in the pattern. Per the catalogue example "MAT000001",
            // counter 1 renders as six zero-padded digits after the name.
            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Material,
                DocumentName = "MAT",
                ResetMonthly = false,
                ResetYearly = false,
                ActualPattern = "[Name][Number6]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            // Same shape as Material with the name "DOS", so the first number follows the same
            // six-digit padding after the name.
            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Supplier,
                DocumentName = "DOS",
                ResetMonthly = false,
                ResetYearly = false,
                ActualPattern = "[Name][Number6]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            // Same shape again, with the name "ODB".
            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Customer,
                DocumentName = "ODB",
                ResetMonthly = false,
                ResetYearly = false,
                ActualPattern = "[Name][Number6]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Kit,
                DocumentName = "KPL",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.WorkingKit,
                DocumentName = "WKA",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Work,
                DocumentName = "WK",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.Administration,
                DocumentName = "ADT",
                ResetMonthly = false,
                ResetYearly = true,
                ActualPattern = "[Name]/[Year]/[Number]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            // The only pattern with no [Name] token, so the name "JL" does not appear in numbers
            // built from it. It combines a counter token and a random-letters token; the catalogue
            // example shows the latter as three letters.
            await _documentNumberRepository.SaveAsync(new DocumentNumber
            {
                DocumentType = DocumentType.LogisticUnit,
                DocumentName = "JL",
                ResetMonthly = false,
                ResetYearly = false,
                ActualPattern = "[Number7][RandL3]",
                LastNumberTime = DateTime.Now,
                Number = 0
            }, cancellationToken);

            // The catalogue starts here. Each entry pairs a pattern string with an example output,
            // and entries are saved with no existence check.
            await _patternRepository.SaveAsync(new Pattern { Value = "[Name]/[Year]/[Number]", Example = "FV/2014/45" }, cancellationToken);
            await _patternRepository.SaveAsync(new Pattern { Value = "[Name]/[Year]/[Number4]", Example = "FV/2014/0045" }, cancellationToken);
            await _patternRepository.SaveAsync(new Pattern { Value = "[Name]/[Year]/[?]", Example = "FV/2014/45" }, cancellationToken);
            await _patternRepository.SaveAsync(new Pattern { Value = "[Name]/[Year]/[Month]/[Number]", Example = "WZ/2014/3/45" }, cancellationToken);
            // Compared with the entry above, the padded tokens show in the examples: month 3
            // becomes "03" with [Month2], and counter 45 becomes "000045" with [Number6].
            await _patternRepository.SaveAsync(new Pattern { Value = "[Name]/[Year]/[Month2]/[Number6]", Example = "WZ/2014/03/000045" }, cancellationToken);
            await _patternRepository.SaveAsync(new Pattern { Value = "[Name]/[Number]", Example = "PZ/45" }, cancellationToken);
            // Per its example, [Number3] pads 45 to "045".
            await _patternRepository.SaveAsync(new Pattern { Value = "[Name]/[Number3]", Example = "PZ/045" }, cancellationToken);
            await _patternRepository.SaveAsync(new Pattern { Value = "[Name]-[Year]-[Number]", Example = "RW-2014-32" }, cancellationToken);
            // With no separator between year and counter, the example runs them together, so the
            // boundary can only be found by position.
            await _patternRepository.SaveAsync(new Pattern { Value = "[Name]-[Year][Number]", Example = "PW-201445" }, cancellationToken);
            await _patternRepository.SaveAsync(new Pattern { Value = "[Name]-[Year][Number4]", Example = "PW-20140045" }, cancellationToken);
            await _patternRepository.SaveAsync(new Pattern { Value = "[Name][Number6]", Example = "MAT000001" }, cancellationToken);
            // A counter-only pattern. The example shows six digits with no name.
            await _patternRepository.SaveAsync(new Pattern { Value = "[Number6]", Example = "004001" }, cancellationToken);
            await _patternRepository.SaveAsync(new Pattern { Value = "[RandL3]", Example = "ABC" }, cancellationToken);
            // The example shows the name "ODB" followed by six digits, the same shape Customer
            // numbers get from [Name][Number6].
            await _patternRepository.SaveAsync(new Pattern { Value = "[Name][?6]", Example = "ODB000004" }, cancellationToken);
        }

        /// <summary>
        /// Creates nine tax rates. Value is a fraction, not a percentage: the 23% rate stores 0.23
        /// and the 8% rate stores 0.08. Only the 23% rate is default. Four rates have Value 0 and
        /// differ only by Name, so code that must tell them apart cannot use the value.
        /// </summary>
        private async Task CreateTaxRates(CancellationToken cancellationToken = default)
        {
            // The only default rate; every other rate leaves IsDefault at the entity's default.
            var t23 = new TaxRate { Name = "23%", Value = 0.23M, IsDefault = true };
            var t8 = new TaxRate { Name = "8%", Value = 0.08M };
            var t7 = new TaxRate { Name = "7%", Value = 0.07M };
            var t5 = new TaxRate { Name = "5%", Value = 0.05M };
            var t4 = new TaxRate { Name = "4%", Value = 0.04M };
            var t0exp = new TaxRate { Name = "0% - exp", Value = 0M };
            // The name is built by appending a caption to "0% -" with no space after the hyphen,
            // unlike the literal "0% - exp" above.
            var t0 = new TaxRate { Name = "0% -" + Captions.Domestic, Value = 0M };
            // Name comes wholly from a caption, so the stored text depends on the resources at
            // setup time.
            var tbb = new TaxRate { Name = Captions.Not_taxable, Value = 0M };
            var tzw = new TaxRate { Name = Captions.Exempt, Value = 0M };

            // Saved in declaration order, one by one, inside the unit Handle opened for this step.
            await _taxRateRepository.SaveAsync(t23, cancellationToken);
            await _taxRateRepository.SaveAsync(t8, cancellationToken);
            await _taxRateRepository.SaveAsync(t7, cancellationToken);
            await _taxRateRepository.SaveAsync(t5, cancellationToken);
            await _taxRateRepository.SaveAsync(t4, cancellationToken);
            await _taxRateRepository.SaveAsync(t0exp, cancellationToken);
            await _taxRateRepository.SaveAsync(t0, cancellationToken);
            await _taxRateRepository.SaveAsync(tbb, cancellationToken);
            await _taxRateRepository.SaveAsync(tzw, cancellationToken);
        }

        /// <summary>
        /// Creates the administrator from the request's login and password and grants every right
        /// found under the stored root. The rights are collected first, then the user is saved,
        /// then one UserRight row is saved per collected right.
        /// </summary>
        private async Task CreateDefaultUsers(string login, string password, CancellationToken cancellationToken = default)
        {
                // The password passes through UserAccountHelper.ToMd5 before it reaches the
                // entity, so the raw password is never assigned. Name and Surname start empty, and
                // no password change is forced.
                var admin = new User
                {
                    Login = login,
                    Password = UserAccountHelper.ToMd5(password),
                    Name = "",
                    Surname = "",
                    MustChangePassword = false,
                    AllMaterialsVisible = true
                };

                // Gathered completely before any save, so the walk over the tree finishes before
                // the first write.
                var userRights = new Collection<Right>();

                // Reads the root saved by CreateRightsTree in the unit Handle completed one step
                // earlier.
                var root = await _rightRepository.FindRootOfRightsTreeAsync();
                // Add is passed as the callback, so each right the walk visits is appended in
                // visiting order. Which rights are granted depends entirely on what
                // ForEachDescendant visits from this root.
                root.ForEachDescendant(userRights.Add);

                // The user is saved before any UserRight that refers to it, so every link row
                // points at an already-saved user.
                await _userRepository.SaveAsync(admin, cancellationToken).ConfigureAwait(false);
                // Writes one UserRight row per collected right. A right visited twice by the walk
                // would get two rows.
                foreach (var right in userRights)
                {
                    await _userRightRepository.SaveAsync(new UserRight
                    {
                        User = admin,
                        Right = right
                    }, cancellationToken);
                }
        }

        /// <summary>
        /// Builds the rights hierarchy with the fluent builder, flattens it to a list, adds any
        /// RightEnum value the tree leaves out as a direct child of the root, and saves every right
        /// in list order.
        /// </summary>
        private async Task CreateRightsTree(CancellationToken cancellationToken = default)
        {
            // HasChild adds a child under the current node and moves the cursor to it.
            // WalkToParent moves up one level and WalkToRoot returns to the root. For example,
            // HasChild(DailySafeHandle).HasChild(DailySafeAddWorker).WalkToParent() puts AddWorker
            // under DailySafeHandle and leaves the cursor there, so the next HasChild adds a
            // sibling. Every HasChild must be balanced by a matching walk up, or later nodes
            // attach one level too deep.
            var rights = FluentRightTree.HasRoot(RightEnum.Root)
                .WalkToRoot()
                .HasChild(RightEnum.DailySafeHandle)
                .HasChild(RightEnum.DailySafeAddWorker)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeDelWorker)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeChangeWorker)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeAddReception)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeDelReception)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeChangeReception)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeReceptionForClient)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeReceptionForClientChangeBalance)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeCorrection)
                .HasChild(RightEnum.DailySafeCorrectionDiscount)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeCorrectionDiscountAdd)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeCorrectionDiscountChange)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeCorrectionDiscountDel)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeSettlementReception)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeContractSales)
                .WalkToParent()
                .HasChild(RightEnum.DailySafePricelist)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.DailySafeShippingOrders)
                .HasChild(RightEnum.DailySafeShippingOrdersAdd)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeShippingOrdersCorrect)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeShippingOrdersDelete)
                .WalkToParent()
                .HasChild(RightEnum.ShippingOrdersSetVatPrices)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeShippingOrdersRealization)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeShippingOrdersRealizationRealize)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeShippingOrdersRealizationComplaints)
                .WalkToParent()
                .HasChild(RightEnum.DailySafeShippingOrdersShipping)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrders)
                .HasChild(RightEnum.OutOfOrdersAdd)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersEdit)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersDelete)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersSetVatPrices)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersMarkAsChecked)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersSettlement)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersSettlementRevert)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersSpecialOffer)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersPrint)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersChangeStatus)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersMarkPackageAsPackedDlp)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersmarkPackageAsPackedList)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersMarkPackageAsPackedScanner)
                .WalkToParent()
                .HasChild(RightEnum.OutOfOrdersCancel)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Receipts)
                .HasChild(RightEnum.ReceiptsAdd)
                .WalkToParent()
                .HasChild(RightEnum.ReceiptsEdit)
                .WalkToParent()
                .HasChild(RightEnum.ReceiptsSetVatPrices)
                .WalkToParent()
                .HasChild(RightEnum.ReceiptsDelete)
                .WalkToParent()
                .HasChild(RightEnum.ReceiptsMarkAsChecked)
                .WalkToParent()
                .HasChild(RightEnum.ReceiptsPrint)
                .WalkToParent()
                .HasChild(RightEnum.ReceiptsSettlement)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Issues)
                .HasChild(RightEnum.IssuesAdd)
                .WalkToParent()
                .HasChild(RightEnum.IssuesEdit)
                .WalkToParent()
                .HasChild(RightEnum.IssuesSetVatPrices)
                .WalkToParent()
                .HasChild(RightEnum.IssuesDelete)
                .WalkToParent()
                .HasChild(RightEnum.IssuesMarkAsChecked)
                .WalkToParent()
                .HasChild(RightEnum.IssuesPrint)
                .WalkToParent()
                .HasChild(RightEnum.IssuesSettlement)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Sales)
                .HasChild(RightEnum.SalesAdd)
                .WalkToParent()
                .HasChild(RightEnum.SalesEdit)
                .WalkToParent()
                .HasChild(RightEnum.SalesSetVatPrices)
                .WalkToParent()
                .HasChild(RightEnum.SalesDelete)
                .WalkToParent()
                .HasChild(RightEnum.SalesMarkAsChecked)
                .WalkToParent()
                .HasChild(RightEnum.SalesPrint)
                .WalkToParent()
                .HasChild(RightEnum.SalesSettlement)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Converting)
                .HasChild(RightEnum.ConvertingAdd)
                .WalkToParent()
                .HasChild(RightEnum.ConvertingEdit)
                .WalkToParent()
                .HasChild(RightEnum.ConvertingDelete)
                .WalkToParent()
                .HasChild(RightEnum.ConvertingMarkAsChecked)
                .WalkToParent()
                .HasChild(RightEnum.ConvertingPrint)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Withdraws)
                .HasChild(RightEnum.WithdrawsAdd)
                .WalkToParent()
                .HasChild(RightEnum.WithdrawsEdit)
                .WalkToParent()
                .HasChild(RightEnum.WithdrawsSetVatPrices)
                .WalkToParent()
                .HasChild(RightEnum.WithdrawsDelete)
                .WalkToParent()
                .HasChild(RightEnum.WithdrawsMarkAsChecked)
                .WalkToParent()
                .HasChild(RightEnum.WithdrawsPrint)
                .WalkToParent()
                .HasChild(RightEnum.WithdrawsSettlement)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.WorkingKit)
                .HasChild(RightEnum.WorkingKitAdd)
                .WalkToParent()
                .HasChild(RightEnum.WorkingKitEdit)
                .WalkToParent()
                .HasChild(RightEnum.WorkingKitDelete)
                .WalkToParent()
                .HasChild(RightEnum.WorkingKitRevert)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.SecondaryInc)
                .HasChild(RightEnum.SecondaryIncAdd)
                .WalkToParent()
                .HasChild(RightEnum.SecondaryIncEdit)
                .WalkToParent()
                .HasChild(RightEnum.SecondaryIncDelete)
                .WalkToParent()
                .HasChild(RightEnum.SecondaryIncMarkAsChecked)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Pallets)
                .HasChild(RightEnum.PalletsAdd)
                .WalkToParent()
                .HasChild(RightEnum.PalletsEdit)
                .WalkToParent()
                .HasChild(RightEnum.PalletsDelete)
                .WalkToParent()
                .HasChild(RightEnum.MassProductChange)
                .WalkToParent()
                .HasChild(RightEnum.PalletsMove)
                .WalkToParent()
                .HasChild(RightEnum.PalletsPrint)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Settlements)
                .WalkToParent()
                .HasChild(RightEnum.Tags)
                .WalkToParent()
                .HasChild(RightEnum.Prices)
                .WalkToParent()
                .HasChild(RightEnum.PricesImport)
                .WalkToParent()
                .HasChild(RightEnum.Attachments)
                .WalkToParent()
                .HasChild(RightEnum.AttachmentsPhotoWebcamDemand)
                .WalkToParent()
                .HasChild(RightEnum.MaterialsImport)
                .WalkToParent()
                .HasChild(RightEnum.MaterialsExport)
                .WalkToParent()
                .HasChild(RightEnum.MassPriceChange)
                .WalkToParent()
                .HasChild(RightEnum.Currencies)
                .WalkToParent()
                .HasChild(RightEnum.MeasurementUnits)
                .WalkToParent()
                .HasChild(RightEnum.StockLevels)
                .WalkToParent()
                .HasChild(RightEnum.AccountingHistory)
                .WalkToParent()
                .HasChild(RightEnum.SecondaryDec)
                .HasChild(RightEnum.SecondaryDecAdd)
                .WalkToParent()
                .HasChild(RightEnum.SecondaryDecEdit)
                .WalkToParent()
                .HasChild(RightEnum.SecondaryDecDelete)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Materials)
                .HasChild(RightEnum.MaterialsAdd)
                .WalkToParent()
                .HasChild(RightEnum.MaterialsEdit)
                .WalkToParent()
                .HasChild(RightEnum.MaterialsDelete)
                .WalkToParent()
                .HasChild(RightEnum.MaterialsStateUpdate)
                .WalkToParent()
                .HasChild(RightEnum.MaterialsLabelsPrint)
                .WalkToParent()
                .HasChild(RightEnum.MaterialsHistory)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.DefinedInventory)
                .HasChild(RightEnum.DefinedInventoryAdd)
                .WalkToParent()
                .HasChild(RightEnum.DefinedInventoryEdit)
                .WalkToParent()
                .HasChild(RightEnum.DefinedInventoryDelete)
                .WalkToParent()
                .HasChild(RightEnum.DefinedInventoryValidate)
                .WalkToParent()
                .HasChild(RightEnum.DefinedInventoryPrint)
                .WalkToParent()
                .HasChild(RightEnum.DefinedInventoryClose)
                .WalkToParent()
                .HasChild(RightEnum.DefinedInventoryImport)
                .WalkToParent()
                .HasChild(RightEnum.DefinedInventoryExport)
                .WalkToParent()
                .HasChild(RightEnum.DefinedInventoryRevert)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Offers)
                .HasChild(RightEnum.OffersAdd)
                .WalkToParent()
                .HasChild(RightEnum.OffersEdit)
                .WalkToParent()
                .HasChild(RightEnum.OffersDelete)
                .WalkToParent()
                .HasChild(RightEnum.OffersPrint)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.AssortmentPackages)
                .HasChild(RightEnum.AssortmentPackagesAdd)
                .WalkToParent()
                .HasChild(RightEnum.AssortmentPackagesEdit)
                .WalkToParent()
                .HasChild(RightEnum.AssortmentPackagesDelete)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Kits)
                .HasChild(RightEnum.KitsAdd)
                .WalkToParent()
                .HasChild(RightEnum.KitsEdit)
                .WalkToParent()
                .HasChild(RightEnum.KitsDelete)
                .WalkToParent()
                .HasChild(RightEnum.KitsRevert)
                .WalkToParent()
                .HasChild(RightEnum.KitsPrint)
                .WalkToParent()
                .HasChild(RightEnum.KitsMarkAsChecked)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.DispositionOfSale)
                .HasChild(RightEnum.DispositionOfSaleRealize)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.POSCashFlows)
                .HasChild(RightEnum.POSCashFlowsAdd)
                .WalkToParent()
                .HasChild(RightEnum.POSCashFlowsEdit)
                .WalkToParent()
                .HasChild(RightEnum.POSCashFlowsDelete)
                .WalkToParent()
                .WalkToRoot()
                .HasChild(RightEnum.Administration)
                .HasChild(RightEnum.Users)
                .HasChild(RightEnum.UsersAdd)
                .WalkToParent()
                .HasChild(RightEnum.UsersEdit)
                .WalkToParent()
                .HasChild(RightEnum.UsersDelete)
                .WalkToParent()
                .HasChild(RightEnum.UsersRights)
                .WalkToParent()
                .HasChild(RightEnum.UsersRightsAssigning)
                .WalkToParent()
                .HasChild(RightEnum.UsersChangePassword)
                .WalkToParent()
                .HasChild(RightEnum.UsersLoginHistory)
                .WalkToParent()
                .HasChild(RightEnum.UsersSessions)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettings)
                .HasChild(RightEnum.ApplicationSettingEmail)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingInterfaces)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsLabelsDisplay)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsAutomaticNumbering)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsSettlements)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsPdf)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsVatPrices)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsScanner)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsVisibilityMaterialAcrossAllWarehouse)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingGlobal)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsCouriers)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsPrinters)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsBarcodes)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsAttachments)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsDatabase)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsAccounting)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsMarketplace)
                .WalkToParent()
                .HasChild(RightEnum.ApplicationSettingsDocumentNumbers)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.SellTypes)
                .HasChild(RightEnum.SellTypesEdit)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Contractors)
                .HasChild(RightEnum.ContractorsAdd)
                .WalkToParent()
                .HasChild(RightEnum.ContractorsEdit)
                .WalkToParent()
                .HasChild(RightEnum.ContractorsDelete)
                .WalkToParent()
                .HasChild(RightEnum.ContractorsImport)
                .WalkToParent()
                .HasChild(RightEnum.ContractorsExport)
                .WalkToParent()
                .HasChild(RightEnum.ContractorsPrices)
                .WalkToParent()
                .HasChild(RightEnum.ContractorsDiscounts)
                .WalkToParent()
                .HasChild(RightEnum.ContractorsAddresses)
                .WalkToParent()
                .HasChild(RightEnum.ContractorsContacts)
                .WalkToParent()
                .HasChild(RightEnum.ContractorsBankAccounts)
                .WalkToParent()
                .HasChild(RightEnum.ContractorsNotes)
                .WalkToParent()
                .HasChild(RightEnum.ContractorsAttachments)
                .WalkToParent()
                .HasChild(RightEnum.ContractorsHistory)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Warehouses)
                .HasChild(RightEnum.WarehousesEdit)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.WarehousePlaces)
                .HasChild(RightEnum.WarehousePlacesEdit)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.MaterialCategories)
                .HasChild(RightEnum.MaterialCategoriesEdit)
                .WalkToParent()
                .HasChild(RightEnum.MaterialCategoriesDelete)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.EmailTemplates)
                .HasChild(RightEnum.EmailTemplatesEdit)
                .WalkToParent()
                .HasChild(RightEnum.EmailTemplatesDelete)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.SecondarySuppliers)
                .HasChild(RightEnum.SecondarySuppliersAdd)
                .WalkToParent()
                .HasChild(RightEnum.SecondarySuppliersEdit)
                .WalkToParent()
                .HasChild(RightEnum.SecondarySuppliersDelete)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.Reports)
                .WalkToParent()
                .HasChild(RightEnum.Tasks)
                .HasChild(RightEnum.TasksList)
                .WalkToParent()
                .HasChild(RightEnum.TasksTypes)
                .WalkToParent()
                .HasChild(RightEnum.TasksCategories)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.PackageExchangeNode)
                .HasChild(RightEnum.PackageExchangeNodeAdd)
                .WalkToParent()
                .HasChild(RightEnum.PackageExchangeNodeEdit)
                .WalkToParent()
                .HasChild(RightEnum.PackageExchangeNodeDelete)
                .WalkToParent()
                .HasChild(RightEnum.PackageExchangeNodeSynchronize)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.SpecialOffers)
                .WalkToParent()
                .HasChild(RightEnum.WarehousesOptimize)
                .WalkToParent()
                .HasChild(RightEnum.Integrations)
                .WalkToParent()
                .HasChild(RightEnum.TasksDimensions)
                .HasChild(RightEnum.TasksDimensionsAdd)
                .WalkToParent()
                .HasChild(RightEnum.TasksDimensionsEdit)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.TasksPriorities)
                .HasChild(RightEnum.TasksPrioritiesAdd)
                .WalkToParent()
                .HasChild(RightEnum.TasksPrioritiesEdit)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.EDocuments)
                .HasChild(RightEnum.EDocumentsSend)
                .WalkToParent()
                .HasChild(RightEnum.EDocumentsRec)
                .WalkToParent()
                .HasChild(RightEnum.EDocumentsSettings)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.TasksServices)
                .HasChild(RightEnum.TasksServicesAdd)
                .WalkToParent()
                .HasChild(RightEnum.TasksServicesEdit)
                .WalkToParent()
                .WalkToRoot()
                .HasChild(RightEnum.Client)
                .HasChild(RightEnum.ClientHistory)
                .WalkToParent()
                .HasChild(RightEnum.ClientBasket)
                .HasChild(RightEnum.ClientBasketAdd)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.ClientPrices)
                .HasChild(RightEnum.ClientPricesEdit)
                .WalkToParent()
                .WalkToParent()
                .HasChild(RightEnum.ClientAux)
                .WalkToRoot()
                .HasChild(RightEnum.Monitoring)
                .HasChild(RightEnum.ReportingEngine)
                .HasChild(RightEnum.DetailedReportingEngine)
                .HasChild(RightEnum.DetailedReportingEngineExport)
                .WalkToRoot()
                .ToRightList();

            // The rights the views ask for that the tree above does not name hang under the root.
            var root = rights[0];
            // Checks every declared RightEnum value against the built list. A value added to the
            // enum without a place in the chain above is still created, at the root.
            foreach (RightEnum detailedRight in Enum.GetValues(typeof(RightEnum)))
            {
                // A linear scan per enum value, comparing by DetailedRight. The cost grows with
                // the enum size times the list size, which stays small here.
                if (rights.All(r => r.DetailedRight != detailedRight))
                {
                    // Appended rights get the root as Parent and Level 1, the same level as the
                    // root's direct children. They go at the end of the list, after every right
                    // built by the chain.
                    rights.Add(new Right { DetailedRight = detailedRight, Parent = root, Level = 1 });
                }
            }

            // Saved in list order. The root comes first, and the appended rights come after it.
            foreach (var right in rights)
            {
                // Saved one at a time without the cancellation token. All saves belong to the unit
                // Handle opened for this step and commit with its Complete.
                await _rightRepository.SaveAsync(right);
            }
        }
    }
}
