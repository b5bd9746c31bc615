/*
 * Keeps rows of LX_MID.MID_CADASTRO_PRODUTO_EXTERIOR in step with MidCadastroProdutoExterior
 * objects, and looks each row up by its pair of cadastro and produto ids. Reads copy rows into new
 * objects without tracking them. Save and Delete find the tracked row through GetUnique and commit
 * at once with SaveChanges. The two SetLxSituacaoServico overloads change one column with raw SQL.
 * Every call shares one context, which the constructor creates and Dispose releases.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidCadastroProdutoExteriorRules : IMidCadastroProdutoExteriorRules, IDisposable
    {
        /// <summary>
        /// Base of the status update: the status value goes into {0}, and one of the two WHERE
        /// tails below is added after a space.
        /// </summary>
        private const string _SQL_UPDATE_LX_SITUACAO_SERVICO_BASE = "UPDATE LX_MID.MID_CADASTRO_PRODUTO_EXTERIOR SET LX_SITUACAO_SERVICO = {0} WHERE";
        private const string _SQL_UPDATE_LX_SITUACAO_SERVICO_INDIVIDUAL = "ID_CADASTRO = {0} AND ID_PRODUTO = {1}";
        private const string _SQL_UPDATE_LX_SITUACAO_SERVICO_GERAL = "ID_PRODUTO = {0}";
        /// <summary>
        /// The one context this instance owns; entities found by GetUnique stay tracked in it
        /// across calls until Dispose.
        /// </summary>
        private ExtendedMID6601 _MID6601;

        public MidCadastroProdutoExteriorRules()
        {
            _MID6601 = new ExtendedMID6601();
        }

        /// <summary>
        /// Returns the tracked entity that matches both ids, or null. If several rows match, only
        /// the first is used, so Save updates and Delete removes just that one.
        /// </summary>
        private MID_CADASTRO_PRODUTO_EXTERIOR GetUnique(MidCadastroProdutoExterior midCadastroProdutoExterior)
        {
            return _MID6601.MID_CADASTRO_PRODUTO_EXTERIOR.FirstOrDefault(o =>
                o.ID_CADASTRO == midCadastroProdutoExterior.idCadastro &&
                o.ID_PRODUTO == midCadastroProdutoExterior.idProduto);
        }

        /// <summary>
        /// Returns null when no row has this pair of ids. The result is a detached copy, so
        /// changing it does nothing until it is passed to Save.
        /// </summary>
        public MidCadastroProdutoExterior GetProdutoEmissor(int idCadastro, int idProduto)
        {
            return _MID6601.MID_CADASTRO_PRODUTO_EXTERIOR
                .AsNoTracking()
                .Where(o => o.ID_CADASTRO == idCadastro && o.ID_PRODUTO == idProduto)
                .Select(t => new MidCadastroProdutoExterior
                {
                    idCadastroProduto = t.ID_CADASTRO_PRODUTO,
                    idCadastro = t.ID_CADASTRO,
                    idProduto = t.ID_PRODUTO,
                    inativo = t.INATIVO,
                    dataInicioUtilizacao = t.DATA_INICIO_UTILIZACAO,
                    dataFinalUtilizacao = t.DATA_FINAL_UTILIZACAO,
                    lxAmbiente = t.LX_AMBIENTE,
                    lxSituacaoServico = t.LX_SITUACAO_SERVICO
                }).FirstOrDefault();
        }

        /// <summary>
        /// Works as an upsert on the id pair. A missing row is added with INATIVO set to false
        /// whatever the input holds, while an existing row takes every field from the input,
        /// inativo included. A null argument is returned as is, and the database is not touched.
        /// </summary>
        public MidCadastroProdutoExterior Save(MidCadastroProdutoExterior midCadastroProdutoExterior)
        {
            if (midCadastroProdutoExterior != null)
            {
                MID_CADASTRO_PRODUTO_EXTERIOR mid_cadastro_produto_emissor = GetUnique(midCadastroProdutoExterior);

                if (mid_cadastro_produto_emissor == null)
                {
                    mid_cadastro_produto_emissor = new MID_CADASTRO_PRODUTO_EXTERIOR()
                    {
                        ID_CADASTRO = midCadastroProdutoExterior.idCadastro,
                        ID_PRODUTO = midCadastroProdutoExterior.idProduto,
                        INATIVO = false,
                        DATA_INICIO_UTILIZACAO = midCadastroProdutoExterior.dataInicioUtilizacao,
                        DATA_FINAL_UTILIZACAO = midCadastroProdutoExterior.dataFinalUtilizacao,
                        LX_AMBIENTE = midCadastroProdutoExterior.lxAmbiente,
                        LX_SITUACAO_SERVICO = midCadastroProdutoExterior.lxSituacaoServico
                    };

                    _MID6601.AddToMID_CADASTRO_PRODUTO_EXTERIOR(mid_cadastro_produto_emissor);

                }
                else
                {
                    mid_cadastro_produto_emissor.ID_CADASTRO = midCadastroProdutoExterior.idCadastro;
                    mid_cadastro_produto_emissor.ID_PRODUTO = midCadastroProdutoExterior.idProduto;
                    mid_cadastro_produto_emissor.INATIVO = midCadastroProdutoExterior.inativo;
                    mid_cadastro_produto_emissor.DATA_INICIO_UTILIZACAO = midCadastroProdutoExterior.dataInicioUtilizacao;
                    mid_cadastro_produto_emissor.DATA_FINAL_UTILIZACAO = midCadastroProdutoExterior.dataFinalUtilizacao;
                    mid_cadastro_produto_emissor.LX_AMBIENTE = midCadastroProdutoExterior.lxAmbiente;
                    mid_cadastro_produto_emissor.LX_SITUACAO_SERVICO = midCadastroProdutoExterior.lxSituacaoServico;
                }

                _MID6601.SaveChanges();
                // Copies the row key back after the save, so a caller passing a new record gets
                // the key the save produced.
                midCadastroProdutoExterior.idCadastroProduto = mid_cadastro_produto_emissor.ID_CADASTRO_PRODUTO;
            }

            return midCadastroProdutoExterior;
        }

        /// <summary>
        /// The query is deferred: each enumeration runs it against the database, and enumerating
        /// after Dispose fails.
        /// </summary>
        public IEnumerable<MidCadastroProdutoExterior> Get()
        {
            return _MID6601.MID_CADASTRO_PRODUTO_EXTERIOR
                .AsNoTracking()
                .Select(t => new MidCadastroProdutoExterior
                {
                    idCadastroProduto = t.ID_CADASTRO_PRODUTO,
                    idCadastro = t.ID_CADASTRO,
                    idProduto = t.ID_PRODUTO,
                    inativo = t.INATIVO,
                    dataInicioUtilizacao = t.DATA_INICIO_UTILIZACAO,
                    dataFinalUtilizacao = t.DATA_FINAL_UTILIZACAO,
                    lxAmbiente = t.LX_AMBIENTE,
                    lxSituacaoServico = t.LX_SITUACAO_SERVICO
                })
                .AsEnumerable();
        }

        /// <summary>
        /// Does nothing for null input or when no row has the id pair.
        /// </summary>
        public void Delete(MidCadastroProdutoExterior midCadastroProdutoExterior)
        {
            if (midCadastroProdutoExterior != null)
            {
                MID_CADASTRO_PRODUTO_EXTERIOR mid_cadastro_produto_emissor = GetUnique(midCadastroProdutoExterior);
                if (mid_cadastro_produto_emissor == null)
                    return;

                _MID6601.DeleteObject(mid_cadastro_produto_emissor);

                _MID6601.SaveChanges();
            }
        }

        /// <summary>
        /// For status 2, cadastro 10 and produto 5 the command is "UPDATE
        /// LX_MID.MID_CADASTRO_PRODUTO_EXTERIOR SET LX_SITUACAO_SERVICO = 2 WHERE ID_CADASTRO = 10
        /// AND ID_PRODUTO = 5". It runs directly in the store, so entities this context already
        /// tracks keep their old status.
        /// </summary>
        public void SetLxSituacaoServico(int idCadastro, int idProduto, byte lxSituacaoServico)
        {
            string sqlCommand = string.Format("{0} {1}",
                string.Format(_SQL_UPDATE_LX_SITUACAO_SERVICO_BASE, lxSituacaoServico.ToString()),
                string.Format(_SQL_UPDATE_LX_SITUACAO_SERVICO_INDIVIDUAL, idCadastro.ToString(), idProduto.ToString())
            );

            _MID6601.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Runs the same update without the cadastro filter, so every row of this produto gets the
        /// new status.
        /// </summary>
        public void SetLxSituacaoServico(int idProduto, byte lxSituacaoServico)
        {
            string sqlCommand = string.Format("{0} {1}",
                string.Format(_SQL_UPDATE_LX_SITUACAO_SERVICO_BASE, lxSituacaoServico.ToString()),
                string.Format(_SQL_UPDATE_LX_SITUACAO_SERVICO_GERAL, idProduto.ToString())
            );

            _MID6601.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Releases the shared context; calls on this instance that use it afterwards fail.
        /// </summary>
        public void Dispose()
        {
            if (_MID6601 != null)
            {
                _MID6601.Dispose();
            }
        }
    }
}
