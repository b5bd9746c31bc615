/*
 * Serves note rows a page at a time through a domain service, plus a second query that passes
 * straight through to another one. GetPagedMidNota may run an authorization check first. It then
 * turns the serialized search list into an Entity SQL filter with parameters and ANDs an
 * economic-group restriction onto it. Finally it projects the filtered rows to MidNota and pages
 * them by IdNota.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using System.Linq.Expressions;
using System.Data.Objects; //Para utilizar ObjectParameter
using Beltaro.Tools;
using System.Data;
using Beltaro.Data;
using Beltaro.Business.Tools;


namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    /// <summary>
    /// Classe de um DomainService template que foi alterada para conseguir fazer queries paginadas.
    /// Deve ser utilizada no lugar do DomainService original.
    /// </summary>
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Query que retorna as notas paginadas. Equivalent ao Visao MID_NOTA no banco.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaQueryCustomAuthorization()]
        [MidNotaQueryCustomAuthorizationAuto()]
        public IQueryable<MidNota> GetPagedMidNota(string serializedEntitySearch, int skip, int take)
        {
            // The manual check runs only when the current operation is not one of the two listed
            // names. For example, ",GetPagedMidNota," is found in the list and is skipped, while
            // ",GetPagedMidNotaNfc," is not found and is checked.
            if (!this.IsSecure && this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !(("," + "GetPagedMidNota,GetJsonPagedMidNota,").ToString().Contains(("," + this.ServiceContext.Operation.Name + ",").ToString())))
            {
                // A fresh attribute instance authorizes this service directly, because the
                // attribute on the method only covers operations called by its own name.
                var authorizationResult = new Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                }
                // Marks the service instance so later queries on it skip this check.
                this.IsSecure = true;
            }

            #region MIDCARDS-3158 - Customização de Regras de Autorização
			//Recupera as entidades do pesquisar
			List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			#endregion
                       
            #region Abaixo colocar o código referente ao comportamento que deve ser executado
            // Both values start empty and are filled by GetEntityQueryExpression.
            string sEntitySearch = string.Empty;
            List<ObjectParameter> oParameterList = new List<ObjectParameter>();

            //MIDCARDS-270  - FO25/FO35 - Camadas de dados separados por Cnpj (Repositório)				
            #region Utilização do controle de filtro por chave de dados
			List<Beltaro.Tools.EntitySearch> nLST_ENTITY_SEARCH = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(MidNota), true);
            #endregion
			
			#region MIDCARDS-3192 - Aplicando filtro com nossa chave de dados!
			// Writes the filter text into sEntitySearch by ref and adds its ObjectParameter values
			// to the list.
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(nLST_ENTITY_SEARCH, ref sEntitySearch, oParameterList);
			
			// The economic groups come from the first search entry only, or from an empty string
			// when there is no entry.
			var sEconomicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA", "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", lstEntitySearch != null && lstEntitySearch.Count > 0 ? lstEntitySearch.First().EconomicGroups : "");

			// A result of "true" means no restriction, so nothing is appended.
			if(sEconomicGroupFilter != "true")
			{
				// The parentheses stop Or terms in the existing filter from binding to the
				// appended And. For example, "a Or b" becomes "(a Or b) And g".
				sEntitySearch = (sEntitySearch.IsNullOrEmpty() ? string.Empty : "(" + sEntitySearch + ") And ") + sEconomicGroupFilter;
			}

			// An empty filter would not be valid Entity SQL for Where, so "true" selects every
			// row.
			if (sEntitySearch.IsNullOrEmpty())
                sEntitySearch = "true";
			#endregion
                      
            // The filter text refers to the row through the alias "it" and uses the parameters
            // collected above.
            ObjectQuery<MID_NOTA> oQuery = this.ObjectContext.MID_NOTA.Where(sEntitySearch, oParameterList.ToArray());
            
            // Execution is deferred until the caller enumerates the result. LINQ to Entities needs
            // the OrderBy before Skip, and it also keeps pages stable across calls.
            return (from entity0 in oQuery
                   select new MidNota  
					{
                        CnpjEmissorNfeEntrada = entity0.CNPJ_EMISSOR_NFE_ENTRADA,
                        IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK,
                        IdGpeconFk = entity0.CADASTRO_EMISSOR.ID_GPECON_FK,
                        IdNota = entity0.ID_NOTA,
                        IdNotaFilaFk = entity0.ID_NOTA_FILA_FK,
                        IdProdutoFk = entity0.ID_PRODUTO_FK,
                        LxModeloNf = entity0.LX_MODELO_NF,
                        NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO,
                        NfNumero = entity0.NF_NUMERO,
                        NfNumeroFinal = entity0.NF_NUMERO_FINAL,
                        NfSerie = entity0.NF_SERIE,
                    })
                .OrderBy(it => it.IdNota).Skip(skip).Take(take);
            #endregion
        }

        /// <summary>
        /// Query que retorna as notas NFC paginadas. Usado no Grid de Gestão de NFC.
        /// </summary>        
        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
		[MidNotaNfcQueryCustomAuthorization()]
        public IQueryable<MidNotaNfc> GetJsonPagedMidNotaNfc(string serializedEntitySearch, int skip, int take)
        {            
            // Returns exactly what GetPagedMidNotaNfc gives for the same arguments.
            return GetPagedMidNotaNfc(serializedEntitySearch, skip, take);       
        }        
    }   
}
