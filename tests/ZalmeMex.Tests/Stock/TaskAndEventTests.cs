/*
 * Exercises the task service and the user-event service against the shared API server, each task
 * test building its own prefixed stock through StockSetup. MoveTask builds one manual move-unit
 * task from that stock, and FindAsync reads a task back by listing all tasks. The task tests drive
 * status changes (start, suspend, confirm, reject, delete) and check the resulting status, the
 * comment and where the unit stands afterwards. The event test defines an event with two
 * parameters and registers occurrences both directly and from a barcode string, then reads them
 * back by the prefix they were registered with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.TaskService;
using TaskStatus = ZalmeMex.Common.Enums.Tasks.TaskStatus;

namespace ZalmeMex.Tests.Stock
{
    public class TaskAndEventTests
    {
        /// <summary>
        /// Builds a task whose parameters name the setup's unit prefix + "-LU1" and the second
        /// place reference; the first test confirms such a task and then finds the first unit on
        /// PlaceIds[1]. The worker is the admin login, so the task names a known worker unless a
        /// test overrides it. Each call returns a new DTO with its own parameter list, so a test
        /// can edit one copy without touching the others.
        /// </summary>
        internal static TaskDto MoveTask(StockSetup stock, TaskStatus status) => new TaskDto
        {
            Description = stock.Prefix + " move",
            StartDate = DateTime.Now,
            EndDate = DateTime.Now.AddDays(1),
            Mode = TaskMode.Manual,
            Type = TaskType.MoveLogisticUnit,
            Worker = ApiServer.AdminLogin,
            Status = status,
            Parameters = new List<TaskParameterDto>
            {
                new TaskParameterDto { Type = TaskParameterType.LogisticUnitPosition, Value = stock.Prefix + "-LU1" },
                new TaskParameterDto { Type = TaskParameterType.LogisticUnitReference, Value = stock.PlaceReferences[1], ValueDecimal = 0 },
            },
        };

        /// <summary>
        /// Lists every task in one page (PageSize int.MaxValue) and picks the one with this id;
        /// Single throws if the id is absent or appears more than once, so a missing task fails the
        /// test at once.
        /// </summary>
        private static async Task<TaskDto> FindAsync(ITaskClient tasks, long id) =>
            (await tasks.List(new TaskFilterDto { PageSize = int.MaxValue })).Items.Single(t => t.Id == id);

        [Fact]
        public async Task A_move_task_is_started_suspended_and_confirmed_which_moves_the_unit()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client);
            var tasks = client.ApiClientFactory.Create<ITaskClient>();
            var id = await tasks.Create(MoveTask(stock, TaskStatus.Draft));

            // A draft that was never started cannot be suspended: the server answers with
            // WmsException, and the draft can still be started on the next line.
            await Assert.ThrowsAsync<WmsException>(() => tasks.Suspend(id));
            await tasks.Start(id);
            Assert.Equal(TaskStatus.InProgress, (await FindAsync(tasks, id)).Status);
            // Suspend followed by Start shows that a suspended task can be resumed before it is
            // confirmed.
            await tasks.Suspend(id);
            await tasks.Start(id);
            // Confirming carries out the move; the comment is stored on the task and read back
            // below.
            await tasks.Confirm(id, new TaskConfirmBody { Comment = "done" });

            var task = await FindAsync(tasks, id);
            Assert.Equal(TaskStatus.Completed, task.Status);
            Assert.Equal("done", task.Comment);
            // Single throws unless exactly one unit stands on the second place, and that unit must
            // be the setup's first one.
            Assert.Equal(stock.LogisticUnitIds[0], (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[1])).Items.Single().Id);
        }

        [Fact]
        public async Task A_new_task_is_rejected_with_a_comment_and_only_a_new_task_is_deleted()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client);
            var tasks = client.ApiClientFactory.Create<ITaskClient>();
            var rejectedId = await tasks.Create(MoveTask(stock, TaskStatus.New));
            var deletedId = await tasks.Create(MoveTask(stock, TaskStatus.New));

            var edited = MoveTask(stock, TaskStatus.New);
            // Index 1 is the place-reference parameter added by MoveTask, so the edited task keeps
            // only the unit position and the update must leave exactly one parameter.
            edited.Parameters.RemoveAt(1);
            await tasks.Update(rejectedId, edited);
            Assert.Single((await FindAsync(tasks, rejectedId)).Parameters);
            // Rejecting sets the status to Rejected and stores the reason as the task's comment,
            // as checked below.
            await tasks.Reject(rejectedId, "no forklift");
            await tasks.Delete(deletedId);

            var rejected = await FindAsync(tasks, rejectedId);
            Assert.Equal(TaskStatus.Rejected, rejected.Status);
            Assert.Equal("no forklift", rejected.Comment);
            Assert.DoesNotContain((await tasks.List(new TaskFilterDto { PageSize = int.MaxValue })).Items, t => t.Id == deletedId);
            // Only a New task can be deleted; the rejected one is refused with WmsException.
            await Assert.ThrowsAsync<WmsException>(() => tasks.Delete(rejectedId));
            // First throws if the first unit is no longer on the first place, so this checks that
            // neither the rejected task nor the deleted one moved it.
            Assert.Equal(stock.LogisticUnitIds[0], (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[0])).Items.First(u => u.Id == stock.LogisticUnitIds[0]).Id);
        }

        [Fact]
        public async Task A_task_without_a_known_worker_is_refused()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client);
            var task = MoveTask(stock, TaskStatus.New);
            // The setup prefix yields a login that no user has, and the server refuses the task
            // when it is created.
            task.Worker = stock.Prefix + "-nobody";

            await Assert.ThrowsAsync<WmsException>(() => client.ApiClientFactory.Create<ITaskClient>().Create(task));
        }

        [Fact]
        public async Task User_events_are_defined_and_occurrences_registered_directly_and_by_barcode()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var events = client.ApiClientFactory.Create<IUserEventClient>();
            // The prefix is "E" plus six upper-case hex digits, which makes the event name, the
            // parameter shortcuts and the occurrence filter below unique to this run.
            var prefix = "E" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            var eventId = await events.Create(new UserEventDto { Name = prefix + " breakdown", Shortcut = prefix });
            // The shortcuts prefix + "M" and prefix + "T" are the keys that later carry parameter
            // values, both in the direct registration and in the barcode.
            await events.CreateParameter(eventId, new UserEventParameterDto { Name = "Machine", Shortcut = prefix + "M" });
            await events.CreateParameter(eventId, new UserEventParameterDto { Name = "Minutes", Shortcut = prefix + "T" });
            Assert.Equal(2, (await events.EventParameters(eventId)).Count);

            // Direct registration passes each value by its parameter shortcut; the prefix is given
            // as transaction detail, which the occurrence filter searches later.
            var first = await events.RegisterEventOccurrence(eventId, EventTransactionType.UserEvent, prefix, new List<UserEventParameterDto>
            {
                new UserEventParameterDto { Shortcut = prefix + "M", Value = "press 1" },
                new UserEventParameterDto { Shortcut = prefix + "T", Value = "15" },
            });
            // After "EVENT:" the barcode names the event by its shortcut and lists parameter
            // values as query pairs; %20 is a percent-encoded space, so the stored values are
            // "press 2" and "5", as checked below.
            var barcode = $"EVENT:{prefix}?{prefix}M=press%202&{prefix}T=5";
            var scanned = await events.GetBarcode(barcode);
            Assert.Equal(eventId, scanned.Id);
            var second = await events.RegisterEventOccurrenceBarcode(barcode, EventTransactionType.UserEvent, prefix);

            var occurrences = (await events.Occurrences(new UserEventOccurrenceFilterDto { TransactionDetailsFilter = prefix, PageSize = 100 })).Items;
            // Both occurrence ids must come back, compared sorted so the listing order does not
            // matter.
            Assert.Equal(new[] { first, second }.OrderBy(x => x), occurrences.Select(o => o.Id).OrderBy(x => x));
            var values = await events.OccurrencesParameters(second);
            Assert.Equal(new[] { "5", "press 2" }, values.Select(v => v.Value).OrderBy(v => v));
            // A barcode naming an unknown event shortcut is refused with WmsException.
            await Assert.ThrowsAsync<WmsException>(() => events.GetBarcode("EVENT:" + prefix + "-none"));
        }
    }
}
