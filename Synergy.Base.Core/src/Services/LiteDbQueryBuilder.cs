/*
 * A fluent builder collects LiteDB filter expressions in a list and turns them into one Query
 * whose conditions must all match. Each condition method appends one or more BsonExpression
 * entries and returns the same builder, so calls can be chained after NewQuery. ToQuery hands the
 * list to GetCombinedQuery, which places each entry in Query.Where in insertion order. A builder
 * can hold OR logic only when Or or Add puts it in a single entry, because separate entries are
 * always ANDed together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LiteDB;

namespace Synergy.Base.Core.Services
{
    public class LiteDbQueryBuilder
    {
        /// <summary>
        /// Holds the conditions in the order they were added; GetCombinedQuery reads it and nothing
        /// removes from it, so a builder only grows.
        /// </summary>
        private readonly IList<BsonExpression> Queries = new List<BsonExpression>();

        /// <summary>
        /// The private constructor means instances come only from NewQuery.
        /// </summary>
        private LiteDbQueryBuilder()
        {
        }

        public static LiteDbQueryBuilder NewQuery()
        {
            return new LiteDbQueryBuilder();
        }

        /// <summary>
        /// LiteDB 5 orders null below every value, so a field that is null or missing is left out
        /// here, as LiteDB 4 compared only values of the same type.
        /// </summary>
        public LiteDbQueryBuilder LessThan(string name, BsonValue value)
        {
            Queries.Add(Query.LT(name, value));
            Queries.Add(Query.Not(name, BsonValue.Null));
            return this;
        }

        public LiteDbQueryBuilder LessThanOrEqual(string name, BsonValue value)
        {
            Queries.Add(Query.LTE(name, value));
            Queries.Add(Query.Not(name, BsonValue.Null));
            return this;
        }

        /// <summary>
        /// Unlike LessThan, no null exclusion is added; with null ordered lowest, a null field
        /// already fails a greater-than test.
        /// </summary>
        public LiteDbQueryBuilder GreaterThan(string name, BsonValue value)
        {
            Queries.Add(Query.GT(name, value));
            return this;
        }

        public LiteDbQueryBuilder GreaterThanOrEqual(string name, BsonValue value)
        {
            Queries.Add(Query.GTE(name, value));
            return this;
        }

        public LiteDbQueryBuilder Equals(string name, BsonValue value)
        {
            Queries.Add(Query.EQ(name, value));
            return this;
        }

        public LiteDbQueryBuilder Not(string name, BsonValue value)
        {
            Queries.Add(Query.Not(name, value));
            return this;
        }

        /// <summary>
        /// Both bounds go into one AND entry; the flags choose inclusive or exclusive ends, e.g.
        /// Between("Age", 10, 20, true, false) gives Age &gt;= 10 AND Age &lt; 20.
        /// </summary>
        public LiteDbQueryBuilder Between(string name, BsonValue startValue, BsonValue endValue, bool startEqual = true, bool endEqual = true)
        {
            Queries.Add(Query.And(startEqual ? Query.GTE(name, startValue) : Query.GT(name, startValue),
                endEqual ? Query.LTE(name, endValue) : Query.LT(name, endValue)));
            return this;
        }

        /// <summary>
        /// Only the string form of the value reaches the substring test, so the value is cast to
        /// string first.
        /// </summary>
        public LiteDbQueryBuilder Contains(string name, BsonValue value)
        {
            Queries.Add(Query.Contains(name, (string)value));
            return this;
        }

        public LiteDbQueryBuilder In(string name, BsonArray values)
        {
            Queries.Add(Query.In(name, values));
            return this;
        }

        /// <summary>
        /// A null or empty argument adds nothing, one expression is added as it is, and several
        /// become a single AND entry.
        /// </summary>
        public LiteDbQueryBuilder And(params BsonExpression[] queries)
        {
            if (queries != null && queries.Any())
            {
                if (queries.Length == 1)
                {
                    Queries.Add(queries.First());
                }
                else
                {
                    Queries.Add(Query.And(queries));
                }
            }
            return this;
        }

        /// <summary>
        /// The ORed expressions form one entry, so the whole group is still ANDed with every other
        /// condition in the builder; null or empty input adds nothing.
        /// </summary>
        public LiteDbQueryBuilder Or(params BsonExpression[] queries)
        {
            if (queries != null && queries.Any())
            {
                if (queries.Length == 1)
                {
                    Queries.Add(queries.First());
                }
                else
                {
                    Queries.Add(Query.Or(queries));
                }
            }
            return this;
        }

        /// <summary>
        /// Lets callers append any prebuilt expression that the named helpers do not cover.
        /// </summary>
        public LiteDbQueryBuilder Add(BsonExpression query)
        {
            Queries.Add(query);
            return this;
        }

        public Query ToQuery()
        {
            return GetCombinedQuery();
        }

        /// <summary>
        /// No conditions means match all documents, so an unfiltered builder returns the whole
        /// collection. Each condition becomes one Where entry, and LiteDB ANDs them in the order
        /// they were added.
        /// </summary>
        private Query GetCombinedQuery()
        {
            var query = Query.All();
            foreach (var condition in Queries)
            {
                query.Where.Add(condition);
            }

            return query;
        }
    }
}
