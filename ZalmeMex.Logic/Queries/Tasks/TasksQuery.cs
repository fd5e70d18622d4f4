/*
 * Returns a page of tasks for a filter as a ListDto of TaskDto. Inside one unit of work the
 * handler counts the matching tasks and loads them with the same filter. It then builds the
 * ListDto from the filter's Page and PageSize and the count, and fills Items with tasks mapped by
 * TaskDtoMapper.
 */
using MediatR;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Tasks;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Tasks;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.TaskService;

namespace ZalmeMex.Logic.Queries.Tasks
{
	public class TasksQuery : UserRequest<ListDto<TaskDto>>
	{
		public TaskFilterDto Filter { get; }

		public TasksQuery(TaskFilterDto filter)
		{
			Filter = filter;
		}
	}

	public class TasksQueryHandler : IRequestHandler<TasksQuery, ListDto<TaskDto>>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly TaskRepository _taskRepository;
		public TasksQueryHandler(UnitOfWorkFactory factory, TaskRepository taskRepository)
		{
			_factory = factory;
			_taskRepository = taskRepository;
		}
		public async Task<ListDto<TaskDto>> Handle(TasksQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create())
			{
				// The cancellation token is not passed to either repository call.
				var count = await _taskRepository.CountAllAsync(request.Filter);
				var list = await _taskRepository.FindAllAsync(request.Filter);
				// Unlike the stock-taking handlers, no page count is computed here; page, page
				// size and count all go to the ListDto constructor.
				var result = new ListDto<TaskDto>(request.Filter.Page, request.Filter.PageSize, count);
				result.Items = list
					.Select(x => TaskDtoMapper.MapToDto(x))
					.ToList();
				return result;
			}
		}
	}

}
