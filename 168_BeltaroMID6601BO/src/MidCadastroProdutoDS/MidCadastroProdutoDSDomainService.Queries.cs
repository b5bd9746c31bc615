using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidCadastroProdutoDS
{
    /// <summary>
    /// The main queries of the emitters' contracted products, which the service's Json, by-example and paged
    /// operations and MidCadastroDS call and the tree lacks, written as the part's other services' (entity search
    /// on the FilterDataKeys, projection of the model's rows with the emitter and the product; kpiProperties is
    /// the days left to the end of use, as its FilterDataKey computes it).
    /// </summary>
    public partial class MidCadastroProdutoDSDomainService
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

        /// <summary>The rows the entity search selects on the entity's FilterDataKeys.</summary>
        ObjectQuery<Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO> SearchMidCadastroProduto(string serializedEntitySearch)
        {
            List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(MidCadastroProduto), true).GetEntityQueryExpression(ref entityQuery, parameters);
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";
            return this.ObjectContext.MID_CADASTRO_PRODUTO.Where(entityQuery, parameters.ToArray());
        }

        [Query(HasSideEffects = true)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroProduto> GetMidCadastroProduto()
        {
            this.AuthorizeQuery(() => new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidCadastroProduto,GetJsonMidCadastroProduto,");
            return this.ObjectContext.MID_CADASTRO_PRODUTO.Select(e => new MidCadastroProduto { IdCadastroProduto = e.ID_CADASTRO_PRODUTO, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdGpeconFk = e.MCADASTRO.ID_GPECON_FK, IdProduto = e.MPRODUTO.ID_PRODUTO, CodigoPfj = e.MCADASTRO.CADASTRO.CODIGO_PFJ, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, EnderecoEletronico = e.MCADASTRO.CADASTRO.ENDERECO_ELETRONICO, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, ProdutoInativo = e.MPRODUTO.INATIVO, DataEntradaContingenciaAuto = e.DATA_ENTRADA_CONTINGENCIA_AUTO, DataEnvioEmail = e.DATA_ENVIO_EMAIL, DataFinalUtilizacao = e.DATA_FINAL_UTILIZACAO, DataInicioUtlizacao = e.DATA_INICIO_UTLIZACAO, ErroEnvioEmail = e.ERRO_ENVIO_EMAIL, Inativo = e.INATIVO, IndicaAutorizaSincrono = e.INDICA_AUTORIZA_SINCRONO, IndicaContingenciaAuto = e.INDICA_CONTINGENCIA_AUTO, kpiProperties = (int)EntityFunctions.DiffDays(DateTime.Now, e.DATA_FINAL_UTILIZACAO), LxAmbiente = e.LX_AMBIENTE, LxSituacaoServico = e.LX_SITUACAO_SERVICO, TempoGuarda = e.TEMPO_GUARDA });
        }

        [Query(HasSideEffects = true)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroProduto> GetMidCadastroProdutoNoAssociations()
        {
            this.AuthorizeQuery(() => new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidCadastroProdutoNoAssociations,GetJsonMidCadastroProdutoNoAssociations,");
            return this.ObjectContext.MID_CADASTRO_PRODUTO.Select(e => new MidCadastroProduto { IdCadastroProduto = e.ID_CADASTRO_PRODUTO, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdGpeconFk = e.MCADASTRO.ID_GPECON_FK, IdProduto = e.MPRODUTO.ID_PRODUTO, CodigoPfj = e.MCADASTRO.CADASTRO.CODIGO_PFJ, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, EnderecoEletronico = e.MCADASTRO.CADASTRO.ENDERECO_ELETRONICO, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, ProdutoInativo = e.MPRODUTO.INATIVO, DataEntradaContingenciaAuto = e.DATA_ENTRADA_CONTINGENCIA_AUTO, DataEnvioEmail = e.DATA_ENVIO_EMAIL, DataFinalUtilizacao = e.DATA_FINAL_UTILIZACAO, DataInicioUtlizacao = e.DATA_INICIO_UTLIZACAO, ErroEnvioEmail = e.ERRO_ENVIO_EMAIL, Inativo = e.INATIVO, IndicaAutorizaSincrono = e.INDICA_AUTORIZA_SINCRONO, IndicaContingenciaAuto = e.INDICA_CONTINGENCIA_AUTO, kpiProperties = (int)EntityFunctions.DiffDays(DateTime.Now, e.DATA_FINAL_UTILIZACAO), LxAmbiente = e.LX_AMBIENTE, LxSituacaoServico = e.LX_SITUACAO_SERVICO, TempoGuarda = e.TEMPO_GUARDA });
        }

        [Query(HasSideEffects = true)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidCadastroProdutoByEntitySearch,GetJsonMidCadastroProdutoByEntitySearch,");
            return this.SearchMidCadastroProduto(serializedEntitySearch).Select(e => new MidCadastroProduto { IdCadastroProduto = e.ID_CADASTRO_PRODUTO, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdGpeconFk = e.MCADASTRO.ID_GPECON_FK, IdProduto = e.MPRODUTO.ID_PRODUTO, CodigoPfj = e.MCADASTRO.CADASTRO.CODIGO_PFJ, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, EnderecoEletronico = e.MCADASTRO.CADASTRO.ENDERECO_ELETRONICO, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, ProdutoInativo = e.MPRODUTO.INATIVO, DataEntradaContingenciaAuto = e.DATA_ENTRADA_CONTINGENCIA_AUTO, DataEnvioEmail = e.DATA_ENVIO_EMAIL, DataFinalUtilizacao = e.DATA_FINAL_UTILIZACAO, DataInicioUtlizacao = e.DATA_INICIO_UTLIZACAO, ErroEnvioEmail = e.ERRO_ENVIO_EMAIL, Inativo = e.INATIVO, IndicaAutorizaSincrono = e.INDICA_AUTORIZA_SINCRONO, IndicaContingenciaAuto = e.INDICA_CONTINGENCIA_AUTO, kpiProperties = (int)EntityFunctions.DiffDays(DateTime.Now, e.DATA_FINAL_UTILIZACAO), LxAmbiente = e.LX_AMBIENTE, LxSituacaoServico = e.LX_SITUACAO_SERVICO, TempoGuarda = e.TEMPO_GUARDA });
        }

        [Query(HasSideEffects = true)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidCadastroProdutoByEntitySearchNoAssociations,GetJsonMidCadastroProdutoByEntitySearchNoAssociations,");
            return this.SearchMidCadastroProduto(serializedEntitySearch).Select(e => new MidCadastroProduto { IdCadastroProduto = e.ID_CADASTRO_PRODUTO, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdGpeconFk = e.MCADASTRO.ID_GPECON_FK, IdProduto = e.MPRODUTO.ID_PRODUTO, CodigoPfj = e.MCADASTRO.CADASTRO.CODIGO_PFJ, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, EnderecoEletronico = e.MCADASTRO.CADASTRO.ENDERECO_ELETRONICO, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, ProdutoInativo = e.MPRODUTO.INATIVO, DataEntradaContingenciaAuto = e.DATA_ENTRADA_CONTINGENCIA_AUTO, DataEnvioEmail = e.DATA_ENVIO_EMAIL, DataFinalUtilizacao = e.DATA_FINAL_UTILIZACAO, DataInicioUtlizacao = e.DATA_INICIO_UTLIZACAO, ErroEnvioEmail = e.ERRO_ENVIO_EMAIL, Inativo = e.INATIVO, IndicaAutorizaSincrono = e.INDICA_AUTORIZA_SINCRONO, IndicaContingenciaAuto = e.INDICA_CONTINGENCIA_AUTO, kpiProperties = (int)EntityFunctions.DiffDays(DateTime.Now, e.DATA_FINAL_UTILIZACAO), LxAmbiente = e.LX_AMBIENTE, LxSituacaoServico = e.LX_SITUACAO_SERVICO, TempoGuarda = e.TEMPO_GUARDA });
        }

        [Query(HasSideEffects = true)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroProduto> GetPagedMidCadastroProduto(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidCadastroProduto,GetJsonPagedMidCadastroProduto,");
            return this.SearchMidCadastroProduto(serializedEntitySearch).OrderBy(e => e.ID_CADASTRO_PRODUTO).Skip(skip).Take(take).Select(e => new MidCadastroProduto { IdCadastroProduto = e.ID_CADASTRO_PRODUTO, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdGpeconFk = e.MCADASTRO.ID_GPECON_FK, IdProduto = e.MPRODUTO.ID_PRODUTO, CodigoPfj = e.MCADASTRO.CADASTRO.CODIGO_PFJ, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, EnderecoEletronico = e.MCADASTRO.CADASTRO.ENDERECO_ELETRONICO, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, ProdutoInativo = e.MPRODUTO.INATIVO, DataEntradaContingenciaAuto = e.DATA_ENTRADA_CONTINGENCIA_AUTO, DataEnvioEmail = e.DATA_ENVIO_EMAIL, DataFinalUtilizacao = e.DATA_FINAL_UTILIZACAO, DataInicioUtlizacao = e.DATA_INICIO_UTLIZACAO, ErroEnvioEmail = e.ERRO_ENVIO_EMAIL, Inativo = e.INATIVO, IndicaAutorizaSincrono = e.INDICA_AUTORIZA_SINCRONO, IndicaContingenciaAuto = e.INDICA_CONTINGENCIA_AUTO, kpiProperties = (int)EntityFunctions.DiffDays(DateTime.Now, e.DATA_FINAL_UTILIZACAO), LxAmbiente = e.LX_AMBIENTE, LxSituacaoServico = e.LX_SITUACAO_SERVICO, TempoGuarda = e.TEMPO_GUARDA });
        }
    }
}
