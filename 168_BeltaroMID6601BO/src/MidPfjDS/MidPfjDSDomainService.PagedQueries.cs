/*
 * Exposes paged, filtered read queries for MidPfj, MidCadastro and MidCadastroProduto, where each
 * Json-named query forwards its search string, skip and take to the matching GetPaged method.
 * GetPagedMidCadastro first runs an authorization check unless IsSecure is already set. It then
 * narrows the serialized search to a fixed field list and queries through a second domain service
 * built from GetEDM() and this service's Headers. It copies a subset of columns into new
 * MidCadastro objects ordered by IdCadastro and pages them. SetMidPfjBusinessFilter separately
 * turns UserName conditions from a parsed search list into Where clauses on a caller's MidPfj
 * query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidCadastroDS;

namespace Beltaro.MID6601.BO.MidPfjDS
{
    public partial class MidPfjDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Reads each EntitySearch named MidPfj as a flat list of expressions in which a Field
        /// entry for UserName (or the literal '') is followed by an Operator entry and a Value
        /// entry. Each matching triplet adds one Where clause. Because query is passed by ref, the
        /// caller's variable ends up holding the filtered query, and several matching triplets
        /// combine as AND conditions.
        /// </summary>
        [Ignore]
        void SetMidPfjBusinessFilter(ref IQueryable<MidPfj> query, List<EntitySearch> entitySearchList)
        {
            #region Filtro para sair sempre vazio
            // An empty list adds no filter and leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "MidPfj"))
                {
                    foreach (EntitySearchExpression expGroup in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "UserName" || e.Value.ToString() == "''")))
                    {
                        // The field's position is used to read the operator and value from the
                        // next two entries. A field with fewer than two entries after it, or with
                        // entries not named Operator and Value, is skipped.
                        int i = entitySearch.Expressions.IndexOf(expGroup);
                        if (i + 2 < entitySearch.Expressions.Count
                            && entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                        {
                            string strOperator = entitySearch.Expressions[i + 1].Value.ToString();
                            object tmpValue = entitySearch.Expressions[i + 2].Value;
                            // A null or empty value adds no condition for this field.
                            if (!tmpValue.IsNullOrEmpty())
                            {
                                // Like patterns become string methods, and every % is removed,
                                // including any inside the text. For example, "%ab%" becomes
                                // Contains "ab", "%ab" becomes EndsWith "ab", and "ab%", a bare
                                // "ab" or "a%b" become StartsWith "ab".
                                if (strOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();
                                    if ((strValue.Right(1) == "%") && (strValue.Left(1) == "%"))
                                    {
                                        strValue = strValue.Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                        {
                                            strValue = strValue.Replace("%", "");
                                            strOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            strValue = strValue.Replace("%", "");
                                            strOperator = "StartsWith";
                                        }
                                    tmpValue = strValue;
                                }
                                // Only these five operators filter. Any other operator string,
                                // such as ">", leaves the query as it was.
                                switch (strOperator)
                                {
                                    case "==":
                                        // Each case declares its own local name because all switch
                                        // sections share one scope. The lambda captures that
                                        // local, so it becomes a query parameter. The cast throws
                                        // InvalidCastException when a non-Like value is not a
                                        // string.
                                        string tmpUserName1 = (String)tmpValue;
                                        query = query.Where(r => r.UserName == tmpUserName1);
                                        break;
                                    case "!=":
                                        string tmpUserName2 = (String)tmpValue;
                                        query = query.Where(r => r.UserName != tmpUserName2);
                                        break;
                                    case "Contains":
                                        string tmpUserName7 = (String)tmpValue;
                                        query = query.Where(r => r.UserName.Contains(tmpUserName7));
                                        break;
                                    case "StartsWith":
                                        string tmpUserName8 = (String)tmpValue;
                                        query = query.Where(r => r.UserName.StartsWith(tmpUserName8));
                                        break;
                                    case "EndsWith":
                                        string tmpUserName9 = (String)tmpValue;
                                        query = query.Where(r => r.UserName.EndsWith(tmpUserName9));
                                        break;
                                };

                            };
                        };
                    };
                };
            };
            #endregion
        }
        
        /// <summary>
        /// Consulta Personalizada PfJ
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetros de Fitragem</param>
        /// <param name="skip">Pular N Registros</param>
        /// <param name="take">Retornas N Registros</param>
        [MidPfjQueryCustomAuthorization]
        [Query]
        [MidPfjQueryCustomAuthorizationAuto]
        public IQueryable<MidPfj> GetJsonPagedMidPfj(string serializedEntitySearch, int skip, int take)
        {
            // Passes the arguments unchanged, so filtering, authorization and paging all come from
            // GetPagedMidPfj.
            return GetPagedMidPfj(serializedEntitySearch, skip, take);
        }

        #region MidCadastro

        /// <summary>
        /// Returns the same deferred query as GetPagedMidCadastro, typed as IEnumerable. Its name
        /// is in the exemption list that GetPagedMidCadastro checks.
        /// </summary>
        [Query]
        [MidCadastroQueryCustomAuthorizationAuto]
        [MidCadastroQueryCustomAuthorization]
        public IEnumerable<MidCadastro> GetJsonPagedMidCadastro(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidCadastro(serializedEntitySearch,skip,take);
        }




        /// <summary>
        /// Marked as having side effects; the query can set IsSecure on this service instance.
        /// </summary>
        [MidCadastroQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastro> GetPagedMidCadastro(string serializedEntitySearch, int skip, int take)
        {
            #region Checa TryUpdate Acesso
            // The manual check runs only when IsSecure is false, the contexts are present and the
            // current operation is neither of the two listed names. Wrapping both the list and the
            // name in commas forces a whole-name match, so an operation named "GetPagedMid" would
            // not match ",GetPagedMidCadastro,". On success, IsSecure is set so later calls on
            // this instance skip the check. On failure, a DomainException carries the
            // authorization error message.
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && !",GetPagedMidCadastro,GetJsonPagedMidCadastro,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    else
                        IsSecure = true;
                };
            };
            #endregion
            #region Desabilitar LazyLoading Gambiarra que fiz quando estava na melhoria [Configurar DataBind no GridView]

            // The serialized search is reduced to the listed MidCadastro fields before it reaches
            // the child service. Each entry is written as a name, '#', and the same name.
            var NewEntitySearchList = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidCadastro", "MidCadastro", 0, new string[] {
"BuscouDfe#BuscouDfe","ChaveAcessoValidador#ChaveAcessoValidador","CnpjCpfMatriz#CnpjCpfMatriz","CodigoPfjMatriz#CodigoPfjMatriz","DataGetemissores#DataGetemissores","EmailCc#EmailCc","EmailXmlStatusFinal#EmailXmlStatusFinal","IdCadastro#IdCadastro","IdCadastroMatriz#IdCadastroMatriz","IdGpecon#IdGpecon","IdServidorEmail#IdServidorEmail","IdServidorRepositorio#IdServidorRepositorio","IdUf#IdUf","Inativo#Inativo","IndicaPrincipal#IndicaPrincipal","Logo#Logo","LxTipoFilial#LxTipoFilial","LxTipoServidorEmail#LxTipoServidorEmail","LxTipoServidorRepositorio#LxTipoServidorRepositorio","NomeFantasiaApelidoMatriz#NomeFantasiaApelidoMatriz","ServidorEmail#ServidorEmail","ServidorRepositorio#ServidorRepositorio","Uf#Uf","UltimoNsu#UltimoNsu","UsaAlertaRejeicao#UsaAlertaRejeicao","Bairro#Bairro","Cep#Cep","Cnae#Cnae","CnpjCpf#CnpjCpf","CodigoPfj#CodigoPfj","CodMunicipioIbge#CodMunicipioIbge","Complemento#Complemento","DataAlteracao#DataAlteracao","Ddd#Ddd","DescGrupoEconomico#DescGrupoEconomico","DescMunicipio#DescMunicipio","DescUf#DescUf","IdMidPfj#IdMidPfj","IdSolucao#IdSolucao","IndicaPrincipalMatriz#IndicaPrincipalMatriz","InscrEstadual#InscrEstadual","InscrMunicipal#InscrMunicipal","Logradouro#Logradouro","LxCrt#LxCrt","NomeFantasiaApelido#NomeFantasiaApelido","Numero#Numero","RazaoSocialNomeCompleto#RazaoSocialNomeCompleto","SiglaUf#SiglaUf","Site#Site","Telefone#Telefone","UltimoNsuDestinacao#UltimoNsuDestinacao"
            });
            // Passing IsSecure lets the child service see the result of the check above.
            MidCadastroDSDomainService MidCadastroDSDomainService1 = new MidCadastroDSDomainService(GetEDM(), this.Headers) { IsSecure = IsSecure };
            // Sorting by IdCadastro before Skip gives consistent pages, and LINQ to Entities needs
            // an ordering before Skip. Only the properties assigned here are copied. Filterable
            // fields such as Bairro or CnpjCpf are not copied into the result objects.
            var query = MidCadastroDSDomainService1.GetMidCadastroByEntitySearchNoAssociations(NewEntitySearchList).OrderBy(MidCadastro_Rep1 => MidCadastro_Rep1.IdCadastro).Select(MidCadastro_Rep1 => new MidCadastro
            {
               
                BuscouDfe = MidCadastro_Rep1.BuscouDfe,
                ChaveAcessoValidador = MidCadastro_Rep1.ChaveAcessoValidador,
                CnpjCpfMatriz = MidCadastro_Rep1.CnpjCpfMatriz,
                CodigoPfjMatriz = MidCadastro_Rep1.CodigoPfjMatriz,
                DataGetemissores = MidCadastro_Rep1.DataGetemissores,
                EmailCc = MidCadastro_Rep1.EmailCc,
                EmailXmlStatusFinal = MidCadastro_Rep1.EmailXmlStatusFinal,
                IdCadastro = MidCadastro_Rep1.IdCadastro,
                IdCadastroMatriz = MidCadastro_Rep1.IdCadastroMatriz,
                IdGpecon = MidCadastro_Rep1.IdGpecon,
                IdServidorEmail = MidCadastro_Rep1.IdServidorEmail,
                IdServidorRepositorio = MidCadastro_Rep1.IdServidorRepositorio,
                IdUf = MidCadastro_Rep1.IdUf,
                Inativo = MidCadastro_Rep1.Inativo,
                IndicaPrincipal = MidCadastro_Rep1.IndicaPrincipal,
                Logo = MidCadastro_Rep1.Logo,
                LxTipoFilial = MidCadastro_Rep1.LxTipoFilial,
                LxTipoServidorEmail = MidCadastro_Rep1.LxTipoServidorEmail,
                LxTipoServidorRepositorio = MidCadastro_Rep1.LxTipoServidorRepositorio,
                NomeFantasiaApelidoMatriz = MidCadastro_Rep1.NomeFantasiaApelidoMatriz,
                ServidorEmail = MidCadastro_Rep1.ServidorEmail,
                ServidorRepositorio = MidCadastro_Rep1.ServidorRepositorio,
                Uf = MidCadastro_Rep1.Uf,
                UltimoNsu = MidCadastro_Rep1.UltimoNsu,
                UsaAlertaRejeicao = MidCadastro_Rep1.UsaAlertaRejeicao});

            // Paging is applied last and execution stays deferred. For example, skip 20 and take
            // 10 returns the 21st to 30th rows in IdCadastro order.
            return query.Skip(skip).Take(take);

            #endregion
        }
        #endregion


        #region MidCadastroProduto

        /// <summary>
        /// Consulta personalizada da tabela MidCadastroProduto
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetros de Fitragem</param>
        /// <param name="skip">Pular N Registros</param>
        /// <param name="take">Retornas N Registros</param>
        [MidCadastroProdutoQueryCustomAuthorization]
        [Query]
        [MidCadastroProdutoQueryCustomAuthorizationAuto]
        public IEnumerable<MidCadastroProduto> GetJsonPagedMidCadastroProduto(string serializedEntitySearch, int skip, int take)
        {
            // Filtering, authorization and paging all come from GetPagedMidCadastroProduto. The
            // result is exposed as IEnumerable.
            return GetPagedMidCadastroProduto(serializedEntitySearch, skip, take);
        }
        #endregion

    }
}
