// Replacement for Dapper.SqlBuilder (not served here): Where, OrderBy and AddTemplate, filling a
// template's /**where**/ and /**orderby**/ with the clauses and joining their parameters.
using System.Collections.Generic;

namespace Dapper
{
    public class SqlBuilder
    {
        private readonly List<string> _where = new List<string>();
        private readonly List<string> _orderBy = new List<string>();
        private readonly DynamicParameters _parameters = new DynamicParameters();

        public SqlBuilder Where(string sql, dynamic parameters = null)
        {
            _where.Add(sql);
            _parameters.AddDynamicParams((object)parameters);
            return this;
        }

        public SqlBuilder OrderBy(string sql, dynamic parameters = null)
        {
            _orderBy.Add(sql);
            _parameters.AddDynamicParams((object)parameters);
            return this;
        }

        public Template AddTemplate(string sql, dynamic parameters = null)
        {
            _parameters.AddDynamicParams((object)parameters);
            var rawSql = sql
                .Replace("/**where**/", _where.Count > 0 ? "WHERE " + string.Join(" AND ", _where.ConvertAll(x => $"({x})")) : string.Empty)
                .Replace("/**orderby**/", _orderBy.Count > 0 ? "ORDER BY " + string.Join(", ", _orderBy) : string.Empty);
            // RawSql is fixed at this point, so later Where or OrderBy calls never reach it,
            // unlike Dapper, whose template rebuilds its SQL once the builder gains new clauses.
            return new Template(rawSql, _parameters);
        }

        public class Template
        {
            public Template(string rawSql, object parameters)
            {
                RawSql = rawSql;
                Parameters = parameters;
            }

            public string RawSql { get; }

            public object Parameters { get; }
        }
    }
}
