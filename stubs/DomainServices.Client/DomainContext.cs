// Stand-in for the client side of WCF RIA Services: the domain context that the generated
// AnalyticsDomainContext derives from, the queries it builds, and Load and SubmitChanges, by which
// an application runs those queries and sends its edits through its domain client.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class DomainContext
    {
        private EntityContainer entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            this.DomainClient = domainClient;
        }

        public DomainClient DomainClient { get; private set; }

        public EntityContainer EntityContainer
        {
            get { return this.entityContainer ?? (this.entityContainer = this.CreateEntityContainer()); }
        }

        /// <summary>
        /// Runs the query on the service and merges the entities it returns into their entity set
        /// by identity; returns the set's entities for the results.
        /// </summary>
        public IEnumerable<TEntity> Load<TEntity>(EntityQuery<TEntity> query) where TEntity : Entity
        {
            EntitySet<TEntity> entitySet = this.EntityContainer.GetEntitySet<TEntity>();
            return this.DomainClient.Query(query).RootResults.Select(entity =>
            {
                entity.AcceptChanges();
                return (TEntity)entitySet.Merge(entity);
            }).ToList();
        }

        /// <summary>
        /// Sends every entity with changes to the service; they are unchanged once it accepts them.
        /// </summary>
        public IEnumerable<ChangeSetEntry> SubmitChanges()
        {
            List<ChangeSetEntry> changeSet = this.EntityContainer.EntitySets.SelectMany(s => s.Entities).Where(e => e.HasChanges)
                .Select((e, i) => new ChangeSetEntry { Id = i, Entity = e }).ToList();
            IEnumerable<ChangeSetEntry> results = this.DomainClient.Submit(changeSet);
            changeSet.ForEach(entry => entry.Entity.AcceptChanges());
            return results;
        }

        protected abstract EntityContainer CreateEntityContainer();

        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(queryName, parameters);
        }

        /// <summary>
        /// Checks each argument against the validation attributes of the method's parameter.
        /// </summary>
        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            foreach (ParameterInfo parameter in this.GetType().GetMethod(methodName).GetParameters())
            {
                var context = new ValidationContext(this) { MemberName = parameter.Name };
                Validator.ValidateValue(parameters[parameter.Name], context, parameter.GetCustomAttributes<ValidationAttribute>());
            }
        }
    }

    public sealed class EntityQuery<TEntity> where TEntity : Entity
    {
        internal EntityQuery(string queryName, IDictionary<string, object> parameters)
        {
            this.QueryName = queryName;
            this.Parameters = parameters;
        }

        public string QueryName { get; private set; }

        public IDictionary<string, object> Parameters { get; private set; }
    }

    public sealed class QueryResult<T>
    {
        public IEnumerable<T> RootResults { get; set; }

        public int TotalCount { get; set; }
    }

    public sealed class ChangeSetEntry
    {
        public int Id { get; set; }

        public Entity Entity { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }
}
