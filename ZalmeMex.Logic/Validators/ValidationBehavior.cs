/*
 * Runs every FluentValidation validator registered for a request type before the MediatR handler,
 * as a pipeline step. Validators are awaited one by one, and the first failing one throws and
 * stops the request. next() runs only after all pass, and at once when none are registered.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FluentValidation;
using MediatR;

namespace ZalmeMex.Logic.Validators
{
    public class ValidationBehavior<TRequest, TResult> : IPipelineBehavior<TRequest, TResult>
    {
        private readonly IEnumerable<IValidator<TRequest>> _validators;

        public ValidationBehavior(IEnumerable<IValidator<TRequest>> validators)
        {
            _validators = validators;
        }

        public async Task<TResult> Handle(TRequest request, CancellationToken cancellationToken, RequestHandlerDelegate<TResult> next)
        {
            foreach (var validator in _validators)
            {
                await validator.ValidateAndThrowAsync(request, ruleSet: null, cancellationToken);
            }

            return await next();
        }
    }
}
