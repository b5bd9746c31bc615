using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    /// <summary>
    /// The main queries of the note batches, which the service's Json, search-id, by-example and paged operations,
    /// the NF-e/NFC-e services and MidNotaLoteRules call and the tree lacks, written as the part's other services'
    /// (the automatic query check when called from another operation, the entity search on the FilterDataKeys, the
    /// projection of the model's rows: the batch with its issuer and party, group, product, note and service detail),
    /// and the service-detail lookup its LookUpMservicoDetalhe operations call, in the shape of its GetLookUpMproduto.
    /// </summary>
    public partial class MidNotaLoteDSDomainService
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

        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLote()
        {
            this.AuthorizeQuery(() => new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaLote,GetJsonMidNotaLote,");
            return this.ObjectContext.MID_NOTA_LOTE.Select(e => new MidNotaLote { CnpjCpf = e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, NomeFantasiaApelido = e.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO, IdMidPfj = e.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, DataLote = e.DATA_LOTE, IdGpecon = e.ID_GPECON_FK, DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, IdProduto = e.ID_PRODUTO_FK, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdServicoDetalhe = e.ID_SERVICO_DETALHE_FK, IdServico = e.MSERVICO_DETALHE.ID_SERVICO_FK, DescrServico = e.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO, IdServicoTipo = e.MSERVICO_DETALHE.ID_SERVICO_TIPO_FK, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, IdNota = e.ID_NOTA_FK, IdNotaCc = e.ID_NOTA_CC_FK, IdNotaLote = e.ID_NOTA_LOTE, IdToken = e.ID_TOKEN_FK, LxStatusLote = e.LX_STATUS_LOTE, NfEmissao = e.NF_EMISSAO, NrRecibo = e.NR_RECIBO, XmlLote = e.XML_LOTE });
        }

        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteNoAssociations()
        {
            this.AuthorizeQuery(() => new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaLoteNoAssociations,GetJsonMidNotaLoteNoAssociations,");
            return this.ObjectContext.MID_NOTA_LOTE.Select(e => new MidNotaLote { CnpjCpf = e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, NomeFantasiaApelido = e.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO, IdMidPfj = e.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, DataLote = e.DATA_LOTE, IdGpecon = e.ID_GPECON_FK, DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, IdProduto = e.ID_PRODUTO_FK, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdServicoDetalhe = e.ID_SERVICO_DETALHE_FK, IdServico = e.MSERVICO_DETALHE.ID_SERVICO_FK, DescrServico = e.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO, IdServicoTipo = e.MSERVICO_DETALHE.ID_SERVICO_TIPO_FK, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, IdNota = e.ID_NOTA_FK, IdNotaCc = e.ID_NOTA_CC_FK, IdNotaLote = e.ID_NOTA_LOTE, IdToken = e.ID_TOKEN_FK, LxStatusLote = e.LX_STATUS_LOTE, NfEmissao = e.NF_EMISSAO, NrRecibo = e.NR_RECIBO, XmlLote = e.XML_LOTE });
        }

        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaLoteByEntitySearch,GetJsonMidNotaLoteByEntitySearch,");
            return this.Search(this.ObjectContext.MID_NOTA_LOTE, typeof(MidNotaLote), serializedEntitySearch).Select(e => new MidNotaLote { CnpjCpf = e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, NomeFantasiaApelido = e.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO, IdMidPfj = e.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, DataLote = e.DATA_LOTE, IdGpecon = e.ID_GPECON_FK, DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, IdProduto = e.ID_PRODUTO_FK, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdServicoDetalhe = e.ID_SERVICO_DETALHE_FK, IdServico = e.MSERVICO_DETALHE.ID_SERVICO_FK, DescrServico = e.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO, IdServicoTipo = e.MSERVICO_DETALHE.ID_SERVICO_TIPO_FK, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, IdNota = e.ID_NOTA_FK, IdNotaCc = e.ID_NOTA_CC_FK, IdNotaLote = e.ID_NOTA_LOTE, IdToken = e.ID_TOKEN_FK, LxStatusLote = e.LX_STATUS_LOTE, NfEmissao = e.NF_EMISSAO, NrRecibo = e.NR_RECIBO, XmlLote = e.XML_LOTE });
        }

        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidNotaLoteByEntitySearchNoAssociations,GetJsonMidNotaLoteByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_NOTA_LOTE, typeof(MidNotaLote), serializedEntitySearch).Select(e => new MidNotaLote { CnpjCpf = e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, NomeFantasiaApelido = e.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO, IdMidPfj = e.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, DataLote = e.DATA_LOTE, IdGpecon = e.ID_GPECON_FK, DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, IdProduto = e.ID_PRODUTO_FK, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdServicoDetalhe = e.ID_SERVICO_DETALHE_FK, IdServico = e.MSERVICO_DETALHE.ID_SERVICO_FK, DescrServico = e.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO, IdServicoTipo = e.MSERVICO_DETALHE.ID_SERVICO_TIPO_FK, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, IdNota = e.ID_NOTA_FK, IdNotaCc = e.ID_NOTA_CC_FK, IdNotaLote = e.ID_NOTA_LOTE, IdToken = e.ID_TOKEN_FK, LxStatusLote = e.LX_STATUS_LOTE, NfEmissao = e.NF_EMISSAO, NrRecibo = e.NR_RECIBO, XmlLote = e.XML_LOTE });
        }

        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetPagedMidNotaLote(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidNotaLote,GetJsonPagedMidNotaLote,");
            return this.Search(this.ObjectContext.MID_NOTA_LOTE, typeof(MidNotaLote), serializedEntitySearch).OrderBy(e => e.ID_NOTA_LOTE).Skip(skip).Take(take).Select(e => new MidNotaLote { CnpjCpf = e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, NomeFantasiaApelido = e.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO, IdMidPfj = e.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, DataLote = e.DATA_LOTE, IdGpecon = e.ID_GPECON_FK, DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, IdProduto = e.ID_PRODUTO_FK, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdServicoDetalhe = e.ID_SERVICO_DETALHE_FK, IdServico = e.MSERVICO_DETALHE.ID_SERVICO_FK, DescrServico = e.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO, IdServicoTipo = e.MSERVICO_DETALHE.ID_SERVICO_TIPO_FK, DescrServicoTipo = e.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO, IdNota = e.ID_NOTA_FK, IdNotaCc = e.ID_NOTA_CC_FK, IdNotaLote = e.ID_NOTA_LOTE, IdToken = e.ID_TOKEN_FK, LxStatusLote = e.LX_STATUS_LOTE, NfEmissao = e.NF_EMISSAO, NrRecibo = e.NR_RECIBO, XmlLote = e.XML_LOTE });
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetLookUpMservicoDetalhe(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_SERVICO_DETALHE" } :
                                         SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMservicoDetalhe";
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string queryFilter = string.Empty;
            List<ObjectParameter> extraParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpMservicoDetalhe), true), ref queryFilter, extraParameters, string.Empty, "it", 0);
            if (queryFilter.IsNullOrEmpty())
                queryFilter = "true";
            return ObjectContext.MID_SERVICO_DETALHE.Where(queryFilter, extraParameters.ToArray()).Select(entity => new LookUpMservicoDetalhe
            {
                DescrServico = entity.MSERVICO.DESCR_SERVICO,
                DescrServicoTipo = entity.MSERVICO_TIPO.DESCR_SERVICO_TIPO,
                IdServico = entity.ID_SERVICO_FK,
                IdServicoDetalhe = entity.ID_SERVICO_DETALHE,
                IdServicoTipo = entity.ID_SERVICO_TIPO_FK,
                LxGrupoServico = entity.MSERVICO_TIPO.LX_GRUPO_SERVICO,
            });
        }
    }
}
