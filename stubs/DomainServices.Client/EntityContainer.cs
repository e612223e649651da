// Stand-in for the client side of WCF RIA Services: the entity container and its entity sets,
// which hold loaded entities merged by identity and allow only the operations they were made with.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Remove = 4,
        All = Add | Edit | Remove
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> entitySets = new Dictionary<Type, EntitySet>();

        internal IEnumerable<EntitySet> EntitySets
        {
            get { return this.entitySets.Values; }
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            // A type with no registered set throws KeyNotFoundException here, unlike RIA Services,
            // which throws InvalidOperationException.
            return (EntitySet<TEntity>)this.entitySets[typeof(TEntity)];
        }

        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations) where TEntity : Entity
        {
            this.entitySets.Add(typeof(TEntity), new EntitySet<TEntity>(supportedOperations));
        }
    }

    public abstract class EntitySet : IEnumerable
    {
        private readonly Dictionary<object, Entity> byIdentity = new Dictionary<object, Entity>();

        private readonly List<Entity> entities = new List<Entity>();

        internal EntitySet(EntitySetOperations operations)
        {
            this.Operations = operations;
        }

        public EntitySetOperations Operations { get; private set; }

        public int Count
        {
            get { return this.entities.Count; }
        }

        internal IEnumerable<Entity> Entities
        {
            get { return this.entities; }
        }

        /// <summary>
        /// Attaches a loaded entity, or returns the one this set already holds with its identity.
        /// </summary>
        internal Entity Merge(Entity entity)
        {
            Entity existing;
            if (this.byIdentity.TryGetValue(entity.GetIdentity(), out existing))
            {
                return existing;
            }
            entity.EntitySet = this;
            this.byIdentity.Add(entity.GetIdentity(), entity);
            this.entities.Add(entity);
            return entity;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.entities.GetEnumerator();
        }
    }

    public sealed class EntitySet<TEntity> : EntitySet, IEnumerable<TEntity> where TEntity : Entity
    {
        internal EntitySet(EntitySetOperations operations) : base(operations)
        {
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return this.Entities.Cast<TEntity>().GetEnumerator();
        }
    }
}
