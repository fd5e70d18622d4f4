/*
 * Builds sample object graphs with NBuilder and then fills nested parts by recursion. Properties
 * whose type derives from EntityDto<> or OrderedEntityDto<> get a generated object. Properties
 * marked with ReportCollectionAttribute get a list of listItemsCount generated elements. The
 * recursion calls the public generic BuildData through reflection by its name, so that method's
 * name, visibility and parameter list must stay as they are.
 */
namespace ZalmeMex.Logic.Helpers
{
    using System;
    using System.Linq;
    using Common;
    using FizzWare.NBuilder;
    using ServiceInterfaces.Common;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using ZalmeMex.Common.Attributes;
    using ZalmeMex.ServiceInterfaces.TopologyService;

    public static class SampleGenerator
    {
        public static List<T> GenerateSampleData<T>(int count, int depth, int listItemsCount)
        {
            var result = new List<T>();

            // This one builder serves every top-level item, while nested levels pass null and get
            // fresh builders.
            var builder = Builder<T>.CreateNew();
            for (int i = 0; i < count; i++)
            {
                var elem = BuildData<T>(0, depth, listItemsCount, builder);
                result.Add(elem);
            }

            return result;
        }

        public static T BuildData<T>(int currentDepth, int advisedDepth, int listItemsCount, ISingleObjectBuilder<T> builder = null)
        {
            if (builder == null)
            {
                builder = Builder<T>.CreateNew();
            }
            var result = builder.Build();

            // With depth 2, the top call raises currentDepth to 1 and expands, and its children
            // reach 2 and expand too. Grandchildren reach 3, which is above 2, so they return as
            // NBuilder built them. With depth 0, nothing is expanded.
            if (++currentDepth > advisedDepth)
            {
                return result;
            }

            var props = typeof(T).GetProperties().Where(x => x.CanRead).ToList();
            foreach (var property in props)
            {
                if (IsEntityProperty(property))
                {
                    // GetMethod looks the method up by name only, so adding a BuildData overload
                    // would make this lookup ambiguous.
                    var builDataGeneric = typeof(SampleGenerator).GetMethod("BuildData").MakeGenericMethod(property.PropertyType);
                    object deeperResult = builDataGeneric.Invoke(null, new object[] { currentDepth, advisedDepth, listItemsCount, null });
                    property.SetValue(result, deeperResult);
                }

                var attributes = property.GetCustomAttributes(true);
                foreach (var attribute in attributes)
                {
                    if (attribute is ReportCollectionAttribute)
                    {
                        // The element type is the property type's first generic argument, and the
                        // property must accept a List of that type.
                        var elemType = property.PropertyType.GetGenericArguments()[0];
                        IList myList = (IList)CreateList(elemType);
                        // With listItemsCount 0 the loop never runs, so the property keeps the
                        // value NBuilder gave it.
                        for (int i = 0; i < listItemsCount; i++)
                        {
                            var builDataGeneric = typeof(SampleGenerator).GetMethod("BuildData").MakeGenericMethod(elemType);
                            var elem = builDataGeneric.Invoke(null, new object[] { currentDepth, advisedDepth, listItemsCount, null });
                            myList.Add(elem);
                            property.SetValue(result, myList);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns a List of the runtime type t as an object, so the caller can add to it through
        /// the untyped IList interface.
        /// </summary>
        private static object CreateList(Type t)
        {
            Type genericListType = typeof(List<>).MakeGenericType(t);
            return Activator.CreateInstance(genericListType);
        }

        private static bool IsEntityProperty(PropertyInfo propertyInfo)
        {
            if (propertyInfo == null)
            {
                return false;
            }

            return IsSubclassOfRawGeneric(typeof(EntityDto<>), propertyInfo.PropertyType) ||
                   IsSubclassOfRawGeneric(typeof(OrderedEntityDto<>), propertyInfo.PropertyType);
        }

        /// <summary>
        /// Walks up the base-type chain and compares generic definitions. For example, a class
        /// FooDto deriving from EntityDto&lt;int&gt; reaches EntityDto&lt;int&gt;, whose definition
        /// EntityDto&lt;&gt; matches. The walk stops at object or null.
        /// </summary>
        private static bool IsSubclassOfRawGeneric(Type generic, Type toCheck)
        {
            while (toCheck != null && toCheck != typeof(object))
            {
                var cur = toCheck.IsGenericType ? toCheck.GetGenericTypeDefinition() : toCheck;
                if (generic == cur)
                {
                    return true;
                }
                toCheck = toCheck.BaseType;
            }
            return false;
        }
    }
}
