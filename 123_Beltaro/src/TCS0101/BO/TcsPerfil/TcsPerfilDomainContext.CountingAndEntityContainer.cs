/*
 * Client-side proxy methods that call named server operations through the DomainContext invoke
 * machinery, plus the entity container that decides which entity types this context tracks and how
 * each may be changed. Each operation method packs its arguments into a name-keyed dictionary,
 * validates them with ValidateMethod, then starts an asynchronous invoke whose result arrives
 * later on the returned operation object. Each callback overload has a twin without a callback
 * that passes null for the callback and user state, so callers read the result from the returned
 * operation instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

// Implementation of the TcsPerfilDomainContext DomainContext partial class
namespace Beltaro.TCS0101.BO.TcsPerfil
{
    // Methods
    public sealed partial class TcsPerfilDomainContext : DomainContext
    {
        /// <summary>
        /// Asks the server for an integer count matching the serialized search text. The callback
        /// runs when the asynchronous call finishes, and userState is handed back on the operation.
        /// The dictionary key must match the server method's parameter name, because the invoke is
        /// resolved by name.
        /// </summary>
        public InvokeOperation<int> GetTcsPerfilTransacaoFiltroCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> dictionary1 = new Dictionary<string, object>(1);
            dictionary1.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before the invoke, so a parameter that fails validation throws here
            // and no request is started.
            this.ValidateMethod("GetTcsPerfilTransacaoFiltroCounting", dictionary1);
            // The true argument marks the operation as having side effects.
            return this.InvokeOperation<int>("GetTcsPerfilTransacaoFiltroCounting", typeof(int), dictionary1, true, callback, userState);
        }
        public InvokeOperation<int> GetTcsPerfilTransacaoFiltroCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> dictionary1 = new Dictionary<string, object>(1);
            dictionary1.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilTransacaoFiltroCounting", dictionary1);
            // The non-generic InvokeOperation call is given typeof(int) as the return type, so its
            // result is cast back to the typed InvokeOperation<int>.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsPerfilTransacaoFiltroCounting", typeof(int), dictionary1, true, null, null)));
        }
        /// <summary>
        /// Works like the filter count above but invokes a different named server operation with
        /// the same single search-text parameter.
        /// </summary>
        public InvokeOperation<int> GetTcsUsuarioPerfilCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> dictionary1 = new Dictionary<string, object>(1);
            dictionary1.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioPerfilCounting", dictionary1);
            return this.InvokeOperation<int>("GetTcsUsuarioPerfilCounting", typeof(int), dictionary1, true, callback, userState);
        }
        public InvokeOperation<int> GetTcsUsuarioPerfilCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> dictionary1 = new Dictionary<string, object>(1);
            dictionary1.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioPerfilCounting", dictionary1);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsUsuarioPerfilCounting", typeof(int), dictionary1, true, null, null)));
        }
        /// <summary>
        /// Has no return value, so typeof(void) is passed and the non-generic InvokeOperation is
        /// returned, which carries only completion and error state.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> dictionary1 = new Dictionary<string, object>(1);
            dictionary1.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", dictionary1);
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), dictionary1, true, callback, userState);
        }
        public InvokeOperation RemoveEntitySearchId(Guid entitySearchId)
        {
            Dictionary<string, object> dictionary1 = new Dictionary<string, object>(1);
            dictionary1.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", dictionary1);
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), dictionary1, true, null, null);
        }

        /// <summary>
        /// The DomainContext base calls this to build the container that holds every entity set for
        /// this context.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new TcsPerfilDomainContextEntityContainer();
        }

        #region Nested type: TcsPerfilDomainContextEntityContainer

        internal sealed class TcsPerfilDomainContextEntityContainer : EntityContainer
        {
            public TcsPerfilDomainContextEntityContainer()
            {
                // Lookup sets use EntitySetOperations.None, so their entities can be loaded but
                // not added, edited or removed on the client.
                this.CreateEntitySet<LookUpTcsObjeto>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsPerfilRegraColuna>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsPerfilRegraModulo>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsPerfilRegraTransacao>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsUsuario>(EntitySetOperations.None);
                // Sets created with EntitySetOperations.All allow add, edit and remove, and those
                // changes can be submitted back to the server.
                this.CreateEntitySet<TcsFiltroExpressaoView>(EntitySetOperations.All);
                this.CreateEntitySet<TcsPerfil>(EntitySetOperations.All);
                this.CreateEntitySet<TcsPerfilRegraColuna>(EntitySetOperations.All);
                this.CreateEntitySet<TcsPerfilRegraModulo>(EntitySetOperations.All);
                this.CreateEntitySet<TcsPerfilRegraTransacao>(EntitySetOperations.All);
                this.CreateEntitySet<TcsPerfilTransacaoFiltro>(EntitySetOperations.All);
                this.CreateEntitySet<TcsUsuarioPerfil>(EntitySetOperations.All);
            }
        }

        #endregion
    }
}
