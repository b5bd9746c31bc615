// Stands in for WCF RIA Services (System.ServiceModel.DomainServices.Server): the base of the domain
// services, running their queries, invoke operations and change sets in process.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Threading;

namespace System.ServiceModel.DomainServices.Server
{
    public abstract class DomainService : IDisposable
    {
        private static readonly MethodInfo countMethod = typeof(DomainService).GetMethod(nameof(Count), BindingFlags.NonPublic | BindingFlags.Instance);

        protected DomainServiceContext ServiceContext { get; private set; }

        /// <summary>Optional template the context of every authorization check takes its services from (else the ServiceContext).</summary>
        protected AuthorizationContext AuthorizationContext { get; set; }

        /// <summary>The change set being submitted.</summary>
        protected ChangeSet ChangeSet { get; private set; }

        public virtual void Initialize(DomainServiceContext context)
        {
            ServiceContext = context ?? throw new ArgumentNullException(nameof(context));
        }

        /// <summary>Runs a query operation after its authorization; the total count is -1 unless asked for.</summary>
        public virtual IEnumerable Query(QueryDescription queryDescription, out IEnumerable<ValidationResult> validationErrors, out int totalCount)
        {
            totalCount = -1;
            object result = Run(queryDescription.Method, null, queryDescription.ParameterValues, out validationErrors);
            if (result == null && validationErrors != null) return null;
            IEnumerable items = result as IEnumerable ?? (result == null ? new object[0] : new[] { result });
            List<object> list = items.Cast<object>().ToList();
            if (queryDescription.IncludeTotalCount)
                totalCount = result is IQueryable query
                    ? (int)countMethod.MakeGenericMethod(query.ElementType).Invoke(this, new object[] { query })
                    : list.Count;
            return list;
        }

        /// <summary>Runs an invoke operation after its authorization.</summary>
        public virtual object Invoke(InvokeDescription invokeDescription, out IEnumerable<ValidationResult> validationErrors)
        {
            return Run(invokeDescription.Method, null, invokeDescription.ParameterValues, out validationErrors);
        }

        /// <summary>
        /// Authorizes, validates and executes every entry (calling the service's Insert, Update or
        /// Delete method for it), then persists; false as soon as a step leaves errors.
        /// </summary>
        public virtual bool Submit(ChangeSet changeSet)
        {
            ChangeSet = changeSet ?? throw new ArgumentNullException(nameof(changeSet));
            SetEntityAssociations();
            AuthorizeChangeSet();
            return ValidateChangeSet() && ExecuteChangeSet() && PersistChangeSet() && !changeSet.HasError;
        }

        /// <summary>Checks the authorization attributes of the service and of the operation for the caller.</summary>
        public AuthorizationResult IsAuthorized(DomainOperationEntry domainOperationEntry, object entity)
        {
            AuthorizationContext context = new AuthorizationContext(entity, domainOperationEntry.Name, domainOperationEntry.Operation.ToString(),
                AuthorizationContext ?? new AuthorizationContext((IServiceProvider)ServiceContext));
            IPrincipal principal = ServiceContext != null ? ServiceContext.User : Thread.CurrentPrincipal;
            foreach (AuthorizationAttribute attribute in domainOperationEntry.AuthorizationAttributes)
            {
                AuthorizationResult result = attribute.Authorize(principal, context);
                if (result != AuthorizationResult.Allowed) return result;
            }
            return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Sets each entry's association members from the entries its Associations name by index, as the
        /// client's change set links them (a composition's list gets the child entities, a reference the one).
        /// </summary>
        private void SetEntityAssociations()
        {
            foreach (ChangeSetEntry entry in ChangeSet.ChangeSetEntries.Where(e => e.Associations != null))
            {
                foreach (KeyValuePair<string, int[]> association in entry.Associations)
                {
                    System.Reflection.PropertyInfo property = entry.Entity.GetType().GetProperty(association.Key);
                    if (property == null || !property.CanWrite) continue;
                    List<object> targets = association.Value.Select(i => ChangeSet.ChangeSetEntries.First(e => e.Id == i).Entity).ToList();
                    Type itemType = property.PropertyType != typeof(string) && property.PropertyType.IsGenericType
                        && typeof(IEnumerable).IsAssignableFrom(property.PropertyType) ? property.PropertyType.GetGenericArguments()[0] : null;
                    if (itemType == null)
                    {
                        if (targets.Count > 0) property.SetValue(entry.Entity, targets[0], null);
                        continue;
                    }
                    IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                    foreach (object target in targets) list.Add(target);
                    property.SetValue(entry.Entity, list, null);
                }
            }
        }

        protected virtual void AuthorizeChangeSet()
        {
            foreach (ChangeSetEntry entry in ChangeSet.ChangeSetEntries)
            {
                DomainOperationEntry operation = SubmitMethod(entry);
                if (operation != null) Authorize(operation, entry.Entity);
            }
        }

        /// <summary>Validates the entities inserted or updated against their data annotations.</summary>
        protected virtual bool ValidateChangeSet()
        {
            foreach (ChangeSetEntry entry in ChangeSet.ChangeSetEntries)
            {
                if (entry.Operation != DomainOperation.Insert && entry.Operation != DomainOperation.Update) continue;
                List<ValidationResult> results = new List<ValidationResult>();
                if (!Validator.TryValidateObject(entry.Entity, new ValidationContext(entry.Entity, ServiceContext, null), results, true))
                    entry.ValidationErrors = results.Select(r => new ValidationResultInfo(r.ErrorMessage, r.MemberNames)).ToList();
            }
            return !ChangeSet.HasError;
        }

        protected virtual bool ExecuteChangeSet()
        {
            foreach (ChangeSetEntry entry in ChangeSet.ChangeSetEntries)
            {
                DomainOperationEntry operation = SubmitMethod(entry);
                if (operation == null) continue;
                IEnumerable<ValidationResult> errors;
                Run(operation, entry.Entity, new[] { entry.Entity }, out errors, false);
                if (errors != null)
                    entry.ValidationErrors = errors.Select(r => new ValidationResultInfo(r.ErrorMessage, r.MemberNames)).ToList();
            }
            return !ChangeSet.HasError;
        }

        protected virtual bool PersistChangeSet()
        {
            return true;
        }

        protected virtual int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }

        private DomainOperationEntry SubmitMethod(ChangeSetEntry entry)
        {
            if (entry.Operation != DomainOperation.Insert && entry.Operation != DomainOperation.Update && entry.Operation != DomainOperation.Delete)
                return null;
            return DomainServiceDescription.GetDescription(GetType()).GetSubmitMethod(entry.Entity.GetType(), entry.Operation)
                ?? throw new InvalidOperationException(GetType().Name + " has no " + entry.Operation + " method for " + entry.Entity.GetType().Name + ".");
        }

        private void Authorize(DomainOperationEntry operation, object entity)
        {
            AuthorizationResult result = IsAuthorized(operation, entity);
            if (result != AuthorizationResult.Allowed) throw new UnauthorizedAccessException(result.ErrorMessage);
        }

        /// <summary>Runs one operation, the service context naming it; a ValidationException it throws becomes its errors.</summary>
        private object Run(DomainOperationEntry operation, object entity, object[] parameters, out IEnumerable<ValidationResult> validationErrors, bool authorize = true)
        {
            if (authorize) Authorize(operation, entity);
            if (ServiceContext != null) ServiceContext.Operation = operation;
            validationErrors = null;
            try
            {
                return operation.Invoke(this, parameters);
            }
            catch (ValidationException ex)
            {
                validationErrors = new[] { ex.ValidationResult };
                return null;
            }
        }
    }
}
