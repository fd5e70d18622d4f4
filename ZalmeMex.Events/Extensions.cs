using System;

namespace ZalmeMex.Events
{
    internal static class TypeExtensions
    {
        /// <summary>
        /// Closes the open generic type with the given type arguments and creates it with one
        /// constructor argument.
        /// </summary>
        public static T CloseAndBuildAs<T>(this Type openType, object ctorArgument, params Type[] parameterTypes)
        {
            var closedType = openType.MakeGenericType(parameterTypes);
            return (T)Activator.CreateInstance(closedType, ctorArgument);
        }
    }

    internal static class TimeSpanExtensions
    {
        public static TimeSpan Seconds(this int number)
        {
            return TimeSpan.FromSeconds(number);
        }

        public static TimeSpan Minutes(this int number)
        {
            return TimeSpan.FromMinutes(number);
        }
    }
}
