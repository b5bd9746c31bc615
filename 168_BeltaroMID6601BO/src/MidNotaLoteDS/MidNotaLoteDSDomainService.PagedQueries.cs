/*
 * Serves filtered, paged read queries over nota lote data and its movement and email records. Each
 * secured method checks the shared IsSecure flag and, only when it is still false and the current
 * operation is not one of the method's own entry points, runs its Auto authorization attribute by
 * hand, throwing DomainException on refusal and otherwise setting the flag. The Json methods
 * delegate to their paged twins. The paged methods rewrite the serialized filter, query a child
 * domain service that shares this instance's EDM, Headers and IsSecure, then order, project and
 * page the result. The Aux query compiles the filter into an Entity SQL predicate with parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;

namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public partial class MidNotaLoteDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        [MidNotaLoteAuxQueryCustomAuthorization()]
        [MidNotaLoteAuxQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<MidNotaLoteAux> GetMidNotaLoteAuxByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
            
            // IsSecure is per-instance state: once true, later calls on this instance skip the
            // check, and child services inherit it.
            if (!IsSecure)
            {
                // Wrapping both the list and the operation name in commas makes only whole names
                // match. For example, ",GetMidNotaLoteAuxByEntitySearchNoAssociations," is found,
                // but a name that is only a prefix of a listed name is not. The manual check runs
                // when there is no authorization or service context, or when another operation
                // called this method.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetMidNotaLoteAuxByEntitySearchNoAssociations,GetJsonMidNotaLoteAuxByEntitySearchNoAssociations,".Contains(","+ this.ServiceContext.Operation.Name + ",")))
                {
                    // The Auto attribute is instantiated and asked to authorize this service
                    // directly, because the method's declared attributes are not applied on this
                    // path.
                    System.ComponentModel.DataAnnotations.AuthorizationResult acResult = new MidNotaLoteAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (acResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A refusal stops the query before any filter is parsed or any data is
                        // touched.
                        throw new DomainException(acResult.ErrorMessage);
                    }
                    // Marking the instance secure means nested calls, and child services created
                    // later, do not authorize again.
                    IsSecure = true;
                }
    
            }
            
            // A null or empty serialized string becomes an empty search list, which adds no
            // conditions.
            var entitySearchT = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>> .StringToObject(serializedEntitySearch);
            string filterString = string.Empty;
    
            // Cria lista de parâmetros da expressão (evita injection).
            List<System.Data.Objects.ObjectParameter> filterParamList = new List<System.Data.Objects.ObjectParameter>();
    
            // Compila expressão em uma filtro do tipo string (para uso no .Where) e a lista de parâmetros.
            var entitySearchReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchT, typeof(MidNotaLoteAux), true);
            // filterString and filterParamList are filled in place, so values travel as
            // ObjectParameters instead of being spliced into the text. "it" is the Entity SQL
            // alias for the current row that ObjectQuery.Where expects.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref filterString, filterParamList, "", "it", 0);

            // An empty predicate would be invalid Entity SQL. "true" keeps the query valid and
            // selects every row, which is what an empty search list produces.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filterString))
            {
                filterString = "true";
            }
            
            // This builds a deferred ObjectQuery. Nothing runs against the database until the
            // caller enumerates the result.
            var queryEntity = ObjectContext.MID_NOTA_LOTE.Where(filterString, filterParamList.ToArray());
            
    
            // Cria query customizada.
            var query = from entity0 in queryEntity
            					    select new MidNotaLoteAux
					    	    {
					    		// The projection maps columns straight onto the Aux properties and
					    		// renames the foreign-key columns, for example
					    		// ID_CADASTRO_EMISSOR_FK becomes IdCadastroEmissor. No navigation
					    		// properties are loaded.
					    		DataLote = entity0.DATA_LOTE, 
					    		IdCadastroEmissor = entity0.ID_CADASTRO_EMISSOR_FK, 
					    		IdNota = entity0.ID_NOTA_FK, 
					    		IdNotaLote = entity0.ID_NOTA_LOTE, 
					    		IdProduto = entity0.ID_PRODUTO_FK, 
					    		IdServicoDetalhe = entity0.ID_SERVICO_DETALHE_FK, 
					    		LxStatusLote = entity0.LX_STATUS_LOTE, 
					    		NfEmissao = entity0.NF_EMISSAO, 
					    		XmlLote = entity0.XML_LOTE
					    	};
            // The result is returned unexecuted, so any further composition by the caller still
            // runs in the database.
            return query;                            
                        
        }

        [MidNotaLoteQueryCustomAuthorization()]
        [MidNotaLoteQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<MidNotaLote> GetJsonPagedMidNotaLote(string serializedEntitySearch, int skip, int take)
        {
            // The same filter and paging values are passed through unchanged, so this variant
            // returns the same rows as the paged method it calls.
            return GetPagedMidNotaLote(serializedEntitySearch, skip, take);
        }




        [MidNotaLoteMovQueryCustomAuthorizationAuto()]
        [MidNotaLoteMovQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IQueryable<MidNotaLoteMov> GetJsonPagedMidNotaLoteMov(string serializedEntitySearch, int skip, int take)
        {
            // The paged method then runs its own manual authorization, which is skipped because
            // this operation's name is in its list.
            return GetPagedMidNotaLoteMov(serializedEntitySearch, skip, take);
        }


        [Query(HasSideEffects=true)]
        [MidNotaLoteMovQueryCustomAuthorization()]
        [MidNotaLoteMovQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMov> GetPagedMidNotaLoteMov(string serializedEntitySearch, int skip, int take)
        {
            
            if (!IsSecure)
            {
                // Both the paged and the Json entry names are listed, so a direct call through
                // either one does not trigger the manual check.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedMidNotaLoteMov,GetJsonPagedMidNotaLoteMov,".Contains(","+ this.ServiceContext.Operation.Name + ",")))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult acResult = new MidNotaLoteMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (acResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(acResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
    
            }
            string filterText;
            filterText = serializedEntitySearch;
    
            // The filter text passes through FilterExpressionFields once per entity name. Each
            // field pair is written as name#name with identical sides, and each call's output
            // replaces filterText.
            filterText = Beltaro.Tools.EntitySearch.FilterExpressionFields(filterText, 
            "MidNotaLoteMov", "MidNotaLoteMov", 0, new string[]{"CodStatus#CodStatus"
            , "CodStatusNota#CodStatusNota", "DataEnvio#DataEnvio", "DataRetorno#DataRetorno", 
            "DescrStatus#DescrStatus", "DescrStatusNota#DescrStatusNota", "IdGpecon#IdGpecon", 
            "IdNotaLote#IdNotaLote", "IdNotaLoteMov#IdNotaLoteMov", "IdProduto#IdProduto", 
            "LxStatusLoteMov#LxStatusLoteMov", "QtdeEnvio#QtdeEnvio", "XmlRetorno#XmlRetorno", 
            "DataLote#DataLote", "DescGrupoEconomico#DescGrupoEconomico", "DescrProduto#DescrProduto", 
            "DescrServico#DescrServico", "IdNotaFk#IdNotaFk", "IdServico#IdServico", "IdServicoDetalhe#IdServicoDetalhe"
            , "LxGrupoServico#LxGrupoServico", "LxStatusLote#LxStatusLote", "NrRecibo#NrRecibo"});
    
            // This second pass works on the output of the first, so reordering the two calls
            // changes the text it receives.
            filterText = Beltaro.Tools.EntitySearch.FilterExpressionFields(filterText, 
            "MidNotaLoteMovEmail", "MidNotaLoteMovEmail", 0, new string[]{"DataEnvio#DataEnvio"
            , "DataRetorno#DataRetorno", "EmailEnvio#EmailEnvio", "IdGpecon#IdGpecon", 
            "IdNota#IdNota", "IdNotaLoteMov#IdNotaLoteMov", "IdNotaLoteMovEmail#IdNotaLoteMovEmail"
            , "IdServicoDetalhe#IdServicoDetalhe", "LxStatusEmail#LxStatusEmail", "Obs#Obs", 
            "DataEnvioNota#DataEnvioNota", "DataLote#DataLote", "DataRetornoNota#DataRetornoNota"
            , "DescGrupoEconomico#DescGrupoEconomico", "IdNotaLote#IdNotaLote", "LxStatusLote#LxStatusLote"});
            
            // The child service gets this service's EDM and Headers, and copies IsSecure at
            // construction. If this method already authorized, the child does not check again.
            Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMovDSDomainService midNotaLoteMovDSDomainService = new Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMovDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };
            // LINQ to Entities requires an OrderBy before Skip, so ordering by CodStatus is what
            // makes the paging at the end valid.
            var query = from MidNotaLoteMov_Rep1 in midNotaLoteMovDSDomainService.GetMidNotaLoteMovByEntitySearchNoAssociations(filterText).OrderBy(MidNotaLoteMov_Rep1 => MidNotaLoteMov_Rep1.CodStatus)
            					select new MidNotaLoteMov
            					{
            						// Only thirteen fields are copied. Fields accepted by the
            						// filter lists, such as DataLote or DescrProduto, are left at
            						// their defaults in the returned objects.
            						CodStatus = MidNotaLoteMov_Rep1.CodStatus, 
            						CodStatusNota = MidNotaLoteMov_Rep1.CodStatusNota, 
            						DataEnvio = MidNotaLoteMov_Rep1.DataEnvio, 
            						DataRetorno = MidNotaLoteMov_Rep1.DataRetorno, 
            						DescrStatus = MidNotaLoteMov_Rep1.DescrStatus, 
            						DescrStatusNota = MidNotaLoteMov_Rep1.DescrStatusNota, 
            						IdGpecon = MidNotaLoteMov_Rep1.IdGpecon, 
            						IdNotaLote = MidNotaLoteMov_Rep1.IdNotaLote, 
            						IdNotaLoteMov = MidNotaLoteMov_Rep1.IdNotaLoteMov, 
            						IdProduto = MidNotaLoteMov_Rep1.IdProduto, 
            						LxStatusLoteMov = MidNotaLoteMov_Rep1.LxStatusLoteMov, 
            						QtdeEnvio = MidNotaLoteMov_Rep1.QtdeEnvio, 
            						XmlRetorno = MidNotaLoteMov_Rep1.XmlRetorno
            					};
            
            // Paging is applied last, after ordering. For example, skip 20 and take 10 return the
            // 21st to 30th rows by CodStatus, and take 0 returns none.
            return query.Skip(skip).Take(take);
        }





        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto()]
        [MidNotaLoteMovEmailQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IQueryable<MidNotaLoteMovEmail> GetJsonPagedMidNotaLoteMovEmail(string serializedEntitySearch, int skip, int take)
        {
            // Delegates with identical arguments, so both entry points share one filtering and
            // paging path.
            return GetPagedMidNotaLoteMovEmail(serializedEntitySearch, skip, take);
        }



        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        [MidNotaLoteMovEmailQueryCustomAuthorization()]
        public IQueryable<MidNotaLoteMovEmail> GetPagedMidNotaLoteMovEmail(string serializedEntitySearch, int skip, int take)
        {
            
            if (!IsSecure)
            {
                // Both entry names for the email query are listed, so calling either one directly
                // skips this block.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedMidNotaLoteMovEmail,GetJsonPagedMidNotaLoteMovEmail,".Contains(","+ this.ServiceContext.Operation.Name + ",")))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult acResult = new MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (acResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(acResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
    
            }
            string filterText;
            filterText = serializedEntitySearch;
    
            // Only the MidNotaLoteMovEmail field list is applied here, in a single pass.
            filterText = Beltaro.Tools.EntitySearch.FilterExpressionFields(filterText, 
            "MidNotaLoteMovEmail", "MidNotaLoteMovEmail", 0, new string[]{"DataEnvio#DataEnvio"
            , "DataRetorno#DataRetorno", "EmailEnvio#EmailEnvio", "IdGpecon#IdGpecon", 
            "IdNota#IdNota", "IdNotaLoteMov#IdNotaLoteMov", "IdNotaLoteMovEmail#IdNotaLoteMovEmail"
            , "IdServicoDetalhe#IdServicoDetalhe", "LxStatusEmail#LxStatusEmail", "Obs#Obs", 
            "DataEnvioNota#DataEnvioNota", "DataLote#DataLote", "DataRetornoNota#DataRetornoNota"
            , "DescGrupoEconomico#DescGrupoEconomico", "IdNotaLote#IdNotaLote", "LxStatusLote#LxStatusLote"});
            
            // As with the movement query, the child service inherits the authorization state set
            // just above.
            Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService midNotaLoteMovEmailDSDomainService = new Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };
            // Ordering by DataEnvio gives Skip and Take a defined sequence. Page boundaries follow
            // the send date.
            var query = from MidNotaLoteMovEmail_Rep1 in midNotaLoteMovEmailDSDomainService.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(filterText).OrderBy(MidNotaLoteMovEmail_Rep1 => MidNotaLoteMovEmail_Rep1.DataEnvio)
            					select new MidNotaLoteMovEmail
            					{
            						DataEnvio = MidNotaLoteMovEmail_Rep1.DataEnvio, 
            						DataRetorno = MidNotaLoteMovEmail_Rep1.DataRetorno, 
            						EmailEnvio = MidNotaLoteMovEmail_Rep1.EmailEnvio, 
            						IdGpecon = MidNotaLoteMovEmail_Rep1.IdGpecon, 
            						IdNota = MidNotaLoteMovEmail_Rep1.IdNota, 
            						IdNotaLoteMov = MidNotaLoteMovEmail_Rep1.IdNotaLoteMov, 
            						IdNotaLoteMovEmail = MidNotaLoteMovEmail_Rep1.IdNotaLoteMovEmail, 
            						IdServicoDetalhe = MidNotaLoteMovEmail_Rep1.IdServicoDetalhe, 
            						LxStatusEmail = MidNotaLoteMovEmail_Rep1.LxStatusEmail, 
            						Obs = MidNotaLoteMovEmail_Rep1.Obs
            					};
            
            // Skip and Take are composed onto the query, which stays deferred until the caller
            // enumerates it.
            return query.Skip(skip).Take(take);
        }


    }
}
