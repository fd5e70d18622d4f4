using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ModelBinding.Binders;
using Newtonsoft.Json;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Formatter
{
    /// <summary>
    /// Binds a DynamicFilter that comes as one JSON query value (the client writes each child of a
    /// filter node so), and one that comes field by field (the root node) as any other object.
    /// </summary>
    public class DynamicFilterModelBinder : IModelBinder, IModelBinderProvider
    {
        private readonly IModelBinder _fieldBinder;

        public DynamicFilterModelBinder(IModelBinder fieldBinder = null)
        {
            _fieldBinder = fieldBinder;
        }

        public IModelBinder GetBinder(ModelBinderProviderContext context)
        {
            return context.Metadata.ModelType == typeof(DynamicFilter)
                ? new DynamicFilterModelBinder(new ComplexObjectModelBinderProvider().GetBinder(context))
                : null;
        }

        public Task BindModelAsync(ModelBindingContext bindingContext)
        {
            var json = bindingContext.ValueProvider.GetValue(bindingContext.ModelName).FirstValue;
            if (json == null)
            {
                return _fieldBinder.BindModelAsync(bindingContext);
            }

            bindingContext.Result = ModelBindingResult.Success(JsonConvert.DeserializeObject<DynamicFilter>(json));
            return Task.CompletedTask;
        }
    }
}
