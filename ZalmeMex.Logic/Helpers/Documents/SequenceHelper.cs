/*
 * Issues document numbers from stored DocumentNumber counters. UpdateSequenceAsync advances a
 * counter and persists it: it restarts at 1 when a monthly or yearly reset period has passed since
 * LastNumberTime, and otherwise adds one. The other methods read a next value first and then call
 * it. GetAndUpdateLastNumber handles text that still holds a "?" placeholder: it aligns the
 * counter with the highest LastNumber already saved on documents or records of the matching kind,
 * formats the number, and then either advances the counter or reads the counter back out of
 * filled-in text. It returns the number text together with its counter value.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using NHibernate.Linq;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Helpers.Documents
{
    public class SequenceHelper : IHelper
    {
        /// <summary>
        /// Loads DocumentNumber counters by type or by id, and persists them after each advance.
        /// </summary>
        private readonly DocumentNumberRepository _documentNumberRepository;
        /// <summary>
        /// Used only by GetAndUpdateLastNumber, to open the unit of work whose session runs the
        /// maximum-number queries.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;

        public SequenceHelper(DocumentNumberRepository documentNumberRepository, UnitOfWorkFactory factory)
        {
            _documentNumberRepository = documentNumberRepository;
            _factory = factory;
        }

        /// <summary>
        /// Advances the counter in place, persists it and returns the new value. A monthly reset is
        /// checked before a yearly one. With ResetMonthly set, LastNumberTime in March and the
        /// current date in April of the same year, Number becomes 1. With only ResetYearly set, the
        /// same dates just add one, because the year has not changed. LastNumberTime is always set
        /// to now, so the next call measures its period from this issue.
        /// </summary>
        public async Task<int> UpdateSequenceAsync(DocumentNumber documentNumber)
        {
            // The earlier-year test also covers a move from December to January for monthly
            // counters.
            if (documentNumber.ResetMonthly &&
                (documentNumber.LastNumberTime.Year < DateTime.Now.Year ||
                 documentNumber.LastNumberTime.Year == DateTime.Now.Year && documentNumber.LastNumberTime.Month < DateTime.Now.Month))
                documentNumber.Number = 1;
            else if (documentNumber.ResetYearly && documentNumber.LastNumberTime.Year < DateTime.Now.Year)
                documentNumber.Number = 1;
            else
                documentNumber.Number += 1;

            documentNumber.LastNumberTime = DateTime.Now;

            await _documentNumberRepository.UpdateAsync(documentNumber);
            return (int) documentNumber.Number;
        }


        /// <summary>
        /// Advances the counter only when the given text equals NextValue(true) for it, and then
        /// returns the new counter. Any other text leaves the counter untouched and yields 0, which
        /// GetAndUpdateLastNumber uses to decide whether to parse the counter from the text.
        /// </summary>
        public async Task<int> UpdateSequenceIfOtherThenAsync(DocumentNumber documentNumber, string number)
        {
            var firstNumber = documentNumber.NextValue(true);
            return firstNumber == number ? await UpdateSequenceAsync(documentNumber) : 0;
        }

        /// <summary>
        /// Does the same comparison by document type, but uses NextValue(false) and returns
        /// nothing. The record is looked up a second time for the update, so the advance is applied
        /// to that second fetched instance.
        /// </summary>
        public async Task UpdateSequenceIfOtherThenAsync(DocumentType documentType, string number)
        {
            var firstNumber = (await _documentNumberRepository.FindOfTypeAsync(documentType)).NextValue(false);
            if (firstNumber == number)
            {
                var numberToUpdate = await _documentNumberRepository.FindOfTypeAsync(documentType);
                await UpdateSequenceAsync(numberToUpdate);
            }
        }

        /// <summary>
        /// Returns the value that was next before the advance, so the caller gets the number it is
        /// issuing and the stored counter moves past it. An id of 0 means a lookup by type; any
        /// other id selects that record whatever documentType is.
        /// </summary>
        public async Task<string> GetValueAndUpdate(DocumentType documentType, long id = 0)
        {
            var numberToUpdate = id == 0 ? await _documentNumberRepository.FindOfTypeAsync(documentType) : await _documentNumberRepository.FindByIdAsync(id);
            var number = numberToUpdate.NextValue(false);
            await UpdateSequenceAsync(numberToUpdate);
            return number;
        }

        /// <summary>
        /// Stores the issued text on the entity's Next property, computed before the counter is
        /// advanced, and returns the whole entity.
        /// </summary>
        public async Task<DocumentNumber> GetNumberAndUpdate(DocumentType documentType)
        {
            var documentNumber = await _documentNumberRepository.FindOfTypeAsync(documentType);
            documentNumber.Next = documentNumber.NextValue(false);
            await UpdateSequenceAsync(documentNumber);
            return documentNumber;
        }

        /// <summary>
        /// Works like GetNumberAndUpdate but for a counter the caller may already hold. A null
        /// counter is replaced by the one for defaultTypeIfNull.
        /// </summary>
        public async Task<DocumentNumber> SetNextNumberAndUpdate(DocumentNumber documentNumber,
            DocumentType defaultTypeIfNull)
        {
            if (documentNumber == null)
                documentNumber = await _documentNumberRepository.FindOfTypeAsync(defaultTypeIfNull);

            documentNumber.Next = documentNumber.NextValue(false);
            await UpdateSequenceAsync(documentNumber);
            return documentNumber;
        }

        /// <summary>
        /// For callers without a document date: the number is issued now.
        /// </summary>
        public Task<Tuple<string, int>> GetAndUpdateLastNumber(DocumentNumberDto documentNumberDto,
            string documentNumber = null)
        {
            return GetAndUpdateLastNumber(documentNumberDto, documentNumber, DateTime.Now);
        }

        /// <summary>
        /// Resolves the final number text and its counter value. A non-zero dto Id picks the record
        /// through LoadAsync; otherwise the record for the dto's type is used.
        /// </summary>
        public async Task<Tuple<string, int>> GetAndUpdateLastNumber(DocumentNumberDto documentNumberDto,
            string documentNumber, DateTime issueTime)
        {
            var lastNumber = (int)documentNumberDto.Number + 1;

            var documentNumberToUpdate = documentNumberDto.Id == 0 ? await _documentNumberRepository.FindOfTypeAsync(documentNumberDto.DocumentType) : await _documentNumberRepository.LoadAsync(documentNumberDto.Id);
            // A null or empty text falls back to the stored pattern. A pattern with a "?" then
            // goes through the alignment below, and text still equal to the pattern is issued by
            // GetValueAndUpdate at the end.
            if (string.IsNullOrEmpty(documentNumber))
                documentNumber = documentNumberToUpdate.ActualPattern;

            // Every maximum-number query runs in this one unit of work's session, which is
            // disposed when the method returns.
            using (var uow = _factory.Create(true))
            {
                // A "?" marks text whose counter still has to be filled in. Text without one is
                // taken as already numbered and skips the alignment.
                if (documentNumber.Contains("?"))
                {
                    // Local function shared by every case. last is a maximum the caller has
                    // already read. When docNumber is given, one of the three query factories runs
                    // instead, chosen by reset scope: the month of issueTime, the year of
                    // issueTime, or no period. It writes the captured
                    // documentNumberToUpdate.Number, lastNumber and documentNumber.
                    async Task Func(int? last, DocumentNumberDto docNumber, Func<Task<int?>> firstTask, Func<Task<int?>> secondTask, Func<Task<int?>> thirdTask)
                    {
                        if (docNumber != null)
                        {
                            if (docNumber.ResetMonthly)
                                last = await firstTask();

                            // This test reads the outer documentNumberDto. Every call passes
                            // either that same dto or null, and null skips this whole block.
                            if (documentNumberDto.ResetYearly && !documentNumberDto.ResetMonthly)
                                last = await secondTask();

                            if (!docNumber.ResetMonthly && !docNumber.ResetYearly)
                                last = await thirdTask();
                        }

                        // The stored counter acts as a floor: with a month maximum of 3 and a
                        // stored Number of 5, last becomes 5. A null last, when no rows were
                        // found, compares false and stays null, so Number is set to 0 and the
                        // formatted counter is 1.
                        if (last < documentNumberToUpdate.Number)
                            last = (int?)documentNumberToUpdate.Number;

                        // For example, a saved maximum of 7 with a stored Number of 5 sets Number
                        // to 7 and lastNumber to 8, and the text is built from the pattern with 8
                        // and issueTime. The raised Number stays on the entity, so any increment
                        // that follows starts from it.
                        documentNumberToUpdate.Number = last ?? 0;

                        lastNumber = (last ?? 0) + 1;
                        documentNumber = DocumentNumberPatternMapper.GetDocumentNumber(documentNumberToUpdate.ActualPattern, lastNumber,
                            documentNumberToUpdate.DocumentName, issueTime);
                    }

                    // Each case pairs document types with the entity that stores their issued
                    // numbers and the date field that places them in a month or year. Types not
                    // listed leave the text unchanged, so it still holds its "?".
                    switch (documentNumberDto.DocumentType)
                    {
                        case DocumentType.ShippingNoteSe:
                        case DocumentType.ShippingNoteS:
                        case DocumentType.ShippingNoteWeb:
                        case DocumentType.ShippingNoteOut:
                        case DocumentType.ShippingNoteColl:
                            // The helper runs only the query for the counter's reset scope, in the
                            // same session.
                            await Func(null, documentNumberDto, () => uow.Session.Query<ShippingDocument>()
                                .Where(x =>
                                    x.IssueDate.Value.Month == issueTime.Month &&
                                    x.IssueDate.Value.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<ShippingDocument>()
                                .Where(x =>
                                    x.IssueDate.Value.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<ShippingDocument>().MaxAsync(x => (int?)x.LastNumber));
                            break;

                        case DocumentType.ReceiptNote:
                        case DocumentType.ReceiptNoteIn:
                        case DocumentType.ReceiptNoteWeb:
                            await Func(null, documentNumberDto, () => uow.Session.Query<DeliveryDocument>()
                                .Where(x =>
                                    x.IssueDate.Value.Month == issueTime.Month &&
                                    x.IssueDate.Value.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<DeliveryDocument>()
                                .Where(x =>
                                    x.IssueDate.Value.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<DeliveryDocument>().MaxAsync(x => (int?)x.LastNumber));
                            break;

                        case DocumentType.Received:
                        case DocumentType.Sent:
                            // Courier documents are placed in a period by DateAdded.
                            await Func(null, documentNumberDto, () => uow.Session.Query<CourierDocument>()
                                .Where(x =>
                                    x.DateAdded.Month == issueTime.Month &&
                                    x.DateAdded.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<CourierDocument>()
                                .Where(x =>
                                    x.DateAdded.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<CourierDocument>().MaxAsync(x => (int?)x.LastNumber));
                            break;

                        case DocumentType.MovementDoc:
                        case DocumentType.TransferDoc:
                            // Movement and transfer documents are placed in a period by
                            // DocumentDate.
                            await Func(null, documentNumberDto, () => uow.Session.Query<MovementDocument>()
                                .Where(x =>
                                    x.DocumentDate.Month == issueTime.Month &&
                                    x.DocumentDate.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<MovementDocument>()
                                .Where(x =>
                                    x.DocumentDate.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<MovementDocument>().MaxAsync(x => (int?)x.LastNumber));
                            break;

                        case DocumentType.ProductionDocumentCoded:
                        case DocumentType.ProductionDocumentGtWeb:
                            await Func(null, documentNumberDto, () => uow.Session.Query<ProductionDocument>()
                                .Where(x =>
                                    x.IssueDate.Value.Month == issueTime.Month &&
                                    x.IssueDate.Value.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<ProductionDocument>()
                                .Where(x =>
                                    x.IssueDate.Value.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<ProductionDocument>().MaxAsync(x => (int?)x.LastNumber));
                            break;

                        case DocumentType.Customer:
                            // Customer, Supplier, LogisticUnit and Material numbers have no reset
                            // period. The maximum over all rows is read here and passed as last
                            // with no dto, so only the floor against the stored Number applies.
                            await Func(await uow.Session.Query<Recipient>().MaxAsync(x => (int?)x.LastNumber), null, null, null, null);
                            break;

                        case DocumentType.Supplier:
                            await Func(await uow.Session.Query<Supplier>().MaxAsync(x => (int?)x.LastNumber), null, null, null, null);
                            break;

                        case DocumentType.LogisticUnit:
                            await Func(await uow.Session.Query<LogisticUnit>().MaxAsync(x => (int?)x.LastNumber), null, null, null, null);
                            break;

                        case DocumentType.Material:
                            await Func(await uow.Session.Query<Material>().MaxAsync(x => (int?)x.LastNumber), null, null, null, null);
                            break;

                        case DocumentType.CorrectionAcceptDoc:
                        case DocumentType.CorrectionScrapDoc:
                        case DocumentType.CorrectionReevaluationDoc:
                            await Func(null, documentNumberDto, () => uow.Session.Query<CorrectionDocument>()
                                .Where(x =>
                                    x.IssueDate.Value.Month == issueTime.Month &&
                                    x.IssueDate.Value.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<CorrectionDocument>()
                                .Where(x =>
                                    x.IssueDate.Value.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<CorrectionDocument>().MaxAsync(x => (int?)x.LastNumber));
                            break;

                        case DocumentType.AuditDoc:
                            // Audit queries are not limited to this counter's Id, so every audit
                            // document in the period counts toward the maximum.
                            await Func(null, documentNumberDto, () => uow.Session.Query<AuditDocument>()
                                .Where(x =>
                                    x.IssueDate.Value.Month == issueTime.Month &&
                                    x.IssueDate.Value.Year == issueTime.Year)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<AuditDocument>()
                                .Where(x =>
                                    x.IssueDate.Value.Year == issueTime.Year)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<AuditDocument>().MaxAsync(x => (int?)x.LastNumber));
                            break;

                        case DocumentType.StockTakingDoc:
                            // Stock-taking documents are placed in a period by OpeningDate.
                            await Func(null, documentNumberDto, () => uow.Session.Query<StockTakingDocument>()
                                .Where(x =>
                                    x.OpeningDate.Month == issueTime.Month &&
                                    x.OpeningDate.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<StockTakingDocument>()
                                .Where(x =>
                                    x.OpeningDate.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<StockTakingDocument>().MaxAsync(x => (int?)x.LastNumber));
                            break;

                        case DocumentType.Invoice:
                        case DocumentType.CorrectiveInvoice:
                        case DocumentType.ProformaInvoice:
                        case DocumentType.AdvanceInvoice:
                        case DocumentType.FinalInvoice:
                            // Invoices are placed in a period by IssueTime.
                            await Func(null, documentNumberDto, () => uow.Session.Query<Invoice>()
                                .Where(x =>
                                    x.IssueTime.Month == issueTime.Month &&
                                    x.IssueTime.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<Invoice>()
                                .Where(x =>
                                    x.IssueTime.Year == issueTime.Year &&
                                    x.DocumentNumber.Id == documentNumberDto.Id)
                                .MaxAsync(x => (int?)x.LastNumber), () => uow.Session.Query<Invoice>().MaxAsync(x => (int?)x.LastNumber));
                            break;
                    }
                }

                // Runs on every path. If the text equals the counter's NextValue(true), the
                // counter is advanced and its new value is returned. With Number raised to 7
                // above, the increment gives 8, unless a reset period has passed, in which case it
                // restarts at 1. Any other text returns 0.
                lastNumber = await UpdateSequenceIfOtherThenAsync(documentNumberToUpdate, documentNumber);
                // Reached when the text was not the counter's next value, holds no placeholder,
                // and the counter's pattern does use one. The counter is then taken from the text,
                // and the stored counter is left alone.
                if (lastNumber == 0 && !documentNumber.Contains("?") && documentNumberToUpdate.ActualPattern.Contains("?"))
                {
                    // A filled-in number was not the stored next value, so its
                    // counter is read back out of the text: split on digit runs and keep only the
                    // numeric pieces, e.g. "WZ/12/2024" gives ["12","2024"].
                    var numberParts = Regex.Split(documentNumber, "([0-9]+)").ToList();
                    // Iterating over a copy lets items be removed from numberParts during the
                    // loop.
                    foreach (var item in numberParts.ToList().Where(part => string.IsNullOrEmpty(part) || !part.Any(char.IsDigit)))
                        numberParts.Remove(item);

                    // Collects the text between each pair of square brackets in the pattern; for
                    // example, "[Name]" gives "Name".
                    var patternParts = Regex.Matches(documentNumberToUpdate.ActualPattern, "(?<=\\[)(.*?)(?=\\])")
                        .Cast<Match>()
                        .Select(v => v.Value)
                        .ToList();
                    // Name is removed before positions are counted. The index of the "?" token
                    // among the remaining tokens is then used as the index of the counter among
                    // the digit runs; with that token first, index 0 picks "12" from
                    // ["12","2024"].
                    if (patternParts.Contains("Name"))
                        patternParts.Remove("Name");

                    // The pattern holds a "?" token here ("?" or a padded "?2".."?7"); a text
                    // with fewer digit runs than tokens still makes the indexer throw.
                    var index = patternParts.FindIndex(x => x.StartsWith("?"));
                    // Leading zeros are dropped, so "0012" gives 12. A digit run too large for an
                    // int makes Convert.ToInt32 throw.
                    lastNumber = Convert.ToInt32(numberParts[index]);
                }

                // Text that is still exactly the pattern was not turned into a number above, for
                // example for a type outside the switch. A value is therefore issued from the
                // counter by GetValueAndUpdate, by the dto's Id or by type. lastNumber keeps the
                // value set by the steps above.
                if (documentNumber == documentNumberToUpdate.ActualPattern)
                    documentNumber = await GetValueAndUpdate(documentNumberDto.DocumentType, documentNumberDto.Id);

                // Item1 is the final number text. Item2 is the counter value: either the advanced
                // counter, the one parsed from the text, or 0.
                var data = new Tuple<string, int>(documentNumber, lastNumber);
                return data;
            }
        }
    }
}
