/*
 * Answers a health check with pong. When usingDb is true, it first exercises the database through
 * the unit-of-work factory.
 */
using System.Threading.Tasks;
using FluentValidation;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Api.Controllers
{
    public class PingController : ControllerBase
    {
        private readonly UnitOfWorkFactory _factory;

        public PingController(IMediator mediator, UnitOfWorkFactory factory)
            :base(mediator)
        {
            _factory = factory;
        }

        [HttpGet]
        [Route("ping")]
        public async Task<ActionResult<string>> Ping(bool usingDb = false)
        {
            if (usingDb)
            {
                // Runs four rounds, each saving a test row in one unit of work and deleting it in
                // a second, so both an insert and a delete are completed separately.
                for (var i = 0; i < 4; i++)
                {
                    var test = new TestData { Value = "Test Mobile" };

                    using (var worker = _factory.Create())
                    {
                        // Database exceptions are not mapped to an ErrorDto here, because this
                        // action bypasses the base helpers.
                        await worker.Session.SaveAsync(test);
                        worker.Complete();
                    }

                    using (var worker = _factory.Create())
                    {
                        await worker.Session.DeleteAsync(test);
                        worker.Complete();
                    }
                }
            }

            return Ok("pong");
        }
    }
}
