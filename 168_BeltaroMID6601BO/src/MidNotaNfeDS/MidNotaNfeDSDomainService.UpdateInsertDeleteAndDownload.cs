/*
 * Implements the change operations and invoke operations of the NF-e domain service. Every insert,
 * update and delete method first runs the same gate. Unless the instance-wide IsSecure flag is
 * already set, the gate runs the matching automatic authorization attribute itself whenever the
 * current operation is not that method, throws DomainException on refusal, and then sets IsSecure.
 * InsertMidNotaNfe and DeleteMidNotaNfe then hand the entity to ApplyChanges on ObjectContext. The
 * invoke methods read note content from a separate context, test header-based access, and convert
 * payloads between the SerializationManager string form and JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using System.Data.Objects;
using System.ServiceModel;
using System.Web;

using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using Beltaro.Resources.Localization;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Newtonsoft.Json;
using Beltaro.Data;
using LNXFramework = Beltaro.MID6601.BO.Classes;

#region Designed Codes
#pragma warning disable 0618

#pragma warning disable 0612
#endregion

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    public partial class MidNotaNfeDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        #region Insert

        /// <summary>
        /// Entry point for inserting a MidNotaNfe; the RIA Services pipeline evaluates the two
        /// attributes when InsertMidNotaNfe runs as its own operation, which is why the body can
        /// skip its manual check in that case.
        /// </summary>
        [Insert()]
        [MidNotaNfeInsertCustomAuthorization()]
        [MidNotaNfeInsertCustomAuthorizationAuto()]
        public void InsertMidNotaNfe(MidNotaNfe entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                // The manual check runs when the pipeline has not just authorized this method:
                // there is no authorization or service context, no current operation, or a
                // different one. For example, if the current operation is DeleteMidNotaNfe, the
                // names differ and insert permission is checked here. When the name matches,
                // IsSecure stays false.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidNotaNfe"))
                {
                    // Passing this lets the attribute read this service's Headers instead of
                    // falling back to the raw HTTP headers.
                    var responseAuthzAuto = new MidNotaNfeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        // A refusal aborts the insert before ApplyChanges and surfaces the
                        // ErrorMessage of the AuthorizationResult to the caller.
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    // Once set, the flag turns off the gate for every later change method on this
                    // service instance, whatever entity or operation it serves.
                    this.IsSecure = true;
                }
            }
            #endregion

            // Hands the entity to ApplyChanges against this service's ObjectContext with
            // ChangeOperation.Insert; a LinqToEntitiesDomainService saves that context when the
            // change set is persisted, not in this method.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        #endregion

        #region Delete

        /// <summary>
        /// Delete for MidNotaNfe follows the same gate, keyed on the operation name
        /// DeleteMidNotaNfe.
        /// </summary>
        [Delete()]
        [MidNotaNfeDeleteCustomAuthorization()]
        [MidNotaNfeDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaNfe(MidNotaNfe entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                // Example: with a null AuthorizationContext the first test is already true, so
                // delete permission is checked manually whatever the operation name.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidNotaNfe"))
                {
                    var responseAuthzAuto = new MidNotaNfeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
            
            // Same ApplyChanges path as the insert but with ChangeOperation.Delete, so the removal
            // takes effect when the context is saved.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion

        #region Update
        /// <summary>
        /// Update for MidNotaNfeAux runs the gate with the MidNotaNfeAux update attribute; the
        /// entity itself is not read in this body.
        /// </summary>
        [Update()]
        [MidNotaNfeAuxUpdateCustomAuthorization()]
        [MidNotaNfeAuxUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaNfeAux(MidNotaNfeAux entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                // A set IsSecure skips this whole block, so an earlier successful check for any
                // operation on this instance also covers this update.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateMidNotaNfeAux"))
                {
                    var responseAuthzAuto = new MidNotaNfeAuxUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
        }

        #endregion

        #region Insert

        /// <summary>
        /// Insert for MidNotaNfeAux, checked with its own automatic attribute unless the pipeline
        /// has already authorized InsertMidNotaNfeAux.
        /// </summary>
        [Insert()]
        [MidNotaNfeAuxInsertCustomAuthorization()]
        [MidNotaNfeAuxInsertCustomAuthorizationAuto()]
        public void InsertMidNotaNfeAux(MidNotaNfeAux entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidNotaNfeAux"))
                {
                    var responseAuthzAuto = new MidNotaNfeAuxInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
        }

        #endregion

        #region Delete

        /// <summary>
        /// Delete for MidNotaNfeAux; a refusal from its automatic attribute surfaces as a
        /// DomainException carrying the attribute's message.
        /// </summary>
        [Delete()]
        [MidNotaNfeAuxDeleteCustomAuthorization()]
        [MidNotaNfeAuxDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaNfeAux(MidNotaNfeAux entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidNotaNfeAux"))
                {
                    var responseAuthzAuto = new MidNotaNfeAuxDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
        }

        #endregion

        #region Update

        /// <summary>
        /// Update for MidNotaNfeEvento, checked against the MidNotaNfeEvento update permission.
        /// </summary>
        [Update()]
        [MidNotaNfeEventoUpdateCustomAuthorization()]
        [MidNotaNfeEventoUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaNfeEvento(MidNotaNfeEvento entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateMidNotaNfeEvento"))
                {
                    var responseAuthzAuto = new MidNotaNfeEventoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
        }

        #endregion

        #region Insert

        /// <summary>
        /// Insert for MidNotaNfeEvento; the manual check runs only when the current operation name
        /// is not InsertMidNotaNfeEvento.
        /// </summary>
        [Insert()]
        [MidNotaNfeEventoInsertCustomAuthorization()]
        [MidNotaNfeEventoInsertCustomAuthorizationAuto()]
        public void InsertMidNotaNfeEvento(MidNotaNfeEvento entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidNotaNfeEvento"))
                {
                    var responseAuthzAuto = new MidNotaNfeEventoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
        }

        #endregion

        #region Delete

        /// <summary>
        /// Delete for MidNotaNfeEvento, skipped entirely when IsSecure is already true.
        /// </summary>
        [Delete()]
        [MidNotaNfeEventoDeleteCustomAuthorization()]
        [MidNotaNfeEventoDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaNfeEvento(MidNotaNfeEvento entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidNotaNfeEvento"))
                {
                    var responseAuthzAuto = new MidNotaNfeEventoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
        }

        #endregion

        #region Update

        /// <summary>
        /// Update for MidNotaNfeLog, gated by the MidNotaNfeLog update automatic attribute.
        /// </summary>
        [Update()]
        [MidNotaNfeLogUpdateCustomAuthorization()]
        [MidNotaNfeLogUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaNfeLog(MidNotaNfeLog entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateMidNotaNfeLog"))
                {
                    var responseAuthzAuto = new MidNotaNfeLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
        }

        #endregion

        #region Insert

        /// <summary>
        /// Insert for MidNotaNfeLog; the manual check is keyed on the name InsertMidNotaNfeLog.
        /// </summary>
        [Insert()]
        [MidNotaNfeLogInsertCustomAuthorization()]
        [MidNotaNfeLogInsertCustomAuthorizationAuto()]
        public void InsertMidNotaNfeLog(MidNotaNfeLog entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidNotaNfeLog"))
                {
                    var responseAuthzAuto = new MidNotaNfeLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
        }

        #endregion

        #region Delete

        /// <summary>
        /// Delete for MidNotaNfeLog, with the same throw-on-refusal behavior.
        /// </summary>
        [Delete()]
        [MidNotaNfeLogDeleteCustomAuthorization()]
        [MidNotaNfeLogDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaNfeLog(MidNotaNfeLog entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidNotaNfeLog"))
                {
                    var responseAuthzAuto = new MidNotaNfeLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
        }

        #endregion

        #region Update
        
        /// <summary>
        /// Update for MidNotaLote; the plain custom attribute always allows, so a refusal from
        /// these two attributes can come only from the automatic one, which validates with this
        /// service's Headers.
        /// </summary>
        [Update()]
        [MidNotaLoteUpdateCustomAuthorization()]
        [MidNotaLoteUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaLote(MidNotaLote entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateMidNotaLote"))
                {
                    var responseAuthzAuto = new MidNotaLoteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
        }

        #endregion

        #region Insert
        /// <summary>
        /// Insert for MidNotaLote; MidNotaLoteInsertCustomAuthorization always answers Allowed,
        /// leaving the decision to the automatic attribute.
        /// </summary>
        [Insert()]
        [MidNotaLoteInsertCustomAuthorization()]
        [MidNotaLoteInsertCustomAuthorizationAuto()]
        public void InsertMidNotaLote(MidNotaLote entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidNotaLote"))
                {
                    var responseAuthzAuto = new MidNotaLoteInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
        }

        #endregion

        #region Delete
        /// <summary>
        /// Delete for MidNotaLote, gated the same way under the name DeleteMidNotaLote.
        /// </summary>
        [Delete()]
        [MidNotaLoteDeleteCustomAuthorization()]
        [MidNotaLoteDeleteCustomAuthorizationAuto()]
        public void DeleteMidNotaLote(MidNotaLote entity)
        {
            #region Authorization
            // Verifica se é alguma operação específica, à qual já tenha sido efetuado o checking
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidNotaLote"))
                {
                    var responseAuthzAuto = new MidNotaLoteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (responseAuthzAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(responseAuthzAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            #endregion
        }

        #endregion
        
        #region Invoke

        /// <summary>
        /// Returns the stored XML payloads of one note plus the XML of each of its events.
        /// HasSideEffects = true makes RIA Services clients call it as a POST invoke rather than a
        /// cacheable GET.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public MIDNOTAAUX DownloadDadosNota(int idNota, DateTime? DataHoraCancelamento)
        {
            try
            {
                var retorno = new MIDNOTAAUX();
                // Uses its own ExtendedMID6601 context rather than this service's ObjectContext;
                // the using block disposes it once the result is returned.
                using (var context = new MID6601.EDM.ExtendedMID6601())
                {
                    // AsNoTracking keeps the read out of change tracking. If no note has this
                    // ID_NOTA, FirstOrDefault yields null, the property reads below throw, and the
                    // outer catch rethrows that error as a DomainException with the same message.
                    var nota = context.MID_NOTA_NFE.Where(o => o.ID_NOTA == idNota).AsNoTracking().FirstOrDefault();

                    // The event list is read while the context is still open, giving one
                    // XML_EVENTO_DISTRIBUICAO string per event in the order the collection yields
                    // them.
                    retorno = new MIDNOTAAUX
                    {
                        XmlDistribuicao = nota.XML_DISTRIBUICAO,
                        XmlRecebido = nota.XML_RECEBIDO,
                        ArquivoRecebido = nota.ARQUIVO_RECEBIDO,
                        XmlEventoDistribuicao = nota.MNOTA_NFE_EVENTO_LISTA.Select(e => e.XML_EVENTO_DISTRIBUICAO).ToList(),
                    };

                    // The S3 step is best effort: any failure is logged and swallowed, so the
                    // caller still gets the XmlDistribuicao read from the database.
                    try
                    {
                        LNXFramework.TcsParametrosRules pr = new LNXFramework.TcsParametrosRules();
                        // When the parameters say the S3 repository is in use, DownloadNota
                        // receives the database value and XML_EXPORT_PATH, and its returned text
                        // replaces XmlDistribuicao.
                        if (pr.UsaS3Repository())
                        {
                            LNXFramework.IntegracaoS3Repository repositoryClient = new LNXFramework.IntegracaoS3Repository();
                            retorno.XmlDistribuicao = repositoryClient.DownloadNota(retorno.XmlDistribuicao, nota.XML_EXPORT_PATH);
                        }
                    }
                    catch (Exception ex)
                    {
                        LNXFramework.Util.GravaLog("Portal_MidNotaNfe_DownloadDadosNota", "Ocorreu um erro ao tentar se comunicar com o repositório S3." + ex.ToString());
                    }
                    
                    return retorno;
                }
                
            }
            catch(Exception ex)
            {
                // Only the message reaches the client; the stack trace and inner exception of the
                // original error are dropped.
                throw new DomainException(ex.Message);
            }
        }
        
        /// <summary>
        /// Reports whether the caller may query the service named by ServiceWeb, answering true or
        /// false instead of throwing.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public bool VerificaAcessoUsuario(string ServiceWeb)
        {
            try
            {
                var headers = new Dictionary<string, string>();
                // Only five identity headers are copied. They are matched case-insensitively
                // through ToUpper but stored under their original spelling; for example, a header
                // named currentUser is forwarded as currentUser.
                foreach (var pair in Beltaro.Tools.ServiceHelper.GetHttpHeaders())
                {
                    if( (pair.Key.ToUpper() == "CURRENTUSER")
                        || (pair.Key.ToUpper() == "CURRENTCOMPANY")
                        || (pair.Key.ToUpper() == "AUTHORIZATIONTOKEN")
                        || (pair.Key.ToUpper() == "ACCESSGROUP")
                        || (pair.Key.ToUpper() == "APPLICATION")
                    )
                    {
                        headers.Add(pair.Key, pair.Value);
                    }
                }
                // True is returned whenever this call completes; any exception in the try block,
                // whether from reading headers or from validation, yields false.
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, ServiceWeb, headers, false);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Rebuilds a DadosEventoAux from SerializationManager's string form and re-emits it as
        /// JSON through Json.NET, so the JSON shape follows that type's public members.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public string ConvertDadosEventoToJson(string serializedDadosEvento)
        {
            var dadosEvento = SerializationManager<DadosEventoAux>.StringToObject(serializedDadosEvento);
            return JsonConvert.SerializeObject(dadosEvento);
        }

        /// <summary>
        /// Same conversion for DadosInutilizaAux payloads.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public string ConvertDadosInutilizaToJson(string serializedDadosInutiliza)
        {
            var dadosEvento = SerializationManager<DadosInutilizaAux>.StringToObject(serializedDadosInutiliza);
            return JsonConvert.SerializeObject(dadosEvento);
        }

        /// <summary>
        /// Reverse direction: parses JSON into RetornoPadraoAux2 and returns SerializationManager's
        /// string form; under Json.NET's default settings, JSON members with no matching property
        /// are ignored.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public string ConvertJsonToRetornoPadrao(string json)
        {
            RetornoPadraoAux2 retorno = JsonConvert.DeserializeObject<RetornoPadraoAux2>(json);
            var serializedCpfPadrao = SerializationManager<RetornoPadraoAux2>.ObjectToString(retorno);
            return serializedCpfPadrao;
        }

        /// <summary>
        /// A string-to-string dictionary in SerializationManager form becomes a flat JSON object
        /// with one member per key.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public string ConvertDictionaryToJson(string serializedDic)
        {
            var dic = SerializationManager<Dictionary<string, string>>.StringToObject(serializedDic);
            return JsonConvert.SerializeObject(dic);
        }
        #endregion

        #region embedded
        /// <summary>
        /// Result shape of DownloadDadosNota; the three strings come from the MID_NOTA_NFE columns
        /// unless the S3 step replaces XmlDistribuicao.
        /// </summary>
        public class MIDNOTAAUX
        {
            public string XmlDistribuicao { get; set; }
            public string XmlRecebido { get; set; }
            public string ArquivoRecebido { get; set; }
            public List<string> XmlEventoDistribuicao { get; set; }
        } 
        #endregion
    }

}
