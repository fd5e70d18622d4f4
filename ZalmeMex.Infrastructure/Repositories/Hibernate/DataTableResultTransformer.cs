using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using NHibernate.Transform;

namespace ZalmeMex.Infrastructure.Repositories.Hibernate
{
    /// <summary>
    /// Gathers all rows of a SQL query into one DataTable whose columns are the query's aliases;
    /// the transformed list holds that single table, also when the query returns no rows.
    /// </summary>
    [Serializable]
    public class DataTableResultTransformer : IResultTransformer
    {
        private DataTable _table;

        public object TransformTuple(object[] tuple, string[] aliases)
        {
            if (_table == null)
            {
                _table = new DataTable();
                for (var i = 0; i < aliases.Length; i++)
                {
                    _table.Columns.Add(aliases[i], tuple[i]?.GetType() ?? typeof(object));
                }
            }

            var row = _table.NewRow();
            for (var i = 0; i < tuple.Length; i++)
            {
                row[i] = tuple[i] ?? DBNull.Value;
            }
            _table.Rows.Add(row);
            return row;
        }

        public IList TransformList(IList collection)
        {
            return new List<DataTable> { _table ?? new DataTable() };
        }
    }
}
