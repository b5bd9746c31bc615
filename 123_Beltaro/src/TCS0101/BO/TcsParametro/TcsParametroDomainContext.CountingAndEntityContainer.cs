namespace Beltaro.TCS0101.BO.TcsParametro
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// ProcessorOverviewTcsParametroDomainService
    /// </summary>
    [DomainIdentifier("ProcessorOverviewTcsParametroDomainService")]
    public sealed partial class TcsParametroDomainContext : DomainContext
    {
        #region Invoke Operations
        /// <summary>
        /// Invokes the GetTcsParametroTabelaSelecaoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value to use when invoking the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed.  If null, the
        /// operation will still be performed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance.</returns>
        /// <exception cref="System.InvalidOperationException">If validation is enabled, thrown if a
        /// parameter valiation error occurs.</exception>
        [SuppressMessage("Microsoft.MSInternal", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "Unclear why this was flagged, but needs investigation.")]
        public InvokeOperation<int> GetTcsParametroTabelaSelecaoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // The dictionary key must match the service parameter name exactly, because
            // ValidateMethod and the invocation resolve parameters by name. Renaming only the C#
            // argument is harmless, but changing this string breaks the call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before anything is sent, so a parameter validation error throws
            // InvalidOperationException synchronously. No operation is created and the callback is
            // never invoked.
            this.ValidateMethod("GetTcsParametroTabelaSelecaoCounting", parameters);
#pragma warning disable 618
            // hasSideEffects is true even though this operation only counts matches. In WCF RIA
            // Services that makes the call go out as a POST, so the serialized search travels in
            // the request body rather than in a URL query string. A long search string therefore
            // has no URL length limit to hit. Setting it to false would change the HTTP verb the
            // service must accept.
            return base.InvokeOperation<int>("GetTcsParametroTabelaSelecaoCounting", typeof(int), parameters, /* hasSideEffects: */ true, callback, userState);
#pragma warning restore 618
        }

        /// <summary>
        /// Invokes the GetTcsParametroTabelaSelecaoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value to use when invoking the operation.</param>
        /// <returns>An operation instance.</returns>
        /// <exception cref="System.InvalidOperationException">If validation is enabled, thrown if a
        /// parameter valiation error occurs.</exception>
        [SuppressMessage("Microsoft.MSInternal", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "Unclear why this was flagged, but needs investigation.")]
        public InvokeOperation<int> GetTcsParametroTabelaSelecaoCounting(string serializedEntitySearch)
        {
            // This has the same parameter shape as the callback overload, and the key has to stay
            // identical in both so that they reach the same service method.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroTabelaSelecaoCounting", parameters);
#pragma warning disable 612,618
            // The overload without a callback passes null for both callback and state. The call is
            // still sent, and the caller must watch the returned operation's Completed event or
            // its Value. The obsolete base method returns a plain InvokeOperation, which is why it
            // is cast to the generic type.
            return (InvokeOperation<int>)base.InvokeOperation("GetTcsParametroTabelaSelecaoCounting", typeof(int), parameters, /* hasSideEffects: */ true, /* callback */ null, /* state */ null);
#pragma warning restore 612,618
        }

        /// <summary>
        /// Invokes the GetTcsParametroTabelaSelecaoPCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value to use when invoking the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed.  If null, the
        /// operation will still be performed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance.</returns>
        /// <exception cref="System.InvalidOperationException">If validation is enabled, thrown if a
        /// parameter valiation error occurs.</exception>
        [SuppressMessage("Microsoft.MSInternal", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "Unclear why this was flagged, but needs investigation.")]
        public InvokeOperation<int> GetTcsParametroTabelaSelecaoPCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroTabelaSelecaoPCounting", parameters);
#pragma warning disable 618
            // The same POST-by-side-effect rule applies to the selection-P count. The result type
            // is int, so the Value stays 0 until the operation completes without an error.
            return base.InvokeOperation<int>("GetTcsParametroTabelaSelecaoPCounting", typeof(int), parameters, /* hasSideEffects: */ true, callback, userState);
#pragma warning restore 618
        }

        /// <summary>
        /// Invokes the GetTcsParametroTabelaSelecaoPCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value to use when invoking the operation.</param>
        /// <returns>An operation instance.</returns>
        /// <exception cref="System.InvalidOperationException">If validation is enabled, thrown if a
        /// parameter valiation error occurs.</exception>
        [SuppressMessage("Microsoft.MSInternal", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "Unclear why this was flagged, but needs investigation.")]
        public InvokeOperation<int> GetTcsParametroTabelaSelecaoPCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroTabelaSelecaoPCounting", parameters);
#pragma warning disable 612,618
            return (InvokeOperation<int>)base.InvokeOperation("GetTcsParametroTabelaSelecaoPCounting", typeof(int), parameters, /* hasSideEffects: */ true, /* callback */ null, /* state */ null);
#pragma warning restore 612,618
        }

        /// <summary>
        /// Invokes the GetTcsParametroValorCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value to use when invoking the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed.  If null, the
        /// operation will still be performed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance.</returns>
        /// <exception cref="System.InvalidOperationException">If validation is enabled, thrown if a
        /// parameter valiation error occurs.</exception>
        [SuppressMessage("Microsoft.MSInternal", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "Unclear why this was flagged, but needs investigation.")]
        public InvokeOperation<int> GetTcsParametroValorCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroValorCounting", parameters);
#pragma warning disable 618
            // The value count takes the same serialized search. The string is passed through
            // unchanged, so an empty or null search is left to ValidateMethod and the service to
            // accept or reject.
            return base.InvokeOperation<int>("GetTcsParametroValorCounting", typeof(int), parameters, /* hasSideEffects: */ true, callback, userState);
#pragma warning restore 618
        }

        /// <summary>
        /// Invokes the GetTcsParametroValorCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value to use when invoking the operation.</param>
        /// <returns>An operation instance.</returns>
        /// <exception cref="System.InvalidOperationException">If validation is enabled, thrown if a
        /// parameter valiation error occurs.</exception>
        [SuppressMessage("Microsoft.MSInternal", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "Unclear why this was flagged, but needs investigation.")]
        public InvokeOperation<int> GetTcsParametroValorCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroValorCounting", parameters);
#pragma warning disable 612,618
            return (InvokeOperation<int>)base.InvokeOperation("GetTcsParametroValorCounting", typeof(int), parameters, /* hasSideEffects: */ true, /* callback */ null, /* state */ null);
#pragma warning restore 612,618
        }

        /// <summary>
        /// Invokes the GetTcsParametroValorVariacaoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value to use when invoking the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed.  If null, the
        /// operation will still be performed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance.</returns>
        /// <exception cref="System.InvalidOperationException">If validation is enabled, thrown if a
        /// parameter valiation error occurs.</exception>
        [SuppressMessage("Microsoft.MSInternal", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "Unclear why this was flagged, but needs investigation.")]
        public InvokeOperation<int> GetTcsParametroValorVariacaoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroValorVariacaoCounting", parameters);
#pragma warning disable 618
            // The value-variation count follows the same pattern. hasSideEffects is true, so the
            // client does not treat the call as a cacheable read.
            return base.InvokeOperation<int>("GetTcsParametroValorVariacaoCounting", typeof(int), parameters, /* hasSideEffects: */ true, callback, userState);
#pragma warning restore 618
        }

        /// <summary>
        /// Invokes the GetTcsParametroValorVariacaoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The serializedEntitySearch value to use when invoking the operation.</param>
        /// <returns>An operation instance.</returns>
        /// <exception cref="System.InvalidOperationException">If validation is enabled, thrown if a
        /// parameter valiation error occurs.</exception>
        [SuppressMessage("Microsoft.MSInternal", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "Unclear why this was flagged, but needs investigation.")]
        public InvokeOperation<int> GetTcsParametroValorVariacaoCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroValorVariacaoCounting", parameters);
#pragma warning disable 612,618
            return (InvokeOperation<int>)base.InvokeOperation("GetTcsParametroValorVariacaoCounting", typeof(int), parameters, /* hasSideEffects: */ true, /* callback */ null, /* state */ null);
#pragma warning restore 612,618
        }

        /// <summary>
        /// Invokes the RemoveEntitySearchId operation.
        /// </summary>
        /// <param name="entitySearchId">The entitySearchId value to use when invoking the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed.  If null, the
        /// operation will still be performed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance.</returns>
        /// <exception cref="System.InvalidOperationException">If validation is enabled, thrown if a
        /// parameter valiation error occurs.</exception>
        [SuppressMessage("Microsoft.MSInternal", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "Unclear why this was flagged, but needs investigation.")]
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            // The Guid is boxed into the dictionary. Guid.Empty is a valid value for the type and
            // is not filtered here, so the service decides what an empty identifier removes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
#pragma warning disable 618
            // typeof(void) marks an operation with no return value, and the result is the
            // non-generic InvokeOperation. hasSideEffects is true here because the call deletes
            // server-side state.
            return base.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, /* hasSideEffects: */ true, callback, userState);
#pragma warning restore 618
        }

        /// <summary>
        /// Invokes the RemoveEntitySearchId operation.
        /// </summary>
        /// <param name="entitySearchId">The entitySearchId value to use when invoking the operation.</param>
        /// <returns>An operation instance.</returns>
        /// <exception cref="System.InvalidOperationException">If validation is enabled, thrown if a
        /// parameter valiation error occurs.</exception>
        [SuppressMessage("Microsoft.MSInternal", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "Unclear why this was flagged, but needs investigation.")]
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
#pragma warning disable 612,618
            // The caller must check HasError on the returned operation. With no callback, a
            // failure surfaces only through the operation object.
            return (InvokeOperation)base.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, /* hasSideEffects: */ true, /* callback */ null, /* state */ null);
#pragma warning restore 612,618
        }
        #endregion

        /// <summary>
        /// Creates a new <see cref="TcsParametroDomainContextEntityContainer"/> instance.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> representing the entity sets exposed by this <see cref="DomainContext"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // A fresh container is created for each context, so every TcsParametroDomainContext
            // instance keeps its own entity sets and change tracking. Entities are not shared
            // between contexts.
            return new TcsParametroDomainContextEntityContainer();
        }

        /// <summary>
        /// Represents the container of entity sets exposed by this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed partial class TcsParametroDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TcsParametroDomainContextEntityContainer"/> class.
            /// </summary>
            public TcsParametroDomainContextEntityContainer()
            {
                // Lookup sets are created with EntitySetOperations.None, so they are read-only on
                // the client: adding, editing or removing one of these entities throws, and they
                // never enter a change set. Widening these flags lets the client queue changes the
                // service must then be able to accept.
                this.CreateEntitySet<LookUpTcsParametroGrupo>(EntitySetOperations.None);
                this.CreateEntitySet<LookupTcsTabelaAutorizacao>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsTabelaAutorizacaoB>(EntitySetOperations.None);
                // The editable sets allow Add, Edit and Remove, so changes to them are tracked and
                // sent in SubmitChanges. Removing a flag here makes that kind of local change
                // throw instead of being queued.
                this.CreateEntitySet<ParametroValor>(
                    EntitySetOperations.Add | 
                    EntitySetOperations.Edit | 
                    EntitySetOperations.Remove);
                this.CreateEntitySet<TcsParametro>(
                    EntitySetOperations.Add | 
                    EntitySetOperations.Edit | 
                    EntitySetOperations.Remove);
                this.CreateEntitySet<TcsParametroChaveSelecao>(
                    EntitySetOperations.Add | 
                    EntitySetOperations.Edit | 
                    EntitySetOperations.Remove);
                this.CreateEntitySet<TcsParametroChaveSelecaoP>(
                    EntitySetOperations.Add | 
                    EntitySetOperations.Edit | 
                    EntitySetOperations.Remove);
                this.CreateEntitySet<TcsParametroTabelaSelecao>(
                    EntitySetOperations.Add | 
                    EntitySetOperations.Edit | 
                    EntitySetOperations.Remove);
                this.CreateEntitySet<TcsParametroTabelaSelecaoP>(
                    EntitySetOperations.Add | 
                    EntitySetOperations.Edit | 
                    EntitySetOperations.Remove);
                this.CreateEntitySet<TcsParametroValor>(
                    EntitySetOperations.Add | 
                    EntitySetOperations.Edit | 
                    EntitySetOperations.Remove);
                this.CreateEntitySet<TcsParametroValorVariacao>(
                    EntitySetOperations.Add | 
                    EntitySetOperations.Edit | 
                    EntitySetOperations.Remove);
            }
        }
    }
}
