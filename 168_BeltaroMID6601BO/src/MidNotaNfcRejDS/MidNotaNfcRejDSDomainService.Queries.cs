using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfcRejDS
{
    /// <summary>
    /// The main queries of the rejected NFC-e notes and their batches, which the service's Json, search-id, by-example
    /// and paged operations and MidNotaNfc's FillDetails call and the tree lacks, written as the part's other services'
    /// (the automatic query check when called from another operation, the entity search on the FilterDataKeys, the
    /// projection of MID_NOTA_NFC with its issuer's party and of MID_NOTA_LOTE with its service type).
    /// </summary>
    public partial class MidNotaNfcRejDSDomainService
    {
        void AuthorizeQuery(Func<AuthorizationResult> authorize, string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = authorize();
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>The rows of an entity set that the entity search selects on the entity's FilterDataKeys.</summary>
        ObjectQuery<T> Search<T>(ObjectSet<T> set, Type entityType, string serializedEntitySearch) where T : class
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, entityType, true), ref entityQueryExpression, parameterList, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            return set.Where(entityQueryExpression, parameterList.ToArray());
        }

        [MidNotaNfcQueryCustomAuthorizationAuto]
        [MidNotaNfcQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfc> GetMidNotaNfc()
        {
            this.AuthorizeQuery(() => new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaNfc,GetJsonMidNotaNfc,");
            return this.ObjectContext.MID_NOTA_NFC.Select(e => new MidNotaNfc { ChaveAcessoMid = e.CHAVE_ACESSO_MID, ChaveAcessoRecebida = e.CHAVE_ACESSO_RECEBIDA, CnpjCpf = e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, CodStatus = e.COD_STATUS, DescrStatus = e.DESCR_STATUS, IdMidPfj = e.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ, IdNota = e.ID_NOTA, LxStatusNota = e.LX_STATUS_NOTA, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfSerie = e.NF_SERIE });
        }

        [MidNotaNfcQueryCustomAuthorizationAuto]
        [MidNotaNfcQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaNfcByEntitySearch,GetJsonMidNotaNfcByEntitySearch,");
            return this.Search(this.ObjectContext.MID_NOTA_NFC, typeof(MidNotaNfc), serializedEntitySearch).Select(e => new MidNotaNfc { ChaveAcessoMid = e.CHAVE_ACESSO_MID, ChaveAcessoRecebida = e.CHAVE_ACESSO_RECEBIDA, CnpjCpf = e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, CodStatus = e.COD_STATUS, DescrStatus = e.DESCR_STATUS, IdMidPfj = e.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ, IdNota = e.ID_NOTA, LxStatusNota = e.LX_STATUS_NOTA, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfSerie = e.NF_SERIE });
        }

        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLote()
        {
            this.AuthorizeQuery(() => new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaLote,GetJsonMidNotaLote,");
            return this.ObjectContext.MID_NOTA_LOTE.Select(e => new MidNotaLote { DataLote = e.DATA_LOTE, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, IdNota = e.ID_NOTA_FK, IdNotaLote = e.ID_NOTA_LOTE, IdServicoDetalheFk = e.ID_SERVICO_DETALHE_FK, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, LxStatusLote = e.LX_STATUS_LOTE, NrRecibo = e.NR_RECIBO });
        }

        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteNoAssociations()
        {
            this.AuthorizeQuery(() => new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaLoteNoAssociations,GetJsonMidNotaLoteNoAssociations,");
            return this.ObjectContext.MID_NOTA_LOTE.Select(e => new MidNotaLote { DataLote = e.DATA_LOTE, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, IdNota = e.ID_NOTA_FK, IdNotaLote = e.ID_NOTA_LOTE, IdServicoDetalheFk = e.ID_SERVICO_DETALHE_FK, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, LxStatusLote = e.LX_STATUS_LOTE, NrRecibo = e.NR_RECIBO });
        }

        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaLoteByEntitySearch,GetJsonMidNotaLoteByEntitySearch,");
            return this.Search(this.ObjectContext.MID_NOTA_LOTE, typeof(MidNotaLote), serializedEntitySearch).Select(e => new MidNotaLote { DataLote = e.DATA_LOTE, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, IdNota = e.ID_NOTA_FK, IdNotaLote = e.ID_NOTA_LOTE, IdServicoDetalheFk = e.ID_SERVICO_DETALHE_FK, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, LxStatusLote = e.LX_STATUS_LOTE, NrRecibo = e.NR_RECIBO });
        }

        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaLoteByEntitySearchNoAssociations,GetJsonMidNotaLoteByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_NOTA_LOTE, typeof(MidNotaLote), serializedEntitySearch).Select(e => new MidNotaLote { DataLote = e.DATA_LOTE, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, IdNota = e.ID_NOTA_FK, IdNotaLote = e.ID_NOTA_LOTE, IdServicoDetalheFk = e.ID_SERVICO_DETALHE_FK, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, LxStatusLote = e.LX_STATUS_LOTE, NrRecibo = e.NR_RECIBO });
        }

        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetPagedMidNotaLote(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidNotaLote,GetJsonPagedMidNotaLote,");
            return this.Search(this.ObjectContext.MID_NOTA_LOTE, typeof(MidNotaLote), serializedEntitySearch).OrderBy(e => e.ID_NOTA_LOTE).Skip(skip).Take(take).Select(e => new MidNotaLote { DataLote = e.DATA_LOTE, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, IdNota = e.ID_NOTA_FK, IdNotaLote = e.ID_NOTA_LOTE, IdServicoDetalheFk = e.ID_SERVICO_DETALHE_FK, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, LxStatusLote = e.LX_STATUS_LOTE, NrRecibo = e.NR_RECIBO });
        }
    }
}
