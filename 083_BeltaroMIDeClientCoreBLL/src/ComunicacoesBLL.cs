/*
 * Exposes the communication records (Comunicacoes) stored through a DAL built on the shared
 * ClientCoreDBContext. Most methods pass straight through to that DAL. Two methods add logic:
 * GetComunicacoesDTO sorts the records into a fixed order, and Salva_Token sets a token and its
 * authentication timestamp on the record that matches a URL.
 */
using System.Collections.Generic;
using System.Linq;

using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class ComunicacoesBLL : IComunicacoesBLL
    {
        /// <summary>
        /// Created once in the constructor from the context it receives; every method in the class
        /// works through this instance.
        /// </summary>
        private readonly comunicacoesDAL _comunicacoesDAL;

        public void AtualizarComunicacao(Comunicacoes comunicacao)
        {
            _comunicacoesDAL.Update(comunicacao);
        }

        public ComunicacoesBLL(ClientCoreDBContext db)
        {
            _comunicacoesDAL = new comunicacoesDAL(db);
        }

        public void DeleteAll()
        {
            _comunicacoesDAL.DeleteAll();
        }

        public void Exclui_Comunicacao(long id)
        {
            _comunicacoesDAL.Delete(id);
        }

        public IList<Comunicacoes> GetAll()
        {
            return _comunicacoesDAL.GetAll();
        }

        public Comunicacoes GetComunicacaoDTOMID()
        {
            return _comunicacoesDAL.CommunicationMIDResolver();
        }

        /// <summary>
        /// Splits the loaded records into four groups by inativo and Em_Uso, sorts each group by
        /// ordem, and joins them in this order: active in use, active unused, inactive in use,
        /// inactive unused. A record whose inativo or Em_Uso holds a value other than 0 or 1 is
        /// left out. Example: A(0,1,ordem 2), B(0,1,ordem 1), C(0,0,ordem 0), D(1,1,ordem 0) gives
        /// B, A, C, D.
        /// </summary>
        public IList<Comunicacoes> GetComunicacoesDTO()
        {
            var comunicacoesList = _comunicacoesDAL.GetAll();

            var comunicacoesListAtivosEmUso = comunicacoesList.Where(f => f.inativo == 0 && f.Em_Uso == 1).OrderBy(f => f.ordem).ToList();
            var comunicacoesListAtivosNaoUtilizados = comunicacoesList.Where(f => f.inativo == 0 && f.Em_Uso == 0).OrderBy(f => f.ordem).ToList();
            var comunicacoesListInativosEmUso = comunicacoesList.Where(f => f.inativo == 1 && f.Em_Uso == 1).OrderBy(f => f.ordem).ToList();
            var comunicacoesListInativosNaoUtilizados = comunicacoesList.Where(f => f.inativo == 1 && f.Em_Uso == 0).OrderBy(f => f.ordem).ToList();

            // Only when both active groups are empty is the MID resolver called, its return value
            // is discarded, and all four groups are rebuilt from comunicacoesList, the list loaded
            // before the call.
            if (comunicacoesListAtivosEmUso == null || comunicacoesListAtivosEmUso.Count() == 0)
            {
                if (comunicacoesListAtivosNaoUtilizados == null || comunicacoesListAtivosNaoUtilizados.Count() == 0)
                {
                    this.GetComunicacaoDTOMID();
                    comunicacoesListAtivosEmUso = comunicacoesList.Where(f => f.inativo == 0 && f.Em_Uso == 1).OrderBy(f => f.ordem).ToList();
                    comunicacoesListAtivosNaoUtilizados = comunicacoesList.Where(f => f.inativo == 0 && f.Em_Uso == 0).OrderBy(f => f.ordem).ToList();
                    comunicacoesListInativosEmUso = comunicacoesList.Where(f => f.inativo == 1 && f.Em_Uso == 1).OrderBy(f => f.ordem).ToList();
                    comunicacoesListInativosNaoUtilizados = comunicacoesList.Where(f => f.inativo == 1 && f.Em_Uso == 0).OrderBy(f => f.ordem).ToList();
                }
            }

            // Union keeps only the first occurrence of an element that is equal to an earlier one,
            // so the group order decides where such an element appears.
            var JuncaoDeTodasListas = comunicacoesListAtivosEmUso.Union(comunicacoesListAtivosNaoUtilizados).ToList()
                .Union(comunicacoesListInativosEmUso).ToList()
                .Union(comunicacoesListInativosNaoUtilizados).ToList();

            return JuncaoDeTodasListas;
        }

        public Comunicacoes GetLastComunicacao()
        {
            // No ordering is applied here, so the result is whatever row the DAL query yields
            // first, or null when the table is empty.
            var comunicacao = this._comunicacoesDAL.GetQuery().FirstOrDefault();

            return comunicacao;
        }

        public IQueryable<Comunicacoes> GetQuery()
        {
            return _comunicacoesDAL.GetQuery();
        }

        public void Salva_Token(string oURL, string sToken)
        {
            // Matches the URL exactly and takes the first match; when no record matches, the
            // method returns without saving anything.
            var comunicacao = this._comunicacoesDAL.GetQuery().FirstOrDefault(f => f.URL == oURL);
            if (comunicacao is null)
            {
                return;
            }

            comunicacao.token_autenticacao = sToken;
            // A null, empty or whitespace token clears DataUltimaAutenticacao; any other token
            // stamps the local current time, and Update then persists both fields together.
            if (string.IsNullOrWhiteSpace(sToken))
            {
                comunicacao.DataUltimaAutenticacao = null;
            }
            else
            {
                comunicacao.DataUltimaAutenticacao = System.DateTime.Now;
            }

            this._comunicacoesDAL.Update(comunicacao);
        }

        public void SalvarComunicacao(Comunicacoes comunicacao)
        {
            _comunicacoesDAL.Save(comunicacao);
        }
    }
}
