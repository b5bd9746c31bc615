/*
 * Stores and reads Argentine nota records through one ExtendedMID6601 context that every method
 * shares and Dispose releases. Save and Delete first find a tracked row by a natural key:
 * cadastro, cantreg, ptovta, cbteTipo and lxTipoNota, plus the protocolo when it is not blank, or
 * else the cbteDesde/cbteHasta range. Save inserts a row when nothing matches and otherwise
 * overwrites the stored fields. It then commits and copies ID_NOTA back onto the caller's object.
 * Read methods run AsNoTracking queries that copy each row into a MidNotaArgentina, either through
 * Get or through the same mapping written inline.
 */
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.EDM;
using System;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Each instance creates its own context in the constructor, so an instance should be disposed
    /// once the caller has finished with it.
    /// </summary>
    public class MidNotaArgentinaRules : IMidNotaArgentinaRules, IDisposable
    {
        /// <summary>
        /// GetUnique returns entities from this context. Because Save edits them and Delete removes
        /// them here, the single SaveChanges call on the same context writes those changes.
        /// </summary>
        private ExtendedMID6601 _MID6601;
        public MidNotaArgentinaRules()
        {
            _MID6601 = new ExtendedMID6601();
        }


        /// <summary>
        /// Returns a tracked entity, or null when nothing matches. Unlike GetNotaUnica, it also
        /// compares cantreg, so two inputs that differ only in cantreg resolve to different rows.
        /// </summary>
        private MID_NOTA_ARGENTINA GetUnique(MidNotaArgentina midNotaArgentina)
        {
            var query = _MID6601.MID_NOTA_ARGENTINA.Where(o => o.ID_CADASTRO == midNotaArgentina.idCadastroExterior &&
                                                               o.CANTREG == midNotaArgentina.cantreg &&
                                                               o.PTOVTA == midNotaArgentina.ptovta &&
                                                               o.CBTETIPO == midNotaArgentina.cbteTipo &&
                                                               o.LX_TIPO_NOTA == midNotaArgentina.lxTipoNota);

            // String.IsNullOrWhiteSpace treats null, "" and "   " alike. For any of these the
            // protocolo is ignored and the cbteDesde/cbteHasta range decides the match.
            if (!String.IsNullOrWhiteSpace(midNotaArgentina.protocolo))
                query = query.Where(o => o.PROTOCOLO == midNotaArgentina.protocolo);
            else
                query = query.Where(o => o.CBTEDESDE == midNotaArgentina.cbteDesde &&
                                         o.CBTEHASTA == midNotaArgentina.cbteHasta);

            // If several rows satisfy the filter, one of them is returned with no ordering
            // applied. Which row that is depends on the database.
            var nota = query.FirstOrDefault();

            return nota;
        }

        /// <summary>
        /// Looks up the nota ID stored on a lote row. When no lote row has this ID_NOTA_LOTE,
        /// FirstOrDefault yields 0.
        /// </summary>
        public long GetIdNota(long idNotaLote)
        {
            var idNota = _MID6601.MID_NOTA_LOTE_ARGENTINA
                                 .AsNoTracking()
                                 .Where(t => t.ID_NOTA_LOTE == idNotaLote)
                                 .Select(t => t.ID_NOTA).FirstOrDefault();

            return idNota;
        }

        /// <summary>
        /// Returns null when no nota has this ID.
        /// </summary>
        public string GetProtocolo(int idNota)
        {
            var protocolo = _MID6601.MID_NOTA_ARGENTINA
                                 .AsNoTracking()
                                 .Where(t => t.ID_NOTA == idNota)
                                 .Select(t => t.PROTOCOLO).FirstOrDefault();

            return protocolo;
        }

        /// <summary>
        /// Returns true as soon as any stored nota has exactly this protocolo. Otherwise the
        /// untouched false in erro is returned.
        /// </summary>
        public bool ValidaProtocoloExistente(string protocolo)
        {
            bool erro = false;
            // The filter is composed onto Get's projected query, so the comparison runs in the
            // database before any object is built.
            var notaExistente = this.Get().FirstOrDefault(o => o.protocolo == protocolo);
            if (notaExistente != null)
                return true;

            return erro;
        }

        /// <summary>
        /// A null input is returned as is, and the database is not touched.
        /// </summary>
        public MidNotaArgentina Save(MidNotaArgentina midNotaArgentina)
        {
            if (midNotaArgentina != null)
            {
                // The match includes the protocolo or the range. If a stored row had a blank
                // protocolo and the input now carries one, the protocolo branch is used and no
                // longer finds that row, so a new row is inserted.
                var nota = GetUnique(midNotaArgentina);
                if (nota == null)
                {
                    nota = new MID_NOTA_ARGENTINA
                    {
                        ID_NOTA = midNotaArgentina.idNota,
                        ID_PRODUTO = midNotaArgentina.idProduto,
                        CANTREG = midNotaArgentina.cantreg,
                        PTOVTA = midNotaArgentina.ptovta,
                        CBTETIPO = midNotaArgentina.cbteTipo,
                        DOCNRO = midNotaArgentina.docNro,
                        CBTEDESDE = midNotaArgentina.cbteDesde,
                        CBTEHASTA = midNotaArgentina.cbteHasta,
                        JSON_DISTRIBUICAO = midNotaArgentina.jsonDistribuicao,
                        NR_CAE_RECIBO = midNotaArgentina.nrCaeRecibo,
                        CAEFCHVTO = midNotaArgentina.caefChVto,
                        LX_STATUS_NOTA = midNotaArgentina.lxStatusNota,
                        ID_CADASTRO = midNotaArgentina.idCadastroExterior,
                        NF_EMISSAO = midNotaArgentina.nfEmissao,
                        DATA_HORA_RECEPCAO = midNotaArgentina.dataHoraRecepcao,
                        DATA_HORA_RETORNO = midNotaArgentina.dataHoraRetorno,
                        PROTOCOLO = midNotaArgentina.protocolo,
                        CODIGO_RETORNO = midNotaArgentina.codigoRetorno,
                        DESCRICAO_RETORNO = midNotaArgentina.descricaoRetorno,
                        LX_TIPO_NOTA = midNotaArgentina.lxTipoNota,
                        NR_CAEA_RECIBO = midNotaArgentina.nrCaeaRecibo,
                        CBTE_FCH_HS_GEN_CAEA = midNotaArgentina.cbteFchHsGen,
                    };
                    // Only queues the insert in the context. Nothing reaches the database until
                    // SaveChanges.
                    _MID6601.AddToMID_NOTA_ARGENTINA(nota);
                }
                else
                {
                    // Every field except ID_NOTA is overwritten from the input, including null
                    // values. A partly filled input therefore clears stored data.
                    nota.ID_PRODUTO = midNotaArgentina.idProduto;
                    nota.CANTREG = midNotaArgentina.cantreg;
                    nota.PTOVTA = midNotaArgentina.ptovta;
                    nota.CBTETIPO = midNotaArgentina.cbteTipo;
                    nota.DOCNRO = midNotaArgentina.docNro;
                    nota.CBTEDESDE = midNotaArgentina.cbteDesde;
                    nota.CBTEHASTA = midNotaArgentina.cbteHasta;
                    nota.JSON_DISTRIBUICAO = midNotaArgentina.jsonDistribuicao;
                    nota.NR_CAE_RECIBO = midNotaArgentina.nrCaeRecibo;
                    nota.CAEFCHVTO = midNotaArgentina.caefChVto;
                    nota.LX_STATUS_NOTA = midNotaArgentina.lxStatusNota;
                    nota.ID_CADASTRO = midNotaArgentina.idCadastroExterior;
                    nota.NF_EMISSAO = midNotaArgentina.nfEmissao;
                    nota.DATA_HORA_RECEPCAO = midNotaArgentina.dataHoraRecepcao;
                    nota.DATA_HORA_RETORNO = midNotaArgentina.dataHoraRetorno;
                    nota.PROTOCOLO = midNotaArgentina.protocolo;
                    nota.CODIGO_RETORNO = midNotaArgentina.codigoRetorno;
                    nota.DESCRICAO_RETORNO = midNotaArgentina.descricaoRetorno;
                    nota.LX_TIPO_NOTA = midNotaArgentina.lxTipoNota;
                    nota.NR_CAEA_RECIBO = midNotaArgentina.nrCaeaRecibo;
                    nota.CBTE_FCH_HS_GEN_CAEA = midNotaArgentina.cbteFchHsGen;
                }

                // One commit covers the insert or update. If it throws, the exception propagates
                // and the input's idNota is left unchanged.
                _MID6601.SaveChanges();
                // For example, an input with idNota 0 that matched a stored row with ID_NOTA 57
                // comes back with idNota 57.
                midNotaArgentina.idNota = nota.ID_NOTA;
            }

            return midNotaArgentina;
        }

        /// <summary>
        /// Same key rule as GetUnique but without cantreg, and it returns a detached copy instead
        /// of a tracked entity. It can therefore find a row that Save or Delete would not match.
        /// </summary>
        public MidNotaArgentina GetNotaUnica(MidNotaArgentina midNotaArgentina)
        {
            var query = this.Get()
                            .Where(o => o.idCadastroExterior == midNotaArgentina.idCadastroExterior &&
                                        o.ptovta == midNotaArgentina.ptovta &&
                                        o.cbteTipo == midNotaArgentina.cbteTipo &&
                                        o.lxTipoNota == midNotaArgentina.lxTipoNota);

            if (!String.IsNullOrWhiteSpace(midNotaArgentina.protocolo))
                query = query.Where(o => o.protocolo == midNotaArgentina.protocolo);
            else
                query = query.Where(o => o.cbteDesde == midNotaArgentina.cbteDesde && o.cbteHasta == midNotaArgentina.cbteHasta);

            var nota = query.FirstOrDefault();

            return nota;
        }

        /// <summary>
        /// Always compares the protocolo, even when it is blank. There is no fallback to the
        /// cbteDesde/cbteHasta range as in GetNotaUnica.
        /// </summary>
        public MidNotaArgentina GetNotaProtocolo(MidNotaArgentina midNotaArgentina)
        {
            var nota = Get().FirstOrDefault(o => o.idCadastroExterior == midNotaArgentina.idCadastroExterior &&
                                                 o.ptovta == midNotaArgentina.ptovta &&
                                                 o.cbteTipo == midNotaArgentina.cbteTipo &&
                                                 o.lxTipoNota == midNotaArgentina.lxTipoNota &&
                                                 o.protocolo == midNotaArgentina.protocolo);

            return nota;
        }

        /// <summary>
        /// Builds a deferred query and does not run it. Callers add filters that translate to SQL
        /// over the mapped columns. A field added to the entity must be mapped here, in
        /// GetNotaArgentina and in both Save branches.
        /// </summary>
        private IQueryable<MidNotaArgentina> Get()
        {
            var query = _MID6601.MID_NOTA_ARGENTINA.AsNoTracking();
            var queryResult = query.Select(t =>
                                new MidNotaArgentina
                                {
                                    idNota = t.ID_NOTA,
                                    idProduto = t.ID_PRODUTO,
                                    cantreg = t.CANTREG,
                                    ptovta = t.PTOVTA,
                                    cbteTipo = t.CBTETIPO,
                                    docNro = t.DOCNRO,
                                    cbteDesde = t.CBTEDESDE,
                                    cbteHasta = t.CBTEHASTA,
                                    jsonDistribuicao = t.JSON_DISTRIBUICAO,
                                    nrCaeRecibo = t.NR_CAE_RECIBO,
                                    caefChVto = t.CAEFCHVTO,
                                    lxStatusNota = t.LX_STATUS_NOTA,
                                    idCadastroExterior = t.ID_CADASTRO,
                                    nfEmissao = t.NF_EMISSAO,
                                    dataHoraRecepcao = t.DATA_HORA_RECEPCAO,
                                    dataHoraRetorno = t.DATA_HORA_RETORNO,
                                    protocolo = t.PROTOCOLO,
                                    codigoRetorno = t.CODIGO_RETORNO,
                                    descricaoRetorno = t.DESCRICAO_RETORNO,
                                    lxTipoNota = t.LX_TIPO_NOTA,
                                    nrCaeaRecibo = t.NR_CAEA_RECIBO,
                                    cbteFchHsGen = t.CBTE_FCH_HS_GEN_CAEA
                                });
            return queryResult;
        }

        /// <summary>
        /// Repeats Get's mapping with an ID filter. It returns null when no row has this idNota.
        /// </summary>
        public MidNotaArgentina GetNotaArgentina(int idNota)
        {
            var query = _MID6601.MID_NOTA_ARGENTINA
                                .AsNoTracking()
                                .Where(t => t.ID_NOTA == idNota);
            var queryResult = query.Select(t =>
                                new MidNotaArgentina
                                {
                                    idNota = t.ID_NOTA,
                                    idProduto = t.ID_PRODUTO,
                                    cantreg = t.CANTREG,
                                    ptovta = t.PTOVTA,
                                    cbteTipo = t.CBTETIPO,
                                    docNro = t.DOCNRO,
                                    cbteDesde = t.CBTEDESDE,
                                    cbteHasta = t.CBTEHASTA,
                                    jsonDistribuicao = t.JSON_DISTRIBUICAO,
                                    nrCaeRecibo = t.NR_CAE_RECIBO,
                                    caefChVto = t.CAEFCHVTO,
                                    lxStatusNota = t.LX_STATUS_NOTA,
                                    idCadastroExterior = t.ID_CADASTRO,
                                    nfEmissao = t.NF_EMISSAO,
                                    dataHoraRecepcao = t.DATA_HORA_RECEPCAO,
                                    dataHoraRetorno = t.DATA_HORA_RETORNO,
                                    protocolo = t.PROTOCOLO,
                                    codigoRetorno = t.CODIGO_RETORNO,
                                    descricaoRetorno = t.DESCRICAO_RETORNO,
                                    lxTipoNota = t.LX_TIPO_NOTA,
                                    nrCaeaRecibo = t.NR_CAEA_RECIBO,
                                    cbteFchHsGen = t.CBTE_FCH_HS_GEN_CAEA
                                });

            return queryResult.FirstOrDefault();
        }

        /// <summary>
        /// Does nothing for a null input or when GetUnique finds no row. Otherwise it deletes the
        /// matched row and commits at once, so the removal cannot be grouped with other pending
        /// changes.
        /// </summary>
        public void Delete(MidNotaArgentina midNotaArgentina)
        {
            if (midNotaArgentina != null)
            {
                var nota = GetUnique(midNotaArgentina);
                if (nota == null)
                    return;

                _MID6601.DeleteObject(nota);
                _MID6601.SaveChanges();
            }
        }
        /// <summary>
        /// Releases the shared context. Calls made after this use a disposed context.
        /// </summary>
        public void Dispose()
        {
            if (_MID6601 != null)
                _MID6601.Dispose();
        }

    }
}
