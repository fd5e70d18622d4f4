/*
 * Turns a DynamicFilter tree into a single NHibernate ICriterion for a QueryOver over TData. Visit
 * walks the tree recursively through BuildCriterion. The and, or and ! nodes combine the criteria
 * of their children. Every other operator maps its member path through the IMemberPathMapper and
 * builds a restriction on a property projection. Dotted paths get association aliases created on
 * the query's root criteria and cached in _aliases, so each association is joined once per
 * visitor. Comparison operands are parsed from strings into the member's CLR type, found by
 * reflection on TData. The caller reads Criterion after Visit and adds it to the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Util;

using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Infrastructure.Repositories.Hibernate.DynamicFilter
{
    public class DynamicFilterHibernateVisitor<TData> : IDynamicQueryVisitor
    {
        private readonly IQueryOver<TData, TData> _query;
        private readonly IMemberPathMapper _memberMapper;
        private ICriterion _result;
        private readonly Type _queriedType = typeof(TData);
        /// <summary>
        /// Keys are path prefixes with a trailing dot, such as "Owner." or "Owner.Address.", and
        /// values are the alias created for that prefix.
        /// </summary>
        private readonly  Dictionary<string, string> _aliases = new Dictionary<string, string>();

        public DynamicFilterHibernateVisitor(IQueryOver<TData, TData> query, IMemberPathMapper memberMapper)
        {
            _query = query;
            _memberMapper = memberMapper;
        }

        /// <summary>
        /// The name is matched case-insensitively, member by member along a dotted path such as
        /// "Owner.Id". For an unknown name, p is null and this throws.
        /// </summary>
        private Type GetMemberType(string memberName)
        {
            var type = _queriedType;
            foreach (var member in memberName.Split('.'))
            {
                var p = type.GetProperty(member, System.Reflection.BindingFlags.IgnoreCase
                                                 | System.Reflection.BindingFlags.Public
                                                 | System.Reflection.BindingFlags.Instance);
                type = p.PropertyType;
            }
            return type;
        }

        /// <summary>
        /// Null until Visit has run.
        /// </summary>
        public ICriterion Criterion => _result;

        public void Visit(ServiceInterfaces.Common.DynamicFilter filter)
        {
            _result = BuildCriterion(filter);
        }

        private ICriterion BuildCriterion(ServiceInterfaces.Common.DynamicFilter filter)
        {
            // Names that are null or whitespace, as on and, or and ! nodes, pass through without
            // mapping.
            string name = !string.IsNullOrWhiteSpace(filter.Name) ? _memberMapper.MapToEntity(filter.Name) : filter.Name;

            // Operator names are matched case-sensitively, so "IsIn" must keep its capitals. Any
            // other text reaches the NotSupportedException below.
            switch (filter.Operator)
            {
                case "and":
                    return And(filter.Children.Select(BuildCriterion));
                case "or":
                    return Or(filter.Children.Select(BuildCriterion));
                case "!":
                    // Single throws unless the node has exactly one child.
                    return Not(BuildCriterion(filter.Children.Single()));
                case "contains":
                    // String operators pass the value through unparsed and do not look up the
                    // member type.
                    return StringContains(name, filter.Value);
                case "notcontains":
                    return Not(StringContains(name, filter.Value));
                case "startswith":
                    return StringStartsWith(name, filter.Value);
                case "endswith":
                    return StringEndsWith(name, filter.Value);
                case "=":
                    return Equal(name, filter.Value);
                case "<>":
                    return NotEqual(name, filter.Value);
                case ">":
                    return GreaterThan(name, filter.Value);
                case "<":
                    return LessThan(name, filter.Value);
                case ">=":
                    return GreaterThanOrEqual(name, filter.Value);
                case "<=":
                    return LessThanOrEqual(name, filter.Value);
                case "IsIn":
                    return IsIn(name, filter.ArrayValue);

            }

            throw new NotSupportedException("Operator " + filter.Operator + " not supported");
        }

        /// <summary>
        /// Example: "Owner.Address.City" creates alias "owner" for association "Owner", then alias
        /// "owneraddress" for "owner.Address", and returns projection "owneraddress.City". A later
        /// path under "Owner." reuses the cached aliases instead of joining again. A path with no
        /// dot is projected directly on the root entity.
        /// </summary>
        private IProjection MakeCriterionProjection(string memberPath)
        {
            var members = memberPath.Split('.');
            if (members.Length == 1)
            {
                return Projections.Property(members[0]);
            }

            var sb = new System.Text.StringBuilder();
            string alias = null;
            foreach (var member in members.Take(members.Length - 1))
            {
                sb.AppendFormat("{0}.", member);
                if (_aliases.TryGetValue(sb.ToString(), out var a))
                {
                    alias = a;
                }
                else
                {
                    var associationPath = alias == null ? member : $"{alias}.{member}";
                    alias = sb.ToString().ToLower().Replace(".", string.Empty);
                    // CreateAlias is called here without a join type, unlike the left outer joins
                    // in the repository's projection builder.
                    _query.RootCriteria.CreateAlias(associationPath, alias);
                    _aliases.Add(sb.ToString(), alias);
                }
            }
            return Projections.Property($"{alias}.{members.Last()}");
        }

        private ICriterion StringContains(string memberPath, string value)
        {
           return Restrictions.InsensitiveLike(MakeCriterionProjection(memberPath),value,MatchMode.Anywhere);
        }

        private ICriterion StringStartsWith(string memberPath, string value)
        {
            return Restrictions.InsensitiveLike(MakeCriterionProjection(memberPath), value, MatchMode.Start);
        }

        private ICriterion StringEndsWith(string memberPath, string value)
        {
            return Restrictions.InsensitiveLike(MakeCriterionProjection(memberPath), value, MatchMode.End);
        }

        private ICriterion Equal(string memberPath, string value)
        {
            // The member type is resolved on TData by reflection, while the projection uses the
            // same mapped path text.
            Type targetType = GetMemberType(memberPath);
            var cvalue = ConvertOperand(targetType, value);
            // A nullable member with an empty or whitespace value converts to null, which becomes
            // an IS NULL test. NotEqual negates that into IS NOT NULL.
            if (cvalue == null)
            {
                return Restrictions.IsNull(MakeCriterionProjection(memberPath));
            }
            return Restrictions.Eq(MakeCriterionProjection(memberPath), cvalue);
        }

        private ICriterion GreaterThan(string memberPath, string value)
        {
            Type targetType = GetMemberType(memberPath);
            var cvalue = ConvertOperand(targetType, value);
            return Restrictions.Gt(MakeCriterionProjection(memberPath),cvalue);
        }

        private ICriterion LessThan(string memberPath, string value)
        {
            Type targetType = GetMemberType(memberPath);
            var cvalue = ConvertOperand(targetType, value);
            return Restrictions.Lt(MakeCriterionProjection(memberPath), cvalue);
        }

        private ICriterion GreaterThanOrEqual(string memberPath, string value)
        {
            Type targetType = GetMemberType(memberPath);
            var cvalue = ConvertOperand(targetType, value);
            return Restrictions.Ge(MakeCriterionProjection(memberPath), cvalue);
        }

        private ICriterion LessThanOrEqual(string memberPath, string value)
        {
            Type targetType = GetMemberType(memberPath);
            var cvalue = ConvertOperand(targetType, value);
            return Restrictions.Le(MakeCriterionProjection(memberPath), cvalue);
        }

        private ICriterion IsIn(string memberPath, string[] values)
        {
            Type targetType = GetMemberType(memberPath);
            // Each array element is converted on its own, so for a nullable member the blank
            // elements become null entries.
            var cvalues = values.Select(x => ConvertOperand(targetType, x)).ToArray();
            return Restrictions.In(MakeCriterionProjection(memberPath), cvalues);
        }

        private ICriterion NotEqual(string memberPath, string value)
        {
            return Restrictions.Not(Equal(memberPath, value));
        }

        private ICriterion And(IEnumerable<ICriterion> criteria)
        {
            Conjunction result = Restrictions.Conjunction();
            foreach (var criterion in criteria)
            {
                result.Add(criterion);
            }
            return result;
        }

        private ICriterion Or(IEnumerable<ICriterion> criteria)
        {
            Disjunction result = Restrictions.Disjunction();
            foreach (ICriterion criterion in criteria)
            {
                result.Add(criterion);
            }
            return result;
        }

        private ICriterion Not(ICriterion criterion)
        {
            return Restrictions.Not(criterion);
        }

        /// <summary>
        /// Nullable&lt;T&gt; is unwrapped first: blank text yields null, and anything else is
        /// parsed as the underlying type. Numbers use the standard Parse methods, which read the
        /// current culture and throw on malformed or out-of-range text, for example "300" for a
        /// byte. Enums are parsed case-sensitively by name or number. Types not listed, such as
        /// DateTime, bool or Guid, throw NotSupportedException.
        /// </summary>
        private object ConvertOperand(Type targetType, string value)
        {
            if (targetType.IsNullable())
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    return null;
                }
                // convert underlying type
                return ConvertOperand(targetType.GenericTypeArguments[0], value);
            }


            if (targetType == typeof(long))
            {
                return long.Parse(value);

            }
            if (targetType == typeof(int))
            {
                return int.Parse(value);
            }
            if (targetType == typeof(short))
            {
                return short.Parse(value);
            }
            if (targetType == typeof(byte))
            {
                return byte.Parse(value);
            }
            if (targetType == typeof(ulong))
            {
                return ulong.Parse(value);
            }
            if (targetType == typeof(uint))
            {
                return uint.Parse(value);
            }
            if (targetType == typeof(ushort))
            {
                return ushort.Parse(value);
            }
            if (targetType == typeof(decimal))
            {
                return decimal.Parse(value);
            }
            if (targetType == typeof(double))
            {
                return double.Parse(value);
            }
            if (targetType == typeof(float))
            {
                return float.Parse(value);
            }
            if (targetType == typeof(string))
            {
                // Strings are returned exactly as given.
                return value;
            }

            if (targetType.IsEnum)
            {
                return Enum.Parse(targetType,value);
            }

            throw new NotSupportedException($"Operand type {targetType} no supported");
        }
    }
}
