// Stand-in for EntityFramework.Extended's batch update (namespace EntityFramework.Extensions), which no registry serves
// for EntityFramework 6.4.4 here. Update(query, q => new T { Column = value, … }) sets those columns on every row the
// query selects, as one UPDATE statement sent at once through the query's own context (not through SaveChanges), and
// returns the rows affected. Table and column names come from the context's model mapping. The new values must not
// depend on the row (constants or captured variables).
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace EntityFramework.Extensions
{
    public static class BatchExtensions
    {
        public static int Update<TEntity>(this IQueryable<TEntity> source, Expression<Func<TEntity, TEntity>> updateExpression) where TEntity : class
        {
            ObjectQuery<TEntity> query = ToObjectQuery(source);
            ObjectContext context = query.Context;
            MemberInitExpression init = updateExpression.Body as MemberInitExpression;
            if (init == null)
                throw new NotSupportedException("Update takes q => new T { Member = value, … }.");

            string selectSql = query.ToTraceString();
            MetadataWorkspace workspace = context.MetadataWorkspace;
            EntitySetMapping setMapping = workspace.GetItems<EntityContainerMapping>(DataSpace.CSSpace)
                .SelectMany(c => c.EntitySetMappings)
                .Single(m => m.EntitySet.ElementType.Name == typeof(TEntity).Name);
            MappingFragment fragment = setMapping.EntityTypeMappings.Single().Fragments.Single();
            Dictionary<string, string> columns = fragment.PropertyMappings.OfType<ScalarPropertyMapping>()
                .ToDictionary(p => p.Property.Name, p => p.Column.Name);
            EntitySet table = fragment.StoreEntitySet;

            DbConnection store = ((EntityConnection)context.Connection).StoreConnection;
            var parameters = new List<object>();
            foreach (ObjectParameter p in query.Parameters)
                parameters.Add(Parameter(store, p.Name, p.Value));

            var sql = new StringBuilder("UPDATE [j0] SET ");
            int i = 0;
            foreach (MemberAssignment assignment in init.Bindings.Cast<MemberAssignment>())
            {
                // This stub throws when a new value reads the row, such as q => new T { Count =
                // q.Count + 1 }, unlike EntityFramework.Extended, which turns such a value into
                // SQL over each selected row.
                if (new ParameterFinder(updateExpression.Parameters[0]).Uses(assignment.Expression))
                    throw new NotSupportedException("Update values that read the row are not supported: " + assignment.Member.Name);
                object value = Expression.Lambda(assignment.Expression).Compile().DynamicInvoke();
                string name = "p__update__" + i++;
                sql.Append(i > 1 ? ", " : "").Append('[').Append(columns[assignment.Member.Name]).Append("] = @").Append(name);
                parameters.Add(Parameter(store, name, value));
            }
            sql.Append(" FROM [").Append(table.Schema).Append("].[").Append(table.Table ?? table.Name).Append("] AS [j0] INNER JOIN (\r\n")
               .Append(selectSql).Append("\r\n) AS [j1] ON ")
               .Append(string.Join(" AND ", setMapping.EntitySet.ElementType.KeyMembers.Select(k => "[j0].[" + columns[k.Name] + "] = [j1].[" + k.Name + "]")));

            return context.ExecuteStoreCommand(sql.ToString(), parameters.ToArray());
        }

        static DbParameter Parameter(DbConnection store, string name, object value)
        {
            using (DbCommand command = store.CreateCommand())
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = name;
                parameter.Value = value ?? DBNull.Value;
                return parameter;
            }
        }

        /// <summary>The ObjectQuery behind a DbSet/DbQuery (held by its internal query) or the query itself.</summary>
        static ObjectQuery<TEntity> ToObjectQuery<TEntity>(IQueryable<TEntity> source)
        {
            if (source is ObjectQuery<TEntity> objectQuery)
                return objectQuery;
            const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            object internalQuery = source.GetType().GetProperty("InternalQuery", any)?.GetValue(source);
            objectQuery = internalQuery?.GetType().GetProperty("ObjectQuery", any)?.GetValue(internalQuery) as ObjectQuery<TEntity>;
            if (objectQuery == null)
                throw new NotSupportedException("Update needs an Entity Framework query.");
            return objectQuery;
        }

        sealed class ParameterFinder : ExpressionVisitor
        {
            readonly ParameterExpression parameter;
            bool found;

            public ParameterFinder(ParameterExpression parameter) { this.parameter = parameter; }

            public bool Uses(Expression expression)
            {
                Visit(expression);
                return found;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                found |= node == parameter;
                return node;
            }
        }
    }
}
