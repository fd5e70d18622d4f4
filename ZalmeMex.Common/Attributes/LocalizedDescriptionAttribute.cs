using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace ZalmeMex.Common.Attributes
{
    /// <summary>
    /// A description read from a resource: the key names the string in the resource class given
    /// by resourceType. Without a resource class, or when the key is not found there, the key
    /// itself is the description.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string resourceKey)
            : this(resourceKey, null)
        {
        }

        public LocalizedDescriptionAttribute(string resourceKey, Type resourceType)
            : base(resourceKey)
        {
            ResourceKey = resourceKey;
            ResourceType = resourceType;
        }

        public string ResourceKey { get; }

        public Type ResourceType { get; }

        public override string Description => GetDescription(CultureInfo.CurrentUICulture);

        public string GetDescription(CultureInfo culture)
        {
            if (ResourceType == null || string.IsNullOrEmpty(ResourceKey))
            {
                return ResourceKey;
            }

            var resourceManager = ResourceType
                .GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?
                .GetValue(null) as ResourceManager;
            var text = resourceManager?.GetString(ResourceKey, culture);
            if (text == null)
            {
                text = ResourceType.GetProperty(ResourceKey, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?
                    .GetValue(null) as string;
            }

            return text ?? ResourceKey;
        }
    }
}
