/*
 * Validates and reads URL Consulta records, which are keyed by UF and version, through a database
 * context that each instance owns and releases in Dispose. Validade first checks the required
 * fields. When the flag from the base constructor is on, it also rejects a second row with the
 * same UF and version. GetUrlConsulta builds a filtered query, loads each row's state and maps the
 * rows. GetUrlConsultaUnique reuses it and accepts only a single match.
 */
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidCadastroUrlConsultaDS;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidCadastroUrlConsultaRules : MidCadastroUrl, Contracts.IMidCadastroUrlConsultaRules, IDisposable
    {
        #region Atributos

        private const string _MENSAGEM_CAMPO = "Informe a {0} para o Cadastro da URL Consulta!";
        private const string _MENSAGEM_DUPLICATE = "A URL com esta UF e Versão já foi adicionada. Faça a pesquisa para a edição da mesma!";
        private ExtendedMID6601 _MID6601;

        #endregion

        #region Construtores

        public MidCadastroUrlConsultaRules()
        {
            _MID6601 = new ExtendedMID6601();
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Valida os dados do cadastro da URL Consulta
        /// </summary>
        public void Validade(ChangeOperation operation, MidUrlConsulta entity)
        {
            // An IdUf of 0 counts as no UF chosen. The checks run in this order, so the first
            // missing field is the one reported.
            if (entity.IdUf == 0)
            {
                throw new DomainException(String.Format(_MENSAGEM_CAMPO, "UF"));
            }
            if (String.IsNullOrWhiteSpace(entity.Versao))
            {
                throw new DomainException(String.Format(_MENSAGEM_CAMPO, "Versão"));
            }
            if (String.IsNullOrWhiteSpace(entity.UrlConsulta))
            {
                throw new DomainException(String.Format(_MENSAGEM_CAMPO, "URL Consulta"));
            }
            if (String.IsNullOrWhiteSpace(entity.UrlConsultaHomologacao))
            {
                throw new DomainException(String.Format(_MENSAGEM_CAMPO, "URL Consulta Homologação"));
            }

            if (this.ValidarCadastrosUrl())
            {
                var dados = _MID6601.MID_URL_CONSULTA
                                .AsNoTracking()
                                .Where(x => x.VERSAO == entity.Versao &&
                                           x.ID_UF == entity.IdUf);
                // Without this, an update would match its own row, since that row has the same UF
                // and version, and would be reported as a duplicate.
                if (operation == ChangeOperation.Update)
                    dados = dados.Where(x => x.ID_URL_CONSULTA != entity.IdUrlConsulta);

                if (dados.Count() > 0)
                {
                    throw new Exception(_MENSAGEM_DUPLICATE);
                }
            }

        }

        /// <summary>
        /// Consulta as URL Consultas por UF
        /// </summary>
        /// <param name="versao">Opcional</param>
        public List<MidUrlConsulta> GetUrlConsulta(int idUf, string versao)
        {
            var lst = new List<MidUrlConsulta>();
            // Include loads the state row so SiglaUf can be read during mapping. AsNoTracking
            // keeps these read-only rows out of change tracking.
            var dados = _MID6601.MID_URL_CONSULTA
                            .Include(x => x.GEO_UNIDADE_FEDERACAO)
                            .AsNoTracking();

            // An idUf of 0 and a null or blank versao each mean no filter, so GetUrlConsulta(0,
            // null) returns every record.
            if (idUf != 0)
                dados = dados.Where(x => x.ID_UF == idUf);

            if (!String.IsNullOrWhiteSpace(versao))
                dados = dados.Where(x => x.VERSAO == versao);


            // The query runs here, once, and the mapping loop then works on the rows in memory.
            var data = dados.ToList();
            foreach (var item in data)
            {
                lst.Add(new MidUrlConsulta()
                {
                    IdUrlConsulta = item.ID_URL_CONSULTA,
                    IdUf = item.ID_UF,
                    SiglaUf = item.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                    UrlConsulta = item.URL_CONSULTA,
                    UrlConsultaHomologacao = item.URL_CONSULTA_HOMOLOGACAO,
                    Versao = item.VERSAO
                });
            }

            return lst;
        }

        /// <summary>
        /// Retorna um objeto único da URLConsulta
        /// </summary>
        public MidUrlConsulta GetUrlConsultaUnique(int idUf, string versao)
        {
            var lst = this.GetUrlConsulta(idUf, versao);
            // Both zero matches and several matches give null. For example, idUf 0 with a version
            // shared by two UFs returns two rows, so the result is null.
            if (lst != null && lst.Count == 1)
                return lst[0];

            return null;
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Releases the context created in the constructor.
        /// </summary>
        public void Dispose()
        {
            if (_MID6601 != null)
                _MID6601.Dispose();
        }
        #endregion
    }
}
