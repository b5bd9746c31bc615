namespace Beltaro.MID6601.BO.VisoesNFCeDS {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.MID6601.BO;
    
    
    public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// [PropId = 4089047043][Text = 3400101][Shortcuts = ]<p>O método serviço do domínio MidCadastroCertificado</p>[PropId=dsDescriptionRestBackend][PropLabel=Descrição do Rest Service]<p>Este método retorna relações de profundidade 1 e 2, utilizado na rebuildição do cache do domínio</p>[/PropId][PropId=dsDynamicCustomCode][PropLabel=Código customizado]Inclua o código na transação que será gerada apos a geração do arquivo de código Cs.[/PropId][PropId=dsMethodName][PropPriority=1][PropLabel=Nome do método][LocaleItem=GridGeral][DefaultColumns=1][Width=50px][/PropId][PropId=dsDescription][PropPriority=2][PropLabel=Descrição][LocaleItem=GridGeral][Ellipsis=true][Width=500px][MaxLength=1000][/PropId][PropId=dsIsQuery][PropPriority=3][PropLabel=É uma consulta?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsHasSideEffects][PropPriority=4][PropLabel=Tem efeitos colaterais?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsHasCustomRestJsonp][PropPriority=5][PropLabel=Suporta Cross-domain?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsIsGenericJson][PropPriority=6][PropLabel=É um serviço genérico que retorna Json?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsIsWebGet][PropPriority=7][PropLabel=É um serviço de leitura cacheável?][LocaleItem=GridGeral][DefaultColumns=0][Width=40px][Label=Sim][/PropId]
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchNoAssociations(string serializedEntitySearch) {
            // The authorization check runs only when this instance is not already marked secure
            // and the call did not arrive through one of this method's own two endpoints. If the
            // authorization context, service context or operation is missing, the check always
            // runs. The operation name is wrapped in commas before the lookup, so only a whole
            // name in the list matches. For example,
            // ",GetMidCadastroCertificadoByEntitySearchNoAssociations," matches, but a shorter
            // name that is only part of a listed name does not.
            if (!this.IsSecure 
                && (base.AuthorizationContext == null 
                    || base.ServiceContext == null 
                    || base.ServiceContext.Operation == null 
                    || !",GetMidCadastroCertificadoByEntitySearchNoAssociations,GetJsonMidCadastroCertificadoByEntitySearchNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ","))
                ) {
                // A new attribute instance evaluates access against this service. The result
                // decides whether the call may continue.
                var result = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this); // obtendo o resultado do atributo responsável pela verificação do acesso ao metodo.
                if (result != AuthorizationResult.Allowed) {
                    // Any result other than Allowed ends the call, and the caller receives the
                    // attribute's error message.
                    throw new DomainException(result.ErrorMessage);// caso o acesso não seja permitido retorna o erro para o usuário.
                }
                // Once authorized, the instance stays marked secure. Later calls on the same
                // instance skip the check, and so does the inner service built below, which is
                // given this flag.
                this.IsSecure = true;
            }
            // Null input is passed on unchanged to the field filter.
            string __modifedSerializedEntitySearch = (string)serializedEntitySearch;
            // The search is narrowed to the listed "Name#Name" fields of MidCadastroCertificado
            // before it reaches the inner service. The filter list is wider than the projection
            // below, so a search may filter on fields such as CnpjCpf that are not returned. A
            // field added to the entity is not searchable here until it is added to this list.
            __modifedSerializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(__modifedSerializedEntitySearch, "MidCadastroCertificado", "MidCadastroCertificado", 0, "CertificadoInativo#CertificadoInativo", "Conteudo#Conteudo", "DataValidadeInicio#DataValidadeInicio", "DataValidadeTermino#DataValidadeTermino", "IdCadastro#IdCadastro", "Inativo#Inativo", "Senha#Senha", "CertificadoEmail#CertificadoEmail", "CertificadoResponsavel#CertificadoResponsavel", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "DataEnvioEmail#DataEnvioEmail", "DescGrupoEconomico#DescGrupoEconomico"
                , "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdCadastroCertificado#IdCadastroCertificado", "IdCadastroMatriz#IdCadastroMatriz", "IdCadastroMatrizFk#IdCadastroMatrizFk", "IdCertificado#IdCertificado", "IdGpecon#IdGpecon", "IdGpeconFk#IdGpeconFk", "kpiStatus#kpiStatus", "kpiStatusKpiInfo#kpiStatusKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido", "NrSerie#NrSerie");
            // The inner service receives the same headers and the secure flag. Because of the
            // flag, a caller that already passed the check here is not checked again by the inner
            // query.
            Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService __rep = new Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.Headers) { IsSecure = this.IsSecure };
            var __rep1 = __rep.GetMidCadastroCertificadoByEntitySearchNoAssociations(__modifedSerializedEntitySearch);
            // Only the seven assigned properties are copied into the new entities. Every other
            // property keeps its default value in the result. The projection stays an IQueryable,
            // so it is built as a query rather than run here.
            IQueryable<MidCadastroCertificado> __ret = (IQueryable<MidCadastroCertificado>)(from MidCadastroCertificado_Rep1 in __rep1
                                                                                  select new MidCadastroCertificado
                                                                                  {
                                                                                      CertificadoInativo = MidCadastroCertificado_Rep1.CertificadoInativo,
                                                                                      Conteudo = MidCadastroCertificado_Rep1.Conteudo,
                                                                                      DataValidadeInicio = MidCadastroCertificado_Rep1.DataValidadeInicio,
                                                                                      DataValidadeTermino = MidCadastroCertificado_Rep1.DataValidadeTermino,
                                                                                      IdCadastro = MidCadastroCertificado_Rep1.IdCadastro,
                                                                                      Inativo = MidCadastroCertificado_Rep1.Inativo,
                                                                                      Senha = MidCadastroCertificado_Rep1.Senha});                              
            // The query is deferred. The database is read when the caller enumerates the result,
            // so data errors surface at that point and not inside this method.
            return __ret;
        }
        
        /// <summary>
        /// [PropId = 4090161302][Text = 3400102][Shortcuts = ]<p>O método serviço do domínio MidCadastroProduto</p>[PropId=dsDescriptionRestBackend][PropLabel=Descrição do Rest Service]<p>Este método retorna relações de profundidade 1 e 2, utilizado na rebuildição do cache do domínio</p>[/PropId][PropId=dsDynamicCustomCode][PropLabel=Código customizado]Inclua o código na transação que será gerada apos a geração do arquivo de código Cs.[/PropId][PropId=dsMethodName][PropPriority=1][PropLabel=Nome do método][LocaleItem=GridGeral][DefaultColumns=1][Width=50px][/PropId][PropId=dsDescription][PropPriority=2][PropLabel=Descrição][LocaleItem=GridGeral][Ellipsis=true][Width=500px][MaxLength=1000][/PropId][PropId=dsIsQuery][PropPriority=3][PropLabel=É uma consulta?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsHasSideEffects][PropPriority=4][PropLabel=Tem efeitos colaterais?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsHasCustomRestJsonp][PropPriority=5][PropLabel=Suporta Cross-domain?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsIsGenericJson][PropPriority=6][PropLabel=É um serviço genérico que retorna Json?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsIsWebGet][PropPriority=7][PropLabel=É um serviço de leitura cacheável?][LocaleItem=GridGeral][DefaultColumns=0][Width=40px][Label=Sim][/PropId]
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [MidCadastroProdutoQueryCustomAuthorization]
        [MidCadastroProdutoQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroProduto> GetJsonMidCadastroProdutoByEntitySearchNoAssociations(string serializedEntitySearch) {
            // This JSON endpoint only forwards the call. Its operation name is in the allowed list
            // of the called method, so a call through this endpoint does not repeat the
            // authorization check there. It is declared without side effects, while the method it
            // calls is declared with them.
            return this.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// [PropId = 4090161302][Text = 3400102][Shortcuts = ]<p>O método serviço do domínio MidCadastroProduto</p>[PropId=dsDescriptionRestBackend][PropLabel=Descrição do Rest Service]<p>Este método retorna relações de profundidade 1 e 2, utilizado na rebuildição do cache do domínio</p>[/PropId][PropId=dsDynamicCustomCode][PropLabel=Código customizado]Inclua o código na transação que será gerada apos a geração do arquivo de código Cs.[/PropId][PropId=dsMethodName][PropPriority=1][PropLabel=Nome do método][LocaleItem=GridGeral][DefaultColumns=1][Width=50px][/PropId][PropId=dsDescription][PropPriority=2][PropLabel=Descrição][LocaleItem=GridGeral][Ellipsis=true][Width=500px][MaxLength=1000][/PropId][PropId=dsIsQuery][PropPriority=3][PropLabel=É uma consulta?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsHasSideEffects][PropPriority=4][PropLabel=Tem efeitos colaterais?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsHasCustomRestJsonp][PropPriority=5][PropLabel=Suporta Cross-domain?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsIsGenericJson][PropPriority=6][PropLabel=É um serviço genérico que retorna Json?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsIsWebGet][PropPriority=7][PropLabel=É um serviço de leitura cacheável?][LocaleItem=GridGeral][DefaultColumns=0][Width=40px][Label=Sim][/PropId]
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [MidCadastroProdutoQueryCustomAuthorization]
        [MidCadastroProdutoQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearchNoAssociations(string serializedEntitySearch) {
            // This follows the same rule as the certificate query. The check is skipped when the
            // instance is already secure or the operation is one of this method's two named
            // endpoints, and a missing context forces the check.
            if (!this.IsSecure 
                && (base.AuthorizationContext == null 
                    || base.ServiceContext == null 
                    || base.ServiceContext.Operation == null 
                    || !",GetMidCadastroProdutoByEntitySearchNoAssociations,GetJsonMidCadastroProdutoByEntitySearchNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ","))
                ) {
                var result = new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this); // obtendo o resultado do atributo responsável pela verificação do acesso ao metodo.
                if (result != AuthorizationResult.Allowed) {
                    throw new DomainException(result.ErrorMessage);// caso o acesso não seja permitido retorna o erro para o usuário.
                }
                // Marking the instance secure here also lets the inner product service below skip
                // its own check.
                this.IsSecure = true;
            }
            string __modifedSerializedEntitySearch = (string)serializedEntitySearch;
            // The search is limited to the listed MidCadastroProduto fields. Fields such as
            // DescrProduto or TempoGuarda can be filtered on but are not part of the projected
            // result.
            __modifedSerializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(__modifedSerializedEntitySearch, "MidCadastroProduto", "MidCadastroProduto", 0, "DataFinalUtilizacao#DataFinalUtilizacao", "DataInicioUtlizacao#DataInicioUtlizacao", "IdCadastro#IdCadastro", "IdCadastroProduto#IdCadastroProduto", "IdProduto#IdProduto", "Inativo#Inativo", "IndicaAutorizaSincrono#IndicaAutorizaSincrono", "IndicaContingenciaAuto#IndicaContingenciaAuto", "LxAmbiente#LxAmbiente", "LxSituacaoServico#LxSituacaoServico", "CodigoPfj#CodigoPfj"
                , "DataEntradaContingenciaAuto#DataEntradaContingenciaAuto", "DataEnvioEmail#DataEnvioEmail", "DescrProduto#DescrProduto", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdGpeconFk#IdGpeconFk", "kpiProperties#kpiProperties", "kpiPropertiesKpiInfo#kpiPropertiesKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido", "ProdutoInativo#ProdutoInativo", "TempoGuarda#TempoGuarda");
            // The inner service shares the headers and inherits the secure flag set above.
            Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService __rep = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(this.Headers) { IsSecure = this.IsSecure };
            var __rep1 = __rep.GetMidCadastroProdutoByEntitySearchNoAssociations(__modifedSerializedEntitySearch);
            // Only the ten assigned properties are carried over, and the rest stay at their
            // defaults. The result remains a deferred query until the caller enumerates it.
            IQueryable<MidCadastroProduto> __ret = (IQueryable<MidCadastroProduto>)(from MidCadastroProduto_Rep1 in __rep1
                                                                                  select new MidCadastroProduto
                                                                                  {
                                                                                      DataFinalUtilizacao = MidCadastroProduto_Rep1.DataFinalUtilizacao,
                                                                                      DataInicioUtlizacao = MidCadastroProduto_Rep1.DataInicioUtlizacao,
                                                                                      IdCadastro = MidCadastroProduto_Rep1.IdCadastro,
                                                                                      IdCadastroProduto = MidCadastroProduto_Rep1.IdCadastroProduto,
                                                                                      IdProduto = MidCadastroProduto_Rep1.IdProduto,
                                                                                      Inativo = MidCadastroProduto_Rep1.Inativo,
                                                                                      IndicaAutorizaSincrono = MidCadastroProduto_Rep1.IndicaAutorizaSincrono,
                                                                                      IndicaContingenciaAuto = MidCadastroProduto_Rep1.IndicaContingenciaAuto,
                                                                                      LxAmbiente = MidCadastroProduto_Rep1.LxAmbiente,
                                                                                      LxSituacaoServico = MidCadastroProduto_Rep1.LxSituacaoServico});                              
            return __ret;
        }

        /// <summary>
        /// [PropId = 4090161302][Text = 3400102][Shortcuts = ]<p>O método serviço do domínio MidServico</p>[PropId=dsDescriptionRestBackend][PropLabel=Descrição do Rest Service]<p>Este método retorna relações de profundidade 1 e 2, utilizado na rebuildição do cache do domínio</p>[/PropId][PropId=dsDynamicCustomCode][PropLabel=Código customizado]Inclua o código na transação que será gerada apos a geração do arquivo de código Cs.[/PropId][PropId=dsMethodName][PropPriority=1][PropLabel=Nome do método][LocaleItem=GridGeral][DefaultColumns=1][Width=50px][/PropId][PropId=dsDescription][PropPriority=2][PropLabel=Descrição][LocaleItem=GridGeral][Ellipsis=true][Width=500px][MaxLength=1000][/PropId][PropId=dsIsQuery][PropPriority=3][PropLabel=É uma consulta?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsHasSideEffects][PropPriority=4][PropLabel=Tem efeitos colaterais?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsHasCustomRestJsonp][PropPriority=5][PropLabel=Suporta Cross-domain?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsIsGenericJson][PropPriority=6][PropLabel=É um serviço genérico que retorna Json?][LocaleItem=GridGeral][DefaultColumns=1][Width=40px][Label=Sim][/PropId][PropId=dsIsWebGet][PropPriority=7][PropLabel=É um serviço de leitura cacheável?][LocaleItem=GridGeral][DefaultColumns=0][Width=40px][Label=Sim][/PropId]
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [MidServicoQueryCustomAuthorization]
        [MidServicoQueryCustomAuthorizationAuto]
        public IEnumerable<MidServico> GetJsonMidServicoByEntitySearch(string serializedEntitySearch) {
            // This JSON endpoint forwards the search unchanged and returns an enumerable rather
            // than a queryable, so callers cannot compose further query operators on it.
            return this.GetMidServicoByEntitySearch(serializedEntitySearch);
        }
    }
}
