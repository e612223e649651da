// Stand-in for the client side of WCF RIA Services: the entity base class that the generated
// client entities derive from. It validates property changes and records whether the entity has
// changes to submit.
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class Entity : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// True once a data member has changed since the entity was loaded or submitted.
        /// </summary>
        public bool HasChanges { get; private set; }

        internal EntitySet EntitySet { get; set; }

        public abstract object GetIdentity();

        internal void AcceptChanges()
        {
            this.HasChanges = false;
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (this.EntitySet != null && (this.EntitySet.Operations & EntitySetOperations.Edit) == 0)
            {
                throw new InvalidOperationException(string.Format("The entity set of {0} does not allow edits ({1}).", this.GetType().Name, propertyName));
            }
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            this.HasChanges = true;
            this.RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs the property's validation attributes on the new value and throws a
        /// ValidationException when one fails; a property that is not editable takes its initial
        /// value only.
        /// </summary>
        protected void ValidateProperty(string propertyName, object value)
        {
            PropertyInfo property = this.GetType().GetProperty(propertyName);
            EditableAttribute editable = property.GetCustomAttribute<EditableAttribute>();
            object current = property.GetValue(this);
            bool hasValue = current != null && !(current.GetType().IsValueType && current.Equals(Activator.CreateInstance(current.GetType())));
            if (editable != null && !editable.AllowEdit && hasValue)
            {
                throw new InvalidOperationException(string.Format("{0}.{1} takes an initial value only.", this.GetType().Name, propertyName));
            }
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = propertyName });
        }
    }
}
