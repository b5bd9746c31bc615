using System;
using System.Collections.Generic;
using System.Data.Objects.SqlClient;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Transactions;
using Beltaro.Tools;
using System.Data;
using System.Data.Entity;
using Beltaro.ETL9002.BO.LjEtlPaf;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlPaf
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    // Implements application logic using the POS9522.EDM context.
    public partial class LjEtlPafDomainService : LinqToEntitiesDomainService<POS9522>
#if (BELTARO_IGNORE_INTERFACE)
#else
        , IDataServiceContext
#endif
    {
        /// <summary>
        /// Verifica um filtro vazio do EntityBase.
        /// </summary>
        /// <param name="query">Consulta de entidade.</param>        
        /// <param name="entitySearchList">Lista de parametros.</param>
        /// <remarks>
        /// Se for passado um filtro vazio remove algumas condições dependendo da entidade que for acessada.
        /// Serve apenas para entidades com esse comportamento especial. Dá expressions fixa por entidade.
        /// </remarks>
        [IgnoreAttribute]
        private void SetLjIdPafEcfFilialBusinessFilter(ref IQueryable<LjIdPafEcfFilial> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch restriction in
                    entitySearchList.Where(e => e.EntityName == "LjIdPafEcfFilial"))
                {
                    /*
                     * TabelaRep = 'LJ_ID_PAF_ECF_FILIAL'
                     */
                    foreach (EntitySearchExpression exp in restriction.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_ID_PAF_ECF_FILIAL'")))
                    {
                        int cursor = restriction.Expressions.IndexOf(exp);

                        if ((cursor + 2 < restriction.Expressions.Count) && (restriction.Expressions[cursor + 1].Name == "Operator") && (restriction.Expressions[cursor + 2].Name == "Value"))
                        {
                            string filter = restriction.Expressions[cursor + 1].Value.ToString();
                            object filterValue = restriction.Expressions[cursor + 2].Value.IsNullOrEmpty() ? null : restriction.Expressions[cursor + 2].Value;

                            if (!filterValue.IsNullOrEmpty())
                            {
                                if (filter == "Like") // transforma o Like no metodo que iremos utilizar para Comparar
                                {
                                    string temp = filterValue.ToString();
                                    if (temp.Right(1) == "%" && temp.Left(1) == "%") { temp = temp.Replace("%", ""); filter = "Contains"; }
                                    else if (temp.Left(1) == "%") { temp = temp.Replace("%", ""); filter = "EndsWith"; }
                                    else { temp = temp.Replace("%", ""); filter = "StartsWith"; };
                                    filterValue = temp;
                                };

                                switch (filter)
                                {
                                    case ("=="):
                                        {
                                            string tmpTabelaRep1 = (string)filterValue; query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        };
                                    case ("!="):
                                        {
                                            string tmpTabelaRep2 = (string)filterValue; query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        };
                                    case ("Contains"):
                                        {
                                            string tmpTabelaRep7 = (string)filterValue; query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        };
                                    case ("StartsWith"):
                                        {
                                            string tmpTabelaRep8 = (string)filterValue; query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        };
                                    case ("EndsWith"):
                                        {
                                            string tmpTabelaRep9 = (string)filterValue; query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                        };
                                }
                            }
                        }
                    }
                    /*
                     * FiltroRep = 'CODIGO_FILIAL=' + LJ_ID_PAF_ECF_FILIAL.CODIGO_FILIAL + '{#}VERSAO_APLICATIVO=' + LJ_ID_PAF_ECF_FILIAL.VERSAO_APLICATIVO + '{#}DATA=' + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart('day', LJ_ID_PAF_ECF_FILIAL.DATA)).Trim() + '/' + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart('month', LJ_ID_PAF_ECF_FILIAL.DATA)).Trim() + '/' + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart('year', LJ_ID_PAF_ECF_FILIAL.DATA)).Trim()
                     */
                    foreach (EntitySearchExpression exp in restriction.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == @"'CODIGO_FILIAL=' + LJ_ID_PAF_ECF_FILIAL.CODIGO_FILIAL + '{#}VERSAO_APLICATIVO=' + LJ_ID_PAF_ECF_FILIAL.VERSAO_APLICATIVO + '{#}DATA=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LJ_ID_PAF_ECF_FILIAL.DATA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LJ_ID_PAF_ECF_FILIAL.DATA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LJ_ID_PAF_ECF_FILIAL.DATA)).Trim()")))
                    {
                        int cursor = restriction.Expressions.IndexOf(exp);

                        if ((cursor + 2 < restriction.Expressions.Count) && (restriction.Expressions[cursor + 1].Name == "Operator") && (restriction.Expressions[cursor + 2].Name == "Value"))
                        {
                            string filter = restriction.Expressions[cursor + 1].Value.ToString();
                            object filterValue = restriction.Expressions[cursor + 2].Value.IsNullOrEmpty() ? null : restriction.Expressions[cursor + 2].Value;

                            if (!filterValue.IsNullOrEmpty())
                            {
                                if (filter == "Like") // transforma o Like no metodo que iremos utilizar para Comparar
                                {
                                    string temp = filterValue.ToString();
                                    if (temp.Right(1) == "%" && temp.Left(1) == "%") { temp = temp.Replace("%", ""); filter = "Contains"; }
                                    else if (temp.Left(1) == "%") { temp = temp.Replace("%", ""); filter = "EndsWith"; }
                                    else { temp = temp.Replace("%", ""); filter = "StartsWith"; };
                                    filterValue = temp;
                                };

                                switch (filter)
                                {
                                    case ("=="):
                                        {
                                            string tmpFiltroRep1 = (string)filterValue; query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        };
                                    case ("!="):
                                        {
                                            string tmpFiltroRep2 = (string)filterValue; query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        };
                                    case ("Contains"):
                                        {
                                            string tmpFiltroRep7 = (string)filterValue; query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        };
                                    case ("StartsWith"):
                                        {
                                            string tmpFiltroRep8 = (string)filterValue; query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        };
                                    case ("EndsWith"):
                                        {
                                            string tmpFiltroRep9 = (string)filterValue; query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                        };
                                }
                            }
                        }
                    }
                }
            }
        }

        [Query]
        [LjIdPafEcfQueryCustomAuthorizationAuto]
        [LjIdPafEcfQueryCustomAuthorization]
        public IQueryable<LjIdPafEcf> GetJsonPagedLjIdPafEcf(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLjIdPafEcf(serializedEntitySearch, skip, take);
        }
    }
}
