/*
 * Saves stock and price articles sent as JSON, first swapping in entities returned by earlier
 * queued changes when a view map links them, and exposes endpoints that submit or cancel a queued
 * transaction by its ID. Submitting gathers each component's returned objects into a dictionary
 * keyed by component name, while cancelling only drops the transaction's cache.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.MobHelper;
using Beltaro.MobService.Model;
using Beltaro.MobService.Service;
using Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco;
using Beltaro.LinqExtensions;
using log4net;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Controllers {
    /// <summary>
    /// Classe que representa um API Controller no padrao Breeze
    /// </summary>
    [CustomAuthorizeFilter]
    [RoutePrefix("NorleBexConsultaStkPrecoArtigoStkPreco")]
    [BreezeController]
    public partial class NorleBexConsultaStkPrecoArtigoStkPrecoController : ApiController {

        /// <summary>Instância de log</summary>
        public static ILog Log = LogManager.GetLogger(typeof(NorleBexConsultaStkPrecoArtigoStkPrecoController));

        public List<ArtigoStkPreco.ArtigoStkPreco> SaveArtigoStkPreco__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes) {
            // The "as" cast gives null, not an exception, if the JSON does not produce a list of
            // articles.
            var snapshot = SerializationManager<List<ArtigoStkPreco.ArtigoStkPreco>>.JsonToObject(jsonString) as List<ArtigoStkPreco.ArtigoStkPreco>;
            // Replacement is skipped when there is no view map or no tracked changes, so the
            // snapshot is saved as sent.
            if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0) {
                var viewMap = ViewMapHelper.Parse(viewMapInfo);
                // Only the first tracker whose component matches the parent view supplies the
                // replacement objects; any further matches are ignored.
                if (changes.Any(c => c.ComponentName == viewMap.ParentUIView)) snapshot = viewMap.ReplaceEntities<ArtigoStkPreco.ArtigoStkPreco>(snapshot, changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
            }

            return SaveArtigoStkPreco(snapshot);
        }

        /// <summary>
        /// Submit changes of created QueueTransaction
        /// </summary>
        /// <param name="transactionID"></param>
        /// <returns></returns>
        [Route("SubmitAllChanges"), HttpGet]
        public Dictionary<string, List<object>> SubmitAllChanges(Guid transactionID) {
            //localiza QueueTransaction pelo ID - para cada chave - realiza submit do cache - retorna ChangeTracker
            var tempTransaction = QueueTransaction.GetTransaction(transactionID);
            // An unknown ID makes the call fail instead of returning an empty dictionary.
            if (tempTransaction.IsNull()) throw new ArgumentOutOfRangeException(String.Format("Não foi possível localizar o objeto 'QueueTransaction', para ID={0}", transactionID));          
            Dictionary<string, List<object>> returnTracker = new Dictionary<string, List<object>>();

            var result = tempTransaction.SubmitTansaction();
            foreach (var changeTracker in result) {
                // Dictionary.Add throws if two trackers share a component name, so each component
                // must appear once in the submit result.
                returnTracker.Add(changeTracker.ComponentName,changeTracker.ListReturnedObjects);
            }
            return returnTracker;
        }
        /// <summary>
        /// CancelAllChanges of created QueueTransaction
        /// </summary>
        /// <param name="transactionID"></param>
        /// <returns></returns>
        [Route("CancelAllChanges"), HttpGet]
        public void CancelAllChanges(Guid transactionID) {
            //localiza QueueTransaction pelo ID - para cada chave - realiza remoção do cache
            var tempTransaction = QueueTransaction.GetTransaction(transactionID);
            // Unlike SubmitAllChanges, an unknown ID is ignored silently, so cancelling twice does
            // not fail.
            if (!tempTransaction.IsNull()) {
                tempTransaction.DeleteCache();
                return;
            }
           
        }
    }
}
