/*
 * Works out the licence state shown to the user. Every call first records a Launch with the
 * current time and commits it. It then builds a trial LicenceDto valid for 30 days from the oldest
 * recorded launch. If the first site carries licence bytes that deserialize to ExtendedLicence,
 * and their signature verifies against the public key of the certificate embedded in this
 * assembly, the licence's own values replace the trial ones. Otherwise the trial values are
 * returned, with Demo set when there is no usable licence data.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.License;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.SharedLic;
using Launch = ZalmeMex.DataModel.Settings.Launch;
using Site = ZalmeMex.DataModel.Topology.Site;

namespace ZalmeMex.Logic.Queries.Site
{
    public class LicenceQuery : UserRequest<LicenceDto>
    {
        public LicenceQuery()
        {
        }
    }

    public class LicenceQueryHandler : IRequestHandler<LicenceQuery, LicenceDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SiteRepository _siteRepository;
        private readonly LaunchRepository _launchRepository;
        /// <summary>
        /// Manifest resource name read by GetCerCertificate; it must match the embedded resource
        /// exactly, since GetManifestResourceStream returns null for an unknown name.
        /// </summary>
        private const string CertPath = "ZalmeMex.Logic.BradezoSigner.cer";
        /// <summary>
        /// Both dates enter the signed string in this format, so only year, month and day take part
        /// in the signature check, not the time of day.
        /// </summary>
        private const string DateFormat = "yyyy-MM-dd";

        public LicenceQueryHandler(UnitOfWorkFactory factory, SiteRepository siteRepository,
            LaunchRepository launchRepository)
        {
            _factory = factory;
            _siteRepository = siteRepository;
            _launchRepository = launchRepository;
        }
        
        public async Task<LicenceDto> Handle(LicenceQuery request, CancellationToken cancellationToken)
        {
            //Zapisanie aktualnej daty uruchomienia aplikacji, aby w razie potrzeby sprawdzić wymagany okres
            // korzystania z aplikacji
            using (var worker = _factory.Create())
            {
                // The launch is saved and the unit of work completed before GetLicence runs, so
                // the oldest-launch lookup there happens after at least one launch has been
                // recorded.
                await _launchRepository.SaveAsync(new Launch
                {
                    DateTime = DateTime.Now,
                }, cancellationToken);

                worker.Complete();
            }

            // Reading happens in a separate unit of work, which GetLicence opens itself.
            return await GetLicence();
        }

        private async Task<LicenceDto> GetLicence()
        {
            using (_factory.Create(true))
            {
                //Pobranie najstarszej daty uruchomienia i dodanie pewnej ilości dni, jeśli upłyneło ustalona licba dni
                //to licencja wygasła
                var launch = _launchRepository.FindOldest();

                var license = new LicenceDto
                {
                    LicenceType = LicenceType.Test,
                    //Gdy nie ma licencji ustaw jej prawidłowość na 30 dni licząc od daty uruchomienia aplikacji

                    ValidTo = launch!.DateTime.AddDays(30)
                };

                // For example, if the oldest launch was 31 days ago, ValidTo is one day in the
                // past and Expired is true; at 29 days it is false.
                license.Expired = license.ValidTo < DateTime.Now;

                //Gdy nie ma licencji to tylko sprawdzenie daty aktualnej daty o pierwszego uruchomienia aplikacji
                var site = await _siteRepository.FindFirstWithAddressAsync();

                // When there is no site, or the site has no licence bytes, the trial values are
                // returned with Demo set.
                if (site?.Licence == null)
                {
                    license.Demo = true;
                    return license;
                }

                BinaryFormatter bf = new BinaryFormatter();
                MemoryStream memoryStream = new MemoryStream(site.Licence);
                // Bytes that deserialize to any type other than ExtendedLicence are treated like a
                // missing licence.
                if (!(bf.Deserialize(memoryStream) is ExtendedLicence typedLicence))
                {
                    license.Demo = true;
                    return license;
                }

                RSA decryptor = GetDecrypter();
                // The signed text is IssueTo followed directly by the issue date and then the
                // valid-to date, with no separator; the signature must have been produced over
                // exactly this concatenation or VerifyData returns false.
                var privateKey = typedLicence.IssueTo + typedLicence.IssueDate.ToString(DateFormat) +
                                 typedLicence.ValidTo.ToString(DateFormat);
                var privateKeyBytes = Encoding.UTF8.GetBytes(privateKey);

                // VerifyData hashes the UTF-8 bytes with SHA1 and checks the PKCS#1 signature with
                // the certificate's public key. The licence values are copied over only on
                // success; on failure the trial values built above are returned unchanged.
                if (decryptor.VerifyData(privateKeyBytes, typedLicence.Signature, HashAlgorithmName.SHA1,
                    RSASignaturePadding.Pkcs1))
                {
                    license.Guid = typedLicence.Guid;
                    license.LicenceType = (LicenceType)typedLicence.VersionType;
                    license.ValidTo = typedLicence.ValidTo;
                    // Expired is recomputed because ValidTo now comes from the licence instead of
                    // the 30-day trial.
                    license.Expired = license.ValidTo < DateTime.Now;
                    license.IssueTo = typedLicence.IssueTo;
                    license.IssueDate = typedLicence.IssueDate;
                    license.AllExtensions = typedLicence.AllExtensions;
                    license.Allegro = typedLicence.Allegro;
                    license.PrestaShop = typedLicence.PrestaShop;
                    license.Shoper = typedLicence.Shoper;
                    license.Shoplo = typedLicence.Shoplo;
                    license.Magento = typedLicence.Magento;
                    license.Baselinker = typedLicence.Baselinker;
                    license.CourierDocuments = typedLicence.CourierDocuments;
                    license.Gls = typedLicence.Gls;
                    license.Dpd = typedLicence.Dpd;
                    license.Ups = typedLicence.Ups;
                    license.Dhl = typedLicence.Dhl;
                    license.Torritor = typedLicence.Torritor;
                    license.Gel = typedLicence.Gel;
                    license.Suus = typedLicence.Suus;
                    license.InPost = typedLicence.InPost;
                    license.PocztaPolska = typedLicence.PocztaPolska;
                    license.Geis = typedLicence.Geis;
                    license.AnalysisShipping = typedLicence.AnalysisShipping;
                    license.AnalysisOutcomeOrder = typedLicence.AnalysisOutcomeOrder;
                    license.AnalysisPalletOperations = typedLicence.AnalysisPalletOperations;
                    license.AnalysisQuantityInWarehouses = typedLicence.AnalysisQuantityInWarehouses;
                    license.AnalysisUnitCreationHistory = typedLicence.AnalysisUnitCreationHistory;
                    license.AnalysisWarehouseStockTimes = typedLicence.AnalysisWarehouseStockTimes;
                    license.AnalysisWarehouseMovements = typedLicence.AnalysisWarehouseMovements;
                    license.AnalysisLogisticUnits = typedLicence.AnalysisLogisticUnits;
                    license.AnalysisOccupancyProductionStations = typedLicence.AnalysisOccupancyProductionStations;
                    license.AnalysisPlaceOccupancies = typedLicence.AnalysisPlaceOccupancies;
                    license.AnalysisUnitChanges = typedLicence.AnalysisUnitChanges;
                    license.PremiumSupport = typedLicence.PremiumSupport;
                    license.Production = typedLicence.Production;
                    license.B2B = typedLicence.B2B;
                    license.Mobile = typedLicence.Mobile;
                    license.ContinuousStockTaking = typedLicence.ContinuousStockTaking;
                    license.Remarks = typedLicence.Remarks;
                }

                return license;
            }
        }

        /// <summary>
        /// Reads the embedded resource named by CertPath into a buffer sized to the stream's
        /// length, then builds the certificate from those bytes.
        /// </summary>
        private X509Certificate2 GetCerCertificate()
        {
            using (Stream input = Assembly.GetExecutingAssembly()
                .GetManifestResourceStream(CertPath))
            {
                byte[] bytes = new byte[input.Length];
                input.Read(bytes, 0, bytes.Length);
                return new X509Certificate2(bytes, string.Empty,
                    X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
            }
        }

        /// <summary>
        /// Only the public key of the embedded certificate is used, cast to RSA, and that is all
        /// VerifyData needs.
        /// </summary>
        private RSA GetDecrypter()
        {
            var rsa = (RSA)GetCerCertificate().PublicKey.Key;
            return rsa;
        }
    }
}
