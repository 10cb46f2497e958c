// Stands in for EntityFramework.Extended (not served by NuGet): the batch Delete and Update on a
// query, done through the query's own Entity Framework 6 context (load the matched rows, change
// or remove them, SaveChanges).
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace EntityFramework.Extensions
{
    public static class BatchExtensions
    {
        /// <returns>number of rows deleted</returns>
        public static int Delete<TEntity>(this IQueryable<TEntity> source) where TEntity : class
        {
            ObjectContext context = ContextOf(source);
            var rows = source.ToList();
            rows.ForEach(context.DeleteObject);
            context.SaveChanges();
            return rows.Count;
        }

        /// <param name="updateExpression">the values to set, e.g. row => new T { WasRead = 1 }</param>
        /// <returns>number of rows updated</returns>
        public static int Update<TEntity>(this IQueryable<TEntity> source, Expression<Func<TEntity, TEntity>> updateExpression) where TEntity : class
        {
            var memberInit = updateExpression.Body as MemberInitExpression;
            if (memberInit == null)
            {
                throw new ArgumentException("The update expression must set members, e.g. row => new T { Column = value }.", nameof(updateExpression));
            }
            var setters = memberInit.Bindings.Cast<MemberAssignment>().Select(binding => Tuple.Create((PropertyInfo)binding.Member,
                Expression.Lambda<Func<TEntity, object>>(Expression.Convert(binding.Expression, typeof(object)), updateExpression.Parameters).Compile())).ToList();

            ObjectContext context = ContextOf(source);
            var rows = source.ToList();
            foreach (var row in rows)
            {
                // All values are read from the row as it was before any of them is set.
                var values = setters.Select(setter => setter.Item2(row)).ToList();
                for (int i = 0; i < setters.Count; i++)
                {
                    setters[i].Item1.SetValue(row, values[i]);
                }
            }
            context.SaveChanges();
            return rows.Count;
        }

        /// <summary>The context of the entity set the query starts from.</summary>
        static ObjectContext ContextOf(IQueryable source)
        {
            var finder = new ContextFinder();
            finder.Visit(source.Expression);
            if (finder.Context == null)
            {
                throw new ArgumentException("The query does not come from an Entity Framework context.", nameof(source));
            }
            return finder.Context;
        }

        class ContextFinder : ExpressionVisitor
        {
            public ObjectContext Context;

            protected override Expression VisitConstant(ConstantExpression node)
            {
                var query = node.Value as ObjectQuery;
                if (query != null)
                {
                    Context = query.Context;
                }
                return node;
            }
        }
    }
}
