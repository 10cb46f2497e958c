using Dependency;
using ScanResultsDatabase.EntityFramework;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using EntityFramework.Extensions;

namespace ScanResultsDatabase
{
    /// <summary>
    /// Puts database queries in more compact form.
    /// 
    /// When the number of queries is high, and the DB schema is a bit shaggy, the C# code
    /// is more readabe when using this simplified DB access.
    /// </summary>
    public class EntityFrameworkCommands
    {
        /// <summary>
        /// All public methods open their own context per call through ScanResultsEntitiesFactory,
        /// so nothing is tracked between calls unless SetInstance has installed a shared context.
        /// </summary>
        readonly ISqlGateway sqlGateway;

        public EntityFrameworkCommands(ISqlGateway sqlGateway)
        {
            this.sqlGateway = sqlGateway;
        }

        public void DeleteAll<T>() where T : class
        {
            // Make may return the instance set by SetInstance; that object is then disposed here
            // at the end of the using block.
            using (var context = ScanResultsEntitiesFactory.Make(this.sqlGateway.GetCString()))
            {
                DeleteAll<T>(context);
            }
        }

        /// <param name="row">to delete</param>
        public void Delete<T>(T row) where T : class
        {
            using (var context = ScanResultsEntitiesFactory.Make(this.sqlGateway.GetCString()))
            {
                Delete<T>(context, row);
            }
        }

        public void DeleteWhere<T>(Expression<Func<T, bool>> predicate) where T : class
        {
            using (var context = ScanResultsEntitiesFactory.Make(this.sqlGateway.GetCString()))
            {
                DeleteWhere(context, predicate);
            }
        }

        public void Add<T>(T row) where T : class
        {
            using (var context = ScanResultsEntitiesFactory.Make(this.sqlGateway.GetCString()))
            {
                Add(context, row);
            }
        }

        /// <param name="expression">The call should follow this example:
        /// GetListEx( (ctx) => from row in ctx.ComputerGroup select row )
        /// </param>
        public List<T> GetListEx<T>(Expression<Func<ScanResultsEntities, IQueryable<T>>> expression) where T : class
        {
           using (var context = ScanResultsEntitiesFactory.Make(this.sqlGateway.GetCString()))
            {
                // ToList must run before the context is disposed, otherwise the deferred query
                // would execute against a disposed context.
                return expression.Compile()(context).ToList();
            }
        }

        /// <param name="predicate">db query condition</param>
        public List<T> GetList<T>(Expression<Func<T, bool>> predicate) where T : class
        {
            using (var context = ScanResultsEntitiesFactory.Make(this.sqlGateway.GetCString()))
            {
                return GetList(context, predicate);
            }
        }

        /// <returns>List of all rows of type T</returns>
        public List<T> GetAll<T>() where T : class
        {
            using (var context = ScanResultsEntitiesFactory.Make(this.sqlGateway.GetCString()))
            {
                return GetAll<T>(context);
            }
        }

        /// <param name="predicate">db query condition</param>
        public T GetFirst<T>(Expression<Func<T, bool>> predicate) where T : class
        {
            // Loads every matching row and keeps the first; with no match it returns null because
            // T is a class.
            List<T> rows = GetList<T>(predicate);
            if (rows.Count > 0)
            {
                return rows[0];
            }
            else
            {
                // Callers must handle null here; there is no exception for an empty result.
                return default(T);
            }
        }

        public void UpdateWhere<T>(Expression<Func<T, bool>> filterExpression,
                                   Expression<Func<T, T>> updateExpression ) where T : class
        {
            using (var context = ScanResultsEntitiesFactory.Make(this.sqlGateway.GetCString()))
            {
                UpdateWhere(context, filterExpression, updateExpression);
            }
        }

        public int GetCount<T>(Expression<Func<T, bool>> predicate) where T : class
        {
            using (var context = ScanResultsEntitiesFactory.Make(this.sqlGateway.GetCString()))
            {
                return GetCount(context, predicate);
            }
        }

        void DeleteAll<T>(ScanResultsEntities context) where T : class
        {
            // The table name is the CLR type name in brackets, so T's class name must equal the
            // table name, e.g. ComputerGroup gives DELETE FROM [ComputerGroup].
            String sqlQuery = String.Format("DELETE FROM [{0}]", typeof(T).Name);
            context.Database.ExecuteSqlCommand(sqlQuery);
        }

        /// <param name="context">Not ScanResultsEntities. EntityFrameworkCommands internally uses db 'context' (in EF language)</param>
        void Delete<T>(ScanResultsEntities context, T row) where T : class
        {
            // Attaches the detached row as Deleted so SaveChanges issues a DELETE by key without
            // loading it first; the row's key must be set.
            context.Entry(row).State = EntityState.Deleted;
            context.SaveChanges();
        }

        /// <param name="context">Not ScanResultsEntities. EntityFrameworkCommands internally uses db 'context' (in EF language)</param>
        void DeleteWhere<T>(ScanResultsEntities context, Expression<Func<T, bool>> predicate) where T : class
        {
            var objectsToDelete = context.Set<T>().Where(predicate);
            // The EntityFramework.Extended batch delete runs one DELETE statement on the server
            // and does not go through SaveChanges or the change tracker.
            objectsToDelete.Delete();
        }

        /// <param name="context">Not ScanResultsEntities. EntityFrameworkCommands internally uses db 'context' (in EF language)</param>
        void Add<T>(ScanResultsEntities context, T row) where T : class
        {
            // Marks the row Added so SaveChanges inserts it; store-generated keys are written back
            // into the row.
            context.Entry(row).State = EntityState.Added;
            context.SaveChanges();
        }

        /// <param name="context">Not ScanResultsEntities. EntityFrameworkCommands internally uses db 'context' (in EF language)</param>
        List<T> GetList<T>(ScanResultsEntities context, Expression<Func<T, bool>> predicate) where T : class
        {
            return context.Set<T>().Where(predicate).ToList();
        }

        List<T> GetAll<T>(ScanResultsEntities context) where T : class
        {
            return context.Set<T>().ToList();
        }

        void UpdateWhere<T>(ScanResultsEntities context, Expression<Func<T, bool>> filterExpression,
                            Expression<Func<T, T>> updateExpression) where T : class
        {
            var objectsToUpdate = context.Set<T>().Where(filterExpression);
            // Batch update in one UPDATE statement; entities already loaded in other contexts are
            // not refreshed.
            objectsToUpdate.Update(updateExpression);
        }

        int GetCount<T>(ScanResultsEntities context, Expression<Func<T, bool>> predicate) where T : class
        {
            return context.Set<T>().Where(predicate).Count();
        }
    }
}
