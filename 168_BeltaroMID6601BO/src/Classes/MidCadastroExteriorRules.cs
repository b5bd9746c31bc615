/*
 * Keeps foreign registrations (MID_CADASTRO_EXTERIOR rows) in one data context owned by this rules
 * object, keyed by country id plus identification document. Save inserts or updates a row and
 * Delete removes one, both through the tracked GetUnique lookup so that SaveChanges writes the
 * change. The read methods query without tracking and project rows into new MidCadastroExterior
 * objects. The two Argentina methods resolve the country id from the "ARG" code, then pick batches
 * of active registrations for point-of-sale refresh and for CAEA work. The context lives until
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidCadastroExteriorRules : Contracts.IMidCadastroExteriorRules, IDisposable
    {
        /// <summary>
        /// Created once in the constructor, shared by every method and released in Dispose.
        /// </summary>
        private ExtendedMID6601 _MID6601;

        public MidCadastroExteriorRules()
        {
            _MID6601 = new ExtendedMID6601();
        }

        /// <summary>
        /// Tracked lookup on the (country id, document) pair that Save and Delete use to tell
        /// whether a row exists. It returns null when nothing matches, and the first row the store
        /// returns if several do.
        /// </summary>
        private MID_CADASTRO_EXTERIOR GetUnique(MidCadastroExterior midCadastroExterior)
        {
            return _MID6601.MID_CADASTRO_EXTERIOR.FirstOrDefault(
                o => o.ID_PAIS == midCadastroExterior.idPais && o.DOCUMENTO_IDENTIFICACAO == midCadastroExterior.documentoIdentificacao);
        }

        public MidCadastroExterior Save(MidCadastroExterior midCadastroExterior)
        {
            // A null argument skips all work and null is returned.
            if (midCadastroExterior != null)
            {
                MID_CADASTRO_EXTERIOR midCadastroExt = GetUnique(midCadastroExterior);
                // A new row always starts active (INATIVO false whatever the input says) and gets
                // DATA_CADASTRO set to now. DATA_GETEMISSORES is left unset.
                if (midCadastroExt == null)
                {
                    midCadastroExt = new MID_CADASTRO_EXTERIOR()
                    {
                        ID_PAIS = midCadastroExterior.idPais,
                        DOCUMENTO_IDENTIFICACAO = midCadastroExterior.documentoIdentificacao,
                        NOME = midCadastroExterior.nome,
                        EMAIL = midCadastroExterior.email,
                        INATIVO = false,
                        ID_GPECON = midCadastroExterior.idGpecon,
                        ID_SERVIDOR_EMAIL = midCadastroExterior.idServidorEmail,
                        DATA_CADASTRO = DateTime.Now
                    };
                    _MID6601.AddToMID_CADASTRO_EXTERIOR(midCadastroExt);
                }
                else
                {
                    // An existing row takes every field from the input, including inativo and
                    // dataGetEmissores. DATA_CADASTRO is kept and only DATA_ALTERACAO is stamped.
                    midCadastroExt.ID_PAIS = midCadastroExterior.idPais;
                    midCadastroExt.DOCUMENTO_IDENTIFICACAO = midCadastroExterior.documentoIdentificacao;
                    midCadastroExt.NOME = midCadastroExterior.nome;
                    midCadastroExt.EMAIL = midCadastroExterior.email;
                    midCadastroExt.INATIVO = midCadastroExterior.inativo;
                    midCadastroExt.ID_GPECON = midCadastroExterior.idGpecon;
                    midCadastroExt.ID_SERVIDOR_EMAIL = midCadastroExterior.idServidorEmail;
                    midCadastroExt.DATA_ALTERACAO = DateTime.Now;
                    midCadastroExt.DATA_GETEMISSORES = midCadastroExterior.dataGetEmissores;
                }

                _MID6601.SaveChanges();
                // ID_CADASTRO is read only after SaveChanges, then copied onto the input object,
                // which is what the method returns.
                midCadastroExterior.idCadastro = midCadastroExt.ID_CADASTRO;
            }
            return midCadastroExterior;
        }

        public IEnumerable<MidCadastroExterior> Get()
        {
            // The query is deferred and runs when enumerated, so it must be consumed before
            // Dispose.
            return _MID6601.MID_CADASTRO_EXTERIOR.AsNoTracking().Select(t => new MidCadastroExterior
            {
                idCadastro = t.ID_CADASTRO,
                idPais = t.ID_PAIS,
                documentoIdentificacao = t.DOCUMENTO_IDENTIFICACAO,
                nome = t.NOME,
                email = t.EMAIL,
                inativo = t.INATIVO,
                idGpecon = t.ID_GPECON,
                idServidorEmail = t.ID_SERVIDOR_EMAIL,
                dataCadastro = t.DATA_CADASTRO,
                dataAlteracao = t.DATA_ALTERACAO,
                dataGetEmissores = t.DATA_GETEMISSORES,
            }).AsEnumerable();
        }

        /// <summary>
        /// Returns null when no registration matches the pair.
        /// </summary>
        public MidCadastroExterior Get(short idPais, string documento)
        {
            return _MID6601.MID_CADASTRO_EXTERIOR.AsNoTracking().Where(t => t.ID_PAIS == idPais && t.DOCUMENTO_IDENTIFICACAO == documento).Select(t => new MidCadastroExterior
            {
                idCadastro = t.ID_CADASTRO,
                idPais = t.ID_PAIS,
                documentoIdentificacao = t.DOCUMENTO_IDENTIFICACAO,
                nome = t.NOME,
                email = t.EMAIL,
                inativo = t.INATIVO,
                idGpecon = t.ID_GPECON,
                idServidorEmail = t.ID_SERVIDOR_EMAIL,
                dataCadastro = t.DATA_CADASTRO,
                dataAlteracao = t.DATA_ALTERACAO,
                dataGetEmissores = t.DATA_GETEMISSORES,
            }).FirstOrDefault();
        }

        /// <summary>
        /// Returns 0, the default for short, when no country has this code.
        /// </summary>
        public short GetIdPais(string siglaPais)
        {
            return _MID6601.GEO_PAIS.AsNoTracking().Where(t => t.SIGLA_PAIS == siglaPais).Select(t => t.ID_PAIS).FirstOrDefault();
        }

        /// <summary>
        /// Returns without error when the argument is null or no row matches.
        /// </summary>
        public void Delete(MidCadastroExterior midCadastroExterior)
        {
            if (midCadastroExterior != null)
            {
                MID_CADASTRO_EXTERIOR midCadastroExt = GetUnique(midCadastroExterior);
                if (midCadastroExt == null)
                    return;
                _MID6601.DeleteObject(midCadastroExt);
                _MID6601.SaveChanges();
            }
        }

        public IEnumerable<MidCadastroExterior> GetCadastrosArgentinaPtoVta(DateTime dataAtualizacao, int quantidadeRegistros)
        {
            // If "ARG" is not in GEO_PAIS, idPais is 0 and only rows with ID_PAIS 0 can match.
            short idPais = GetIdPais("ARG");

            // Active registrations never refreshed (null DATA_ATUALIZACAO_PTOVTA) get
            // dataAlteracao DateTime.MinValue, so they sort ahead of dated ones.
            IQueryable<MidCadastroExterior> intermediarios =
                from ce in _MID6601.MID_CADASTRO_EXTERIOR.AsNoTracking()
                join ca in _MID6601.MID_CADASTRO_ARGENTINA.AsNoTracking() on ce.ID_CADASTRO equals ca.ID_CADASTRO
                where ce.INATIVO == false && ce.ID_PAIS == idPais
                    && ca.DATA_ATUALIZACAO_PTOVTA == null
                select new MidCadastroExterior
                {
                    idCadastro = ce.ID_CADASTRO,
                    documentoIdentificacao = ce.DOCUMENTO_IDENTIFICACAO,
                    dataAlteracao = DateTime.MinValue
                };

            // Active registrations last refreshed strictly before dataAtualizacao carry that
            // refresh date as dataAlteracao.
            IQueryable<MidCadastroExterior> atualizados =
                from ce in _MID6601.MID_CADASTRO_EXTERIOR.AsNoTracking()
                join ca in _MID6601.MID_CADASTRO_ARGENTINA.AsNoTracking() on ce.ID_CADASTRO equals ca.ID_CADASTRO
                where ce.INATIVO == false && ce.ID_PAIS == idPais && ca.DATA_ATUALIZACAO_PTOVTA != null && ca.DATA_ATUALIZACAO_PTOVTA.Value < dataAtualizacao
                select new MidCadastroExterior
                {
                    idCadastro = ce.ID_CADASTRO,
                    documentoIdentificacao = ce.DOCUMENTO_IDENTIFICACAO,
                    dataAlteracao = ca.DATA_ATUALIZACAO_PTOVTA.Value
                };

            // Union drops identical projected rows. Take runs before OrderBy, so the date order
            // does not decide which quantidadeRegistros rows are chosen. It only sorts the chosen
            // batch, with MinValue entries first.
            return intermediarios.Union(atualizados).Take(quantidadeRegistros).OrderBy(x => x.dataAlteracao).AsEnumerable();
        }

        public IEnumerable<MidCadastroExteriorCAEA> GetCadastrosArgentinaCAEA(short orden, int periodo, int quantidadeRegistros)
        {
            short idPais = GetIdPais("ARG");

            // Active Argentine registrations with the CAEA they hold for this period and order,
            // if any (idCaea null: none yet); those still without one come first.
            IQueryable<MidCadastroExteriorCAEA> cadastros =
                from ce in _MID6601.MID_CADASTRO_EXTERIOR.AsNoTracking()
                join ca in _MID6601.MID_CADASTRO_ARGENTINA.AsNoTracking() on ce.ID_CADASTRO equals ca.ID_CADASTRO
                where ce.INATIVO == false && ce.ID_PAIS == idPais
                let caea = _MID6601.MID_NOTA_ARGENTINA_CAEA.Where(c => c.ID_CADASTRO == ce.ID_CADASTRO && c.PERIODO == periodo && c.ORDEN == orden)
                                                           .Max(c => (Int64?)c.ID_CAEA)
                orderby (caea == null ? 0 : 1), ce.ID_CADASTRO
                select new MidCadastroExteriorCAEA
                {
                    // idCaea is the highest ID_CAEA among this registration's CAEA rows for the
                    // given periodo and orden, or null when there are none.
                    idCadastro = ce.ID_CADASTRO,
                    documentoIdentificacao = ce.DOCUMENTO_IDENTIFICACAO,
                    idCaea = caea
                };

            // Take follows the ordering, so registrations without a CAEA fill the batch first. For
            // example, with quantidadeRegistros 10 and 4 lacking one, the result is those 4 (by
            // ID_CADASTRO), then 6 holders by ID_CADASTRO.
            return cadastros.Take(quantidadeRegistros).AsEnumerable();
        }

        /// <summary>
        /// Only releases the shared context. The null check makes it harmless on an instance whose
        /// context was never set.
        /// </summary>
        public void Dispose()
        {
            if (_MID6601 != null)
                _MID6601.Dispose();
        }
    }
}
