/*
 * Translates member paths between a DTO shape and an entity shape for dynamic filters and
 * projections. DefaultMemberPathMapper returns every path unchanged. MemberMap subclasses register
 * path pairs with MapProperty, and lookups fall back to the input path when no pair matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace ZalmeMex.Infrastructure.Repositories.Hibernate.DynamicFilter
{
    public class DefaultMemberPathMapper:IMemberPathMapper
    {
        public string MapToEntity(string dtoPath)
        {
            return dtoPath;
        }

        public string MapToDto(string entityPath)
        {
            return entityPath;
        }

        /// <summary>
        /// Shared identity mapper, used by the repository when callers pass no mapper.
        /// </summary>
        public static IMemberPathMapper Instance = new  DefaultMemberPathMapper();
    }

    public abstract class MemberMap<TFrom, TTo>:IMemberPathMapper
    {
        private readonly Dictionary<string, string> _dtoToEntityMap = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _entityToDtoMap = new Dictionary<string, string>();

        public string MapToEntity(string dtoPath)
        {
            // Unmapped paths come back unchanged, so only renamed members need registering.
            return _dtoToEntityMap.TryGetValue(dtoPath, out var entityPath) ? entityPath : dtoPath;
        }

        public string MapToDto(string dtoPath)
        {
            return _entityToDtoMap.TryGetValue(dtoPath, out var newDtoPath) ? newDtoPath : dtoPath;
        }

        protected void MapProperty(Expression<Func<TFrom, object>> src, Expression<Func<TTo, object>> target)
        {
            var sourcePath = GetPropertyPath(src);
            var targetPath = GetPropertyPath(target);
            // Dictionary.Add throws on a duplicate key, so each source path and each target path
            // can be registered only once.
            _dtoToEntityMap.Add(sourcePath, targetPath);
            _entityToDtoMap.Add(targetPath, sourcePath);
        }

        private static string GetPropertyPath<T>(Expression<Func<T, object>> expression)
        {
            string propertyPath = "";

            MemberExpression me;
            switch (expression.Body.NodeType)
            {
                // A lambda that returns a value-type member as object wraps it in a Convert node,
                // as in x => x.Id for a long Id. The node is unwrapped here to reach the member
                // access.
                case ExpressionType.Convert:
                case ExpressionType.ConvertChecked:
                    var ue = expression.Body as UnaryExpression;
                    me = ue?.Operand as MemberExpression;
                    break;
                default:
                    me = expression.Body as MemberExpression;
                    break;
            }

            // The chain is read from the last member back toward the parameter, and the stack
            // restores the order. For x => x.Owner.Name it pushes "Name", then "Owner", and joins
            // them into "Owner.Name". A body that is not a member access yields an empty string.
            var members = new Stack<string>();
            while (me != null)
            {
                members.Push(me.Member.Name);
                me = me.Expression as MemberExpression;
            }
            propertyPath = string.Join(".", members.ToArray());

            return propertyPath;
        }
    }
}
