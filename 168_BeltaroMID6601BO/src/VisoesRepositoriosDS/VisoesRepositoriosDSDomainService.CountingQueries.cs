using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Security.Principal;
using System.Web.Security;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Data.Objects;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Ionic.Zip;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;


namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    /// <summary>
    /// This class will contain Query, Invoke and Insert, Update and Delete methods for VisoesRepositorios.                                
    /// </summary>
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
                    /* Teste de ignorar autorizacao padrao no Pager da camada de visao */
        ///	En: Gets and return data related to Visoes Repositorios MID_NOTA_CC table from persistence
        ///	Pt: Recupera e retorna dados ligados ao Visoes Repositorios da tabela MID_NOTA_CC na persistência

        [MidNotaCcQueryCustomAuthorization]
        [MidNotaCcQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaCc> GetPagedMidNotaCc(string serializedEntitySearch, int skip, int take)
        {
            MidNotaCcQueryCustomAuthorizationAutoAttribute auto;

            if (!IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null &&
                      ",GetPagedMidNotaCc,GetJsonPagedMidNotaCc,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    auto = new MidNotaCcQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authResult = auto.Authorize(this);

                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

     		var searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryExpression = string.Empty;
            var parameters = new List<ObjectParameter>(); // Recebe parametros de ObjectParameter para preenchimento dos parametros no expressao Where.

            var searchParametersReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidNotaCc));
            ObjectContextExtensions.GetEntityQueryExpression(searchParametersReplaced, ref queryExpression, parameters);

            if (queryExpression.IsNullOrEmpty())
            {
                queryExpression = "true";
            }

            var result = from entity0 in this.ObjectContext.MID_NOTA_CC.Where(queryExpression, parameters.ToArray())
            			let entity0Al1 = entity0.MNOTA
            			orderby entity0.ID_NOTA_CC
						select new MidNotaCc
						{
							Correcao = entity0.CORRECAO,
							DataEventoCc = entity0.DATA_EVENTO_CC,
							EmissaoCc = entity0.EMISSAO_CC,
							IdNota = entity0Al1.ID_NOTA,
							IdNotaCc = entity0.ID_NOTA_CC,
							IdNotaFk = entity0.ID_NOTA_FK,
							ItemEventoCc = entity0.ITEM_EVENTO_CC,
							LxStatusCc = entity0.LX_STATUS_CC,
							ProtocoloEventoCc = entity0.PROTOCOLO_EVENTO_CC
						};
			return result.Skip(skip).Take(take);
		}

		///	<summary> En: Gets and return counting data related to Visoes Repositorios MID_NOTA table from persistence
		///	Pt: Recupera e retorna dados de contagem ligados ao Visoes Repositorios da tabela MID_NOTA na persistência
   		/// <br /> Table/View comment: Repositório de notas fiscais emitidas
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[MidNotaQueryCustomAuthorization()]
		[MidNotaQueryCustomAuthorizationAuto()]
		public Int32 GetMidNotaCounting(string serializedEntitySearch)
		{
     		var searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            var parameters = new List<ObjectParameter>(); // Recebe parametros de ObjectParameter para preenchimento dos parametros no expressao Where.
            var searchParametersReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidNota));
            ObjectContextExtensions.GetEntityQueryExpression(searchParametersReplaced, ref queryExpression, parameters);
            string economicGroupExpression = BeltaroAuthorizationSearch.GetEconomicGroupFilter(base.ObjectContext, "MID_NOTA", "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", searchParameters != null && searchParameters.Count > 0 ? searchParameters.First().EconomicGroups : "");
            if (economicGroupExpression != "true") queryExpression = (queryExpression.IsNullOrEmpty() ? string.Empty : "(" + queryExpression + ") And ") + economicGroupExpression;
            if (queryExpression.IsNullOrEmpty())
            {
                queryExpression = "true";
            }

            var result = from entity in this.ObjectContext.MID_NOTA.Where(queryExpression, parameters.ToArray())
            			let entityAl1 = entity.CADASTRO_EMISSOR
						select 1;
			return result.Count();
		}
		///	<summary> En: Gets and return counting data related to Visoes Repositorios MID_NOTA_NFC table from persistence
		///	Pt: Recupera e retorna dados de contagem ligados ao Visoes Repositorios da tabela MID_NOTA_NFC na persistência
   		/// <br /> Table/View comment: Contém os status e eventos atuais de cada NF-C e NF-CE enviada ao SEFAZ realizando ou não uma operação.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[MidNotaNfcQueryCustomAuthorization()]
		[MidNotaNfcQueryCustomAuthorizationAuto()]
		public Int32 GetMidNotaNfcCounting(string serializedEntitySearch)
		{
     		var searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            var parameters = new List<ObjectParameter>(); // Recebe parametros de ObjectParameter para preenchimento dos parametros no expressao Where.
            var searchParametersReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidNotaNfc));
            ObjectContextExtensions.GetEntityQueryExpression(searchParametersReplaced, ref queryExpression, parameters);
            if (queryExpression.IsNullOrEmpty())
            {
                queryExpression = "true";
            }

            var result = from entity in this.ObjectContext.MID_NOTA_NFC.Where(queryExpression, parameters.ToArray())
            			let entityAl1 = entity.MNOTA
						select 1;
			return result.Count();
		}
		///	<summary> En: Gets and return counting data related to Visoes Repositorios MID_NOTA_NFC_EVENTO table from persistence
		///	Pt: Recupera e retorna dados de contagem ligados ao Visoes Repositorios da tabela MID_NOTA_NFC_EVENTO na persistência
   		/// <br /> Table/View comment: Eventos que ocorreram em cada NF-C
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[MidNotaNfcEventoQueryCustomAuthorization()]
		[MidNotaNfcEventoQueryCustomAuthorizationAuto]
		public Int32 GetMidNotaNfcEventoCounting(string serializedEntitySearch)
		{
     		var searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            var parameters = new List<ObjectParameter>(); // Recebe parametros de ObjectParameter para preenchimento dos parametros no expressao Where.
            var searchParametersReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidNotaNfcEvento));
            ObjectContextExtensions.GetEntityQueryExpression(searchParametersReplaced, ref queryExpression, parameters);
            if (queryExpression.IsNullOrEmpty())
            {
                queryExpression = "true";
            }

            var result = from entity in this.ObjectContext.MID_NOTA_NFC_EVENTO.Where(queryExpression, parameters.ToArray())
						select 1;
			return result.Count();
		}
		///	<summary> En: Gets and return counting data related to Visoes Repositorios MID_NOTA_NFC_LOG table from persistence
		///	Pt: Recupera e retorna dados de contagem ligados ao Visoes Repositorios da tabela MID_NOTA_NFC_LOG na persistência
   		/// <br /> Table/View comment: Logs de envio, armazenamento e recebimento de NF-C pelo SEFAZ
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[MidNotaNfcLogQueryCustomAuthorization()]
		[MidNotaNfcLogQueryCustomAuthorizationAuto]
		public Int32 GetMidNotaNfcLogCounting(string serializedEntitySearch)
		{
     		var searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            var parameters = new List<ObjectParameter>(); // Recebe parametros de ObjectParameter para preenchimento dos parametros no expressao Where.
            var searchParametersReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidNotaNfcLog));
            ObjectContextExtensions.GetEntityQueryExpression(searchParametersReplaced, ref queryExpression, parameters);
            if (queryExpression.IsNullOrEmpty())
            {
                queryExpression = "true";
            }

            var result = from entity in this.ObjectContext.MID_NOTA_NFC_LOG.Where(queryExpression, parameters.ToArray())
						select 1;
			return result.Count();
		}
		///	<summary> En: Gets and return counting data related to Visoes Repositorios MID_NOTA_LOTE table from persistence
		///	Pt: Recupera e retorna dados de contagem ligados ao Visoes Repositorios da tabela MID_NOTA_LOTE na persistência
   		/// <br /> Table/View comment: Informacoes do lote de emissao, se utilizado, que estao sendo processadas
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto]
		public Int32 GetMidNotaLoteCounting(string serializedEntitySearch)
		{
     		var searchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            var parameters = new List<ObjectParameter>(); // Recebe parametros de ObjectParameter para preenchimento dos parametros no expressao Where.
            var searchParametersReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(MidNotaLote));
            ObjectContextExtensions.GetEntityQueryExpression(searchParametersReplaced, ref queryExpression, parameters);
            if (queryExpression.IsNullOrEmpty())
            {
                queryExpression = "true";
            }

            var result = from entity in this.ObjectContext.MID_NOTA_LOTE.Where(queryExpression, parameters.ToArray())
						select 1;
			return result.Count();
		}
    }
}
