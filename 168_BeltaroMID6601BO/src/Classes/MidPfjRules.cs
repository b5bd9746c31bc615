/*
 * Holds the rules for third-party issuer registrations: MID_PFJ rows and their MID_CADASTRO,
 * product and certificate children. Reads go through MidPfjDSDomainService or short-lived
 * ExtendedMID6601 contexts, and raw SQL stamps the DATA_ALTERACAO and DATA_GETEMISSORES
 * timestamps. fvPfj is the main entry point: it normalizes a MidPfj, checks it, and calls
 * fvCadastroProduto, fvGuardaProduto, fvAmbienteProduto, fvCadastro and fvCadastroCertificado,
 * rewrapping any failure as a DomainException. The servicePfj and edmComunicacao fields are
 * recreated by the methods that use them and released by Dispose. The sSQL field carries the last
 * query text into error messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.MID6601.EDM;
using System.Data.SqlClient;
using System.Net.Mail;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidPfjDS;
using Beltaro.MID6601.BO.MidParamDS;
using BelneVo.Library.Istack;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Dispose releases only the objects held in servicePfj and edmComunicacao. Each call to a
    /// method that assigns those fields replaces the previous object.
    /// </summary>
    public class MidPfjRules : IDisposable
    {
        /// <summary>
        /// Replaced by every call to GetPfj, GetPfjs and fvPfj, and released in Dispose. The
        /// IQueryable returned by GetPfjs is built on the instance stored here.
        /// </summary>
        private Beltaro.MID6601.BO.MidPfjDS.MidPfjDSDomainService servicePfj;
        /// <summary>
        /// Set by GetDadosEmissor and Valida_Existencia_CNPJ before they call
        /// Relacao_Grupo_Economico, which reads it. Relacao_Grupo_Economico therefore depends on
        /// one of those two having assigned it first.
        /// </summary>
        private ExtendedMID6601 edmComunicacao;

        /// <summary>
        /// Builds the UPDATE that stamps DATA_GETEMISSORES with the database clock on the
        /// MID_CADASTRO rows picked by the first filter that is set. The order is idUF, idSolucao,
        /// idGpEcon, then cnpjCpf, and later filters are ignored. With no filter set, the text has
        /// no WHERE clause and touches every row. Example: idUF 35 and idGpEcon 2 on a connection
        /// string without "Oracle" give "... SET DATA_GETEMISSORES=GETDATE() WHERE ID_UF=35".
        /// </summary>
        internal static string StringCommandToUpdateDataGetEmissores(string connectionString, byte? idSolucao, int? idGpEcon, int? idUF, string cnpjCpf)
        {
            // The connection string decides the SQL dialect: if it contains "Oracle" the code uses
            // SYSDATE, otherwise GETDATE(). String.Contains is ordinal, so the match is
            // case-sensitive.
            var sqlCommand = "UPDATE LX_MID.MID_CADASTRO SET DATA_GETEMISSORES=" + ((connectionString.Contains("Oracle") ? "SYSDATE" : "GETDATE()"));

            if (idUF.HasValue)
            {
                sqlCommand += " WHERE ID_UF=" + idUF.Value.ToString();
            }
            else if (idSolucao.HasValue)
            {
                // ID_SOLUCAO lives on MID_PFJ, so rows are matched through a subquery on
                // ID_MID_PFJ, which carries the same value as ID_CADASTRO.
                sqlCommand += " WHERE ID_CADASTRO IN(SELECT ID_MID_PFJ FROM LX_MID.MID_PFJ WHERE ID_SOLUCAO=" + idSolucao.Value + ")";
            }
            else if (idGpEcon.HasValue)
            {
                sqlCommand += " WHERE ID_GPECON=" + idGpEcon.Value.ToString();
            }
            else if (!cnpjCpf.IsNullOrEmpty())
            {
                // Single quotes are doubled, so 12'3 is written as '12''3' inside the literal. The
                // value is compared exactly as given, with no punctuation removed.
                sqlCommand += " WHERE ID_CADASTRO IN(SELECT ID_MID_PFJ FROM LX_MID.MID_PFJ WHERE CNPJ_CPF='" + cnpjCpf.Replace("'", "''") + "')";
            }

            return sqlCommand;
        }

        #region "SP"
        /// <summary>
        /// Shared by Relacao_Grupo_Economico, GetDadosEmissor and Valida_Existencia_CNPJ. It holds
        /// the last query they built, and their catch blocks append it to the returned error text.
        /// </summary>
        string sSQL = "";
        #endregion

        public MidPfjRules()
        {

        }

        /// <summary>
        /// Queries through a new MidPfjDSDomainService stored in servicePfj, with secure copied to
        /// IsSecure. The example record goes to GetMidPfjByExample. Only the first match is
        /// returned, or null when there is none, so a caller cannot tell one match from several.
        /// </summary>
        public MidPfj GetPfj(MidPfj midCadastro, bool secure = true)
        {
            servicePfj = new MidPfjDSDomainService();
            servicePfj.IsSecure = secure;

            var result = servicePfj.GetMidPfjByExample(midCadastro).ToList();
            if (result.Count == 0)
                return null;
            return result[0];
        }

        /// <summary>
        /// Returns the service query without running it. Enumerate it before this object is
        /// disposed, because the query belongs to the service held in servicePfj, which Dispose
        /// releases.
        /// </summary>
        public IQueryable<MidPfj> GetPfjs(bool secure = true)
        {
            servicePfj = new MidPfjDSDomainService();
            servicePfj.IsSecure = secure;

            return servicePfj.GetMidPfj();
        }

        /// <summary>
        /// Id do terceiro (ID_MID_PFJ) com o CNPJ/CPF informado; 0 quando não cadastrado.
        /// </summary>
        public int GetIdMidPfjByCnpj(string cnpjCpf)
        {
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                // The match is an exact string comparison. fvPfj passes CNPJ_CPF through
                // Somente_Numeros before saving, so callers should pass the value in that same
                // normalized form.
                return db.MID_PFJ.AsNoTracking().Where(o => o.CNPJ_CPF == cnpjCpf).Select(o => o.ID_MID_PFJ).FirstOrDefault();
            }
        }

        /// <summary>
        /// Answer of the DOME activation and deactivation (api/Integracao/dome/on, dome/off).
        /// </summary>
        public class DomeResponse
        {
            public string Cnpj { get; set; }
            public bool Ativo { get; set; }
            /// <summary>
            /// Starts as an empty list, so HasErrors can be read without a null check.
            /// SetDomeIntegration always adds exactly one entry.
            /// </summary>
            public List<string> Errors { get; set; } = new List<string>();
            public bool HasErrors { get { return Errors.Count > 0; } }
        }

        /// <summary>
        /// Turns the issuer's DOME integration on or off. The issuer must be registered; 091's model
        /// holds no column or parameter for the DOME integration, so the change is refused with the
        /// reason.
        /// </summary>
        public DomeResponse SetDomeIntegration(string cnpj, bool ativo)
        {
            // Cnpj and Ativo echo the request. A blank CNPJ, or one that GetIdMidPfjByCnpj maps to
            // 0, gets the not-registered message; any registered CNPJ gets the refusal message. So
            // HasErrors is true on every return, and nothing is written.
            var response = new DomeResponse { Cnpj = cnpj, Ativo = ativo };
            if (string.IsNullOrWhiteSpace(cnpj) || GetIdMidPfjByCnpj(cnpj) == 0)
                response.Errors.Add(string.Format("Emissor não cadastrado: {0}", cnpj));
            else
                response.Errors.Add("A integração DOME do emissor não tem onde ser registrada neste cadastro.");
            return response;
        }

        /// <summary>
        /// Writes SignAC and CNPJ_SH onto every MID_PFJ row whose CNPJ_CPF equals CNPJE exactly.
        /// With no matching row the loop does nothing and SaveChanges has no changes to send.
        /// </summary>
        public void Salva_Assinatura(string CNPJE, string SignAC, string CNPJ_SH)
        {
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                var query = (from o in db.MID_PFJ
                            where o.CNPJ_CPF == CNPJE 
                            select o);

                foreach (MID_PFJ item in query)
                {
                    item.CNPJ_SOFTWARE_HOUSE = CNPJ_SH;
                    item.SIGNAC = SignAC;
                }
                // The rows loaded by the query are tracked, so this single call persists every
                // assignment made in the loop.
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Normalizes and validates pPfj in place before it is saved. It returns nothing and
        /// signals rejection only by throwing, and the cleaned values stay on pPfj for the caller
        /// to save. The checks run in a fixed order: products, document number and duplicates, then
        /// IE, required fields, child records and lengths. The first rule that fails decides the
        /// message.
        /// </summary>
        public void fvPfj(MidPfj pPfj, ChangeOperation pchangeOperation, bool secure = true)
        {
            // Label placed in front of every wrapped error message by the catch at the end of the
            // method.
            string sNomeFonte = "Beltaro.MID6601.BO.Classes.fvPfj";
            
            try
            {
                bool pRequiredRootCnpj = true;

                using (var tcsParams = new TcsParametrosRules())
                {
                    // The setting is inverted into pRequiredRootCnpj. When the parameter says to
                    // ignore root validation, the CNPJ-root rule further down is skipped.
                    pRequiredRootCnpj = !tcsParams.IgnorarValidacaoRaizCnpjNosCadastros();
                }

                using (Validation validation = new Validation())
                {
                    // Normalization runs before any check, so every later length and format rule
                    // sees trimmed, tab-free values. Numero goes through the same Somente_Numeros
                    // filter as the CEP and phone fields, not the RemoveAccents filter used for
                    // the other address text.
                    pPfj.CnpjCpf = pPfj.CnpjCpf.IsNull() ? null : validation.Somente_Numeros(pPfj.CnpjCpf.Trim().Replace("\t", ""));
                    pPfj.RazaoSocialNomeCompleto = pPfj.RazaoSocialNomeCompleto.IsNull() ? null : validation.RemoveAccents(pPfj.RazaoSocialNomeCompleto.Trim().Replace("\t", ""), true);
                    pPfj.NomeFantasiaApelido = pPfj.NomeFantasiaApelido.IsNull() ? null : validation.RemoveAccents(pPfj.NomeFantasiaApelido.Trim().Replace("\t", ""));
                    pPfj.InscrEstadual = pPfj.InscrEstadual.IsNull() ? null : validation.Somente_Numeros(pPfj.InscrEstadual);
                    pPfj.InscrMunicipal = pPfj.InscrMunicipal.IsNull() ? null : validation.Somente_Numeros(pPfj.InscrMunicipal);
                    pPfj.Cnae = pPfj.Cnae.IsNull() ? null : validation.RemoveAccents(pPfj.Cnae.Trim().Replace("\t", ""));
                    pPfj.EnderecoEletronico = pPfj.EnderecoEletronico.IsNull() ? null : validation.RemoveAccents(pPfj.EnderecoEletronico.Trim().Replace("\t", ""));
                    pPfj.Logradouro = pPfj.Logradouro.IsNull() ? null : validation.RemoveAccents(pPfj.Logradouro.Trim().Replace("\t", ""));
                    pPfj.Numero = pPfj.Numero.IsNull() ? null : validation.Somente_Numeros(pPfj.Numero.Trim().Replace("\t", ""));
                    pPfj.Complemento = pPfj.Complemento.IsNull() ? null : validation.RemoveAccents(pPfj.Complemento.Trim().Replace("\t", ""));
                    pPfj.Bairro = pPfj.Bairro.IsNull() ? null : validation.RemoveAccents(pPfj.Bairro.Trim().Replace("\t", ""));
                    pPfj.Cep = pPfj.Cep.IsNull() ? null : validation.Somente_Numeros(pPfj.Cep);
                    pPfj.Ddd = pPfj.Ddd.IsNull() ? null : validation.Somente_Numeros(pPfj.Ddd);
                    pPfj.Telefone = pPfj.Telefone.IsNull() ? null : validation.Somente_Numeros(pPfj.Telefone);
                    // The UF is upper-cased before RemoveAccents, so GetValidarIE and
                    // ValidarInscricaoEstadual below receive the upper-case sigla.
                    pPfj.SiglaUf = pPfj.SiglaUf.IsNull() ? null : validation.RemoveAccents(pPfj.SiglaUf.Trim().ToUpper().Replace("\t", ""));

                    // Checked before the domain service is created, so a record without products
                    // fails without touching the database.
                    if(pPfj.MidCadastroProdutoList.Count() == 0)
                    {
                        throw new DomainException("Não é possível salvar o cadastro de terceiros sem um produto cadastrado, favor realizar o cadastro de, no mínimo, UM produto.");
                    }

                    // Created only after normalization and the product check. It serves the
                    // duplicate and CNPJ-root queries that follow.
                    servicePfj = new MidPfjDSDomainService();
                    servicePfj.IsSecure = secure;

                    // The document check follows the person type: CPF rules for a natural person,
                    // CNPJ rules for a legal entity. Any other type skips both checks here and is
                    // rejected later by the dmvLxPessoaFisicaJuridica validation.
                    if (pPfj.LxPfjFisicaJuridica == byte.Parse(dmvLxPessoaFisicaJuridica.PESSOA_FISICA.Value))
                    {
                        if (pPfj.CnpjCpf.IsNullOrEmpty())
                            throw new DomainException("CPF não informado, favor verificar.");
                        if (!validation.IsCpf(pPfj.CnpjCpf))
                            throw new DomainException("CPF inválido, favor verificar.");
                    }
                    else if (pPfj.LxPfjFisicaJuridica == byte.Parse(dmvLxPessoaFisicaJuridica.PESSOA_JURIDICA.Value))
                    {
                        if (pPfj.CnpjCpf.IsNullOrEmpty())
                            throw new DomainException("CNPJ não informado, favor verificar.");
                        if (!validation.IsCnpj(pPfj.CnpjCpf))
                            throw new DomainException("CNPJ inválido, favor verificar.");
                    }

                    // Duplicate and CNPJ-root checks run only for Insert and Update. Any other
                    // operation goes straight to the IE and field checks.
                    if (pchangeOperation == ChangeOperation.Insert || pchangeOperation == ChangeOperation.Update)
                    {
                        //Valida CPF ou CNPJ cadastrado
                        bool exists = false;
                        if (pchangeOperation == ChangeOperation.Insert)
                        {
                            // On Insert, any existing row with the same number is a duplicate. On
                            // Update, the row being edited is excluded by IdMidPfj, so saving a
                            // record with its own unchanged number does not flag itself.
                            exists = servicePfj.GetMidPfj().Any(p => p.CnpjCpf == pPfj.CnpjCpf);
                        }
                        else if (pchangeOperation == ChangeOperation.Update)
                        {
                            exists = servicePfj.GetMidPfj().Any(p => p.CnpjCpf == pPfj.CnpjCpf && p.IdMidPfj != pPfj.IdMidPfj);
                        }

                        // If a duplicate has a person type that is neither value, nothing is
                        // thrown here, but the record still fails the type check further down.
                        if (exists)
                        {
                            if (pPfj.LxPfjFisicaJuridica == byte.Parse(dmvLxPessoaFisicaJuridica.PESSOA_FISICA.Value))
                            {
                                throw new DomainException("O CPF digitado está cadastrado, favor verificar!");
                            }
                            else if (pPfj.LxPfjFisicaJuridica == byte.Parse(dmvLxPessoaFisicaJuridica.PESSOA_JURIDICA.Value))
                            {
                                throw new DomainException("O CNPJ digitado está cadastrado, favor verificar!");
                            }
                        }

                        if (pRequiredRootCnpj && pPfj.LxPfjFisicaJuridica == byte.Parse(dmvLxPessoaFisicaJuridica.PESSOA_JURIDICA.Value))
                        {
                            //Valida25_11_11 - Raiz CNPJ (Obriga o CNPJ ter a síntese da raiz matriz
                            {
                                // The first eight digits form the CNPJ root. The record is refused
                                // only when its economic group already has rows and none of them
                                // starts with this root, so the first row of a group always
                                // passes. Example: group 5 holds 12345678000190; 12345678000271
                                // then passes and 98765432000110 is refused.
                                var codInscricao = pPfj.CnpjCpf.Substring(0, 8);
                                var contaMatriz = servicePfj.GetMidPfj().Where(o => o.IdGpecon == pPfj.IdGpecon && o.CnpjCpf.StartsWith(codInscricao));
                                if (!contaMatriz.Any())
                                {
                                    if (servicePfj.GetMidPfj().Any(o => o.IdGpecon == pPfj.IdGpecon))
                                        throw new DomainException("O CNPJ do cadastro deve respeitar a raiz da matriz.");
                                }
                            }
                        }
                    }

                    //Valida IE
                    using (var mparam = new MidParamRules())
                    {
                        // GetValidarIE decides, per UF, whether ValidarInscricaoEstadual is
                        // consulted. An empty IE is refused even when that check is off.
                        bool validarIe = mparam.GetValidarIE(pPfj.SiglaUf);

                        using (var valInsc = new ValidaInscricaoEstadual())
                        {
                            if (pPfj.InscrEstadual.IsNullOrEmpty())
                            {
                                throw new DomainException("Inscrição Estadual não informado.");
                            }
                            else
                            {
                                if (validarIe)
                                {
                                    if (!valInsc.ValidarInscricaoEstadual(pPfj.SiglaUf, pPfj.InscrEstadual))
                                    {
                                        // The message shows DescUf, not the SiglaUf the validation
                                        // ran on, so DescUf must be filled on the incoming record
                                        // for the message to name the state.
                                        throw new DomainException(string.Format("Inscrição Estadual para o estado de {0} é inválido.", pPfj.DescUf));
                                    }
                                }
                            }
                        }
                    }
                    // Runs after the required check above, so it only limits length: 2 to 14
                    // characters after the digit filter.
                    if (!String.IsNullOrEmpty(pPfj.InscrEstadual))
                    {
                        if ((pPfj.InscrEstadual.Length < 2) || (pPfj.InscrEstadual.Length > 14))
                            throw new DomainException("Inscrição Estadual deve ter entre 2-14 caracteres.");
                    }

                    if (pPfj.CodigoPfj.IsNullOrEmpty())
                        throw new DomainException("Código Pfj não informado ou inválido.");

                    // IdGpecon counts as missing both when unset and when 0.
                    if (pPfj.IdGpecon.IsNullOrEmpty() || pPfj.IdGpecon == 0)
                        throw new DomainException("Código do Grupo Econômico não informado ou inválido.");

                    if (pPfj.DescGrupoEconomico.IsNullOrEmpty())
                        throw new DomainException("Descrição do Grupo Econômico não informado ou inválido.");

                    // Person type, tax regime (LxCrt) and street type are checked as strings
                    // against their domain value lists. A number outside the list fails even if it
                    // fits the column.
                    if (!dmvLxPessoaFisicaJuridica.GetValues().Validate(pPfj.LxPfjFisicaJuridica.ToString()))
                        throw new DomainException("Tipo de Pessoa não informado ou inválido.");

                    if (pPfj.NomeFantasiaApelido.IsNullOrEmpty())
                        throw new DomainException("Nome Fantasia não informado ou inválido.");

                    if (pPfj.RazaoSocialNomeCompleto.IsNullOrEmpty())
                        throw new DomainException("Razão Social não informado ou inválido.");

                    if (pPfj.Cnae.IsNullOrEmpty())
                        throw new DomainException("CNAE não informado ou inválido.");

                    // CNAE is not digit-filtered, so punctuation counts toward the seven
                    // characters: 4711302 passes, while 4711-3/02, with nine characters, fails.
                    if ((!pPfj.Cnae.IsNullOrEmpty()) && (pPfj.Cnae.Length != 7))
                        throw new DomainException("CNAE inválido. CNAE exige 7 caracteres.");

                    // Only the first MidCadastro is inspected. On Insert, a principal record must
                    // not name a matriz and a branch must name one. On Update, a principal record
                    // must name itself (IdCadastroMatriz equal to IdMidPfj) and a branch must
                    // still name one.
                    if (pPfj.MidCadastroList.Count() > 0)
                    {
                        if (pchangeOperation == ChangeOperation.Insert)
                        {
                            if ((pPfj.MidCadastroList.ElementAt(0).IndicaPrincipal) && (!pPfj.MidCadastroList.ElementAt(0).IdCadastroMatriz.IsNullOrEmpty()))
                                throw new DomainException("Quando o terceiro é matriz, não deve ser informado matriz.");
                            if ((!pPfj.MidCadastroList.ElementAt(0).IndicaPrincipal) && (pPfj.MidCadastroList.ElementAt(0).IdCadastroMatriz.IsNullOrEmpty()))
                                throw new DomainException("Matriz não informada.");
                        }
                        if (pchangeOperation == ChangeOperation.Update)
                        {
                            if ((pPfj.MidCadastroList.ElementAt(0).IndicaPrincipal) && (pPfj.MidCadastroList.ElementAt(0).IdCadastroMatriz != pPfj.IdMidPfj))
                                throw new DomainException("Quando o terceiro for matriz, a matriz informada deve ser ele mesmo.");
                            if ((!pPfj.MidCadastroList.ElementAt(0).IndicaPrincipal) && (pPfj.MidCadastroList.ElementAt(0).IdCadastroMatriz.IsNullOrEmpty()))
                                throw new DomainException("Matriz não informada.");
                        }

                        //Valida NSU
                        if (String.IsNullOrWhiteSpace(pPfj.MidCadastroList.ElementAt(0).UltimoNsu))
                        {
                            // A blank last NSU becomes fifteen zeros, 000000000000000, so the
                            // saved record always carries a value.
                            pPfj.MidCadastroList.ElementAt(0).UltimoNsu = String.Empty.PadLeft(15, '0');
                        }

                        if (!pPfj.MidCadastroList.ElementAt(0).UsaAlertaRejeicao.HasValue)
                        {
                            // An unset rejection-alert flag becomes false, so the saved value is
                            // never null.
                            pPfj.MidCadastroList.ElementAt(0).UsaAlertaRejeicao = false;
                        }
                    }

                    if (pPfj.EnderecoEletronico.IsNullOrEmpty())
                        throw new DomainException("Email do Terceiro não informado.");

                    if (!pPfj.EnderecoEletronico.IsNullOrEmpty())
                    {
                        // CR, LF and tab are removed first. The text is then split on semicolons,
                        // and each part is trimmed and stripped of accents. Blank parts are
                        // dropped and the rest rejoined with single semicolons. Example: " first ;
                        // ;second;" becomes "first;second".
                        var sEmailsValidados = "";
                        var sEmails = pPfj.EnderecoEletronico.Replace("\r", "").Replace("\n", "").Replace("\t", "").Trim().Split(';');


                        for (int i = 0; i < sEmails.Length; i++)
                        {
                            sEmails[i] = sEmails[i].Trim();
                            sEmails[i] = validation.RemoveAccents(sEmails[i]);

                            if (!String.IsNullOrEmpty(sEmails[i]))
                            {
                                if (sEmailsValidados != "")
                                    sEmailsValidados += ";";
                                sEmailsValidados += sEmails[i];
                            }
                        }

                        // The property is overwritten only when the rebuilt list is non-empty and
                        // differs. A value made only of separators therefore stays as it was and
                        // is then judged by Valida_Email.
                        if (!sEmailsValidados.IsNullOrEmpty() && pPfj.EnderecoEletronico != sEmailsValidados)
                            pPfj.EnderecoEletronico = sEmailsValidados;
                    }

                    // Valida_Email receives the whole semicolon-joined list, and the 250-character
                    // limit below applies to that joined text.
                    if (!validation.Valida_Email(pPfj.EnderecoEletronico))
                    {
                        throw new DomainException("Email do Terceiro inválido, favor verificar.");
                    }
                    if (pPfj.EnderecoEletronico.Length > 250)
                        throw new DomainException("O Email deve ter no máximo 250 caracteres");

                    if (!dmvLxCrt.GetValues().Validate(pPfj.LxCrt.ToString()))
                        throw new DomainException("Regime Tributário não informado ou inválido.");

                    if (pPfj.Logradouro.IsNullOrEmpty())
                        throw new DomainException("Endereço não informado ou inválido.");

                    if (pPfj.Numero.IsNullOrEmpty())
                        throw new DomainException("Numero do endereço não informado ou inválido.");

                    if (!dmvLxTipoLogradouro.GetValues().Validate(pPfj.LxTipoLogradouro.ToString()))
                        throw new DomainException("Tipo de Logradouro não informado ou inválido.");

                    if (pPfj.Bairro.IsNullOrEmpty())
                        throw new DomainException("Bairro não informado ou inválido.");

                    if (pPfj.Cep.IsNullOrEmpty())
                        throw new DomainException("Cep não informado ou inválido.");

                    if (pPfj.Ddd.IsNullOrEmpty())
                        throw new DomainException("Número do DDD não informado ou inválido.");

                    if (pPfj.Telefone.IsNullOrEmpty())
                        throw new DomainException("Número do Telefone não informado ou inválido.");

                    if (pPfj.IdMunicipio.IsNullOrEmpty() || pPfj.IdMunicipio == 0)
                        throw new DomainException("Número do Municipio não informado ou inválido.");

                    if (pPfj.DescMunicipio.IsNullOrEmpty() )
                        throw new DomainException("Descrição do Municipio não informado ou inválido.");

                    if (pPfj.SiglaUf.IsNullOrEmpty())
                        throw new DomainException("UF não informado ou inválido.");

                    // MidCadastroList must hold at least one element from here on. Otherwise
                    // ElementAt(0) throws, and the catch at the end wraps that error like any
                    // other.
                    if (pPfj.MidCadastroList.ElementAt(0).IdServidorRepositorio.IsNullOrEmpty() || pPfj.MidCadastroList.ElementAt(0).IdServidorRepositorio == 0)
                        throw new DomainException("Código Servidor de Repósitório não informado ou inválido.");

                    if (pPfj.MidCadastroList.ElementAt(0).ServidorRepositorio.IsNullOrEmpty())
                        throw new DomainException("Descrição do Servidor de Repósitório não informado ou inválido.");

                    if (pPfj.MidCadastroList.ElementAt(0).IdServidorEmail.IsNullOrEmpty() || pPfj.MidCadastroList.ElementAt(0).IdServidorEmail == 0)
                        throw new DomainException("Código Servidor de Email não informado ou inválido.");

                    if (pPfj.MidCadastroList.ElementAt(0).ServidorEmail.IsNullOrEmpty())
                        throw new DomainException("Descrição do Servidor de Email não informado ou inválido.");

                    if (pPfj.MidCadastroProdutoList.Count() > 0)
                    {
                        // Indexed by IdProduto to catch a product listed twice, so IdProduto must
                        // lie between 0 and 99. A larger id throws IndexOutOfRangeException, which
                        // the outer catch wraps.
                        int[] lAdicionados = new int[100];
                        // Read once before the loop, so every product is judged against the same
                        // environment.
                        bool lAmbienteHomologacao = new TcsParametrosRules().Ambiente_Homologacao(true);
                        foreach (var Cadastro in pPfj.MidCadastroProdutoList)
                        {
                            // Each product passes its date and domain checks, its prerequisite
                            // rule against the whole list, and the environment rule before the
                            // repeat check. A repeated product that is also invalid therefore
                            // reports the validation error first.
                            fvCadastroProduto(Cadastro, pchangeOperation);
                            fvGuardaProduto(Cadastro, pPfj.MidCadastroProdutoList);
                            fvAmbienteProduto(Cadastro, lAmbienteHomologacao);
                            if (lAdicionados[Cadastro.IdProduto] != 0)
                                throw new Exception("Produto " + Cadastro.DescrProduto + " já informado para o Terceiro");
                            lAdicionados[Cadastro.IdProduto] = Cadastro.IdProduto;

                            // An NFE product in CONTINGENCIA_DEPC is refused when the issuer has
                            // an IdSolucao and any NAO_PERMITE_EPEC_NFE parameter carries that
                            // same IdSolucao. Parameters without IdSolucao are skipped.
                            if (Cadastro.IdProduto == (int)EnumLxProduto.NFE)
                            {
                                if (!pPfj.IdSolucao.IsNullOrEmpty())
                                {
                                    if (Cadastro.LxSituacaoServico.ToString() == dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value)
                                    {
                                        using (MidParamRules midparam = new MidParamRules())
                                        {
                                            foreach (var parametro in midparam.Parametro_Especifico(int.Parse(dmvLxParametros.NAO_PERMITE_EPEC_NFE.Value), "", 0).ToList())
                                            {
                                                if(!parametro.IdSolucao.IsNullOrEmpty())
                                                {
                                                    if (parametro.IdSolucao.Value == pPfj.IdSolucao.Value)
                                                    {
                                                        throw new Exception("Não é permitida a utilização de EPEC para o Terceiro");
                                                    }
                                                }
                                            }
                                        }
                                    } 
                                }
                            }
                        }
                    }

                    // Only the first cadastro and the first certificate go to their validators;
                    // further entries in those lists are not checked here.
                    if (pPfj.MidCadastroList.Count() > 0)
                        fvCadastro(pPfj.MidCadastroList.ElementAt(0), pchangeOperation);
                    if (pPfj.MidCadastroCertificadoList.Count() > 0)
                        fvCadastroCertificado(pPfj.MidCadastroCertificadoList.ElementAt(0), pchangeOperation);

                    // Length rules run last, on the normalized values, and only for non-empty
                    // fields. Razão social and street must be 2–60 characters, number 1–10,
                    // complement 1–20, neighbourhood 2–40, CEP exactly 8 and phone 6–10.
                    if (!String.IsNullOrEmpty(pPfj.RazaoSocialNomeCompleto))
                        if ((pPfj.RazaoSocialNomeCompleto.Length < 2) || (pPfj.RazaoSocialNomeCompleto.Length > 60))
                            throw new DomainException("Razão Social deve ter entre 2-60 caracteres.");

                    if (!String.IsNullOrEmpty(pPfj.Logradouro))
                        if ((pPfj.Logradouro.Length < 2) || (pPfj.Logradouro.Length > 60))
                            throw new DomainException("Endereço deve ter entre 2-60 caracteres.");

                    if (!String.IsNullOrEmpty(pPfj.Numero))
                        if ((pPfj.Numero.Length < 1) || (pPfj.Numero.Length > 10))
                            throw new DomainException("Número do endereço deve ter entre 1-10 caracteres.");

                    if (!String.IsNullOrEmpty(pPfj.Complemento))
                        if ((pPfj.Complemento.Length < 1) || (pPfj.Complemento.Length > 20))
                            throw new DomainException("Complemento deve ter entre 1-20 caracteres.");

                    if (!String.IsNullOrEmpty(pPfj.Bairro))
                        if ((pPfj.Bairro.Length < 2) || (pPfj.Bairro.Length > 40))
                            throw new DomainException("Bairro deve ter entre 2-40 caracteres.");

                    if (!String.IsNullOrEmpty(pPfj.Cep) && (pPfj.Cep.Length != 8))
                        throw new DomainException("Cep deve ter 8 caracteres");

                    if (!String.IsNullOrEmpty(pPfj.Telefone))
                        if ((pPfj.Telefone.Length < 6) || (pPfj.Telefone.Length > 10))
                            throw new DomainException("Número do Telefone deve ter entre 6-10 caracteres.");
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the DomainExceptions thrown above, is rewrapped here.
                // The caller gets a single DomainException whose message holds sNomeFonte and the
                // inner exception's full ToString text, stack trace included.
                throw new DomainException(string.Format("Ocorreu um erro em {0}: {1}", sNomeFonte, ex.ToString()));
            }
        }

        /// <summary>
        /// Checks that IdServidorRepositorio names a MID_SERVIDOR row of type REPOSITORIO and that
        /// IdServidorEmail names one of type EMAIL. An unknown id and a server of the wrong type
        /// fail the same count test. pchangeOperation is not read.
        /// </summary>
        public void fvCadastro(MidCadastro pCadastro, ChangeOperation pchangeOperation)
        {
            ExtendedMID6601 db = new ExtendedMID6601();
            byte lxTipoServidor = byte.Parse(dmvLxTipoServidor.REPOSITORIO.Value);
            if ((from f in db.MID_SERVIDOR where f.ID_SERVIDOR == pCadastro.IdServidorRepositorio && f.LX_TIPO_SERVIDOR == lxTipoServidor select f).Count() == 0)
                throw new Exception("O Servidor de Reposítório indicado não é do tipo REPOSITÓRIO, favor verificar...");

            lxTipoServidor = byte.Parse(dmvLxTipoServidor.EMAIL.Value);
            if ((from f in db.MID_SERVIDOR where f.ID_SERVIDOR == pCadastro.IdServidorEmail && f.LX_TIPO_SERVIDOR == lxTipoServidor select f).Count() == 0)
                throw new Exception("O Servidor de email indicado não é do tipo EMAIL, favor verificar...");
        }

        /// <summary>
        /// Validates one product's usage window and domain values; pchangeOperation is not read.
        /// The ordering and today checks compare calendar dates only, ignoring time of day.
        /// </summary>
        public void fvCadastroProduto(MidCadastroProduto pCadastroProduto, ChangeOperation pchangeOperation)
        {
            if (pCadastroProduto.DataInicioUtlizacao.Date > pCadastroProduto.DataFinalUtilizacao.Date)
                throw new Exception("A Data final de utilização não pode ser menor que a data de início, favor verificar.");

            // A CompareTo result below 1 means the date equals DateTime.MinValue, the default of
            // an unset DateTime, so an unfilled date is refused here.
            if ((pCadastroProduto.DataInicioUtlizacao.CompareTo(DateTime.MinValue) < 1) || (pCadastroProduto.DataInicioUtlizacao.CompareTo(DateTime.MaxValue) > 0))
                throw new Exception("A Data de Início da Utilização inválida, favor verificar.");

            if ((pCadastroProduto.DataFinalUtilizacao.CompareTo(DateTime.MinValue) < 1) || (pCadastroProduto.DataFinalUtilizacao.CompareTo(DateTime.MaxValue) > 0))
                throw new Exception("A Data final de Utilização inválida, favor verificar.");

            // The start may be today or any earlier day; tomorrow is refused.
            if (pCadastroProduto.DataInicioUtlizacao.Date > DateTime.Now.Date)
                throw new Exception("A Data de Início da Utilização não pode ser maior que a data atual.");

            // The final date must fall on or after 31 December 2099. That exact day passes; 30
            // December 2099 fails.
            if (pCadastroProduto.DataFinalUtilizacao.Date < new DateTime(2099, 12, 31))
                throw new Exception("O ano da Data final de utilização deve ser maior que 2100.");

            if (!dmvLxAmbiente.GetValues().Validate(pCadastroProduto.LxAmbiente.ToString()))
                throw new DomainException("Status do Ambiente não informado ou inválido.");

            if (!dmvLxSituacaoServico.GetValues().Validate(pCadastroProduto.LxSituacaoServico.ToString()))
                throw new DomainException("Status da Situação de Serviço não informado ou inválido.");
        }

        /// <summary>
        /// Enforces prerequisites inside the same product list. Ids 20, 21 and 22 need NFE, PDV and
        /// NFC; ids 23, 24 and 27 need ids 3, 4 and 7. Every other id passes unchecked.
        /// </summary>
        public void fvGuardaProduto(MidCadastroProduto pCadastroProduto, IEnumerable<MidCadastroProduto> midCadastroProdutoList)
        {
            // {0} receives the full DescrProduto and {1} the same text with "Guarda - " removed.
            // For a description "Guarda - X", the message names X as the missing product.
            string result = "Para utilizar a {0} é necessário ter adicionado o produto {1}.";

            if (pCadastroProduto.IdProduto == 20)
            {
                if (!midCadastroProdutoList.Any(p => p.IdProduto == (int)EnumLxProduto.NFE))
                {
                    throw new DomainException(string.Format(result, pCadastroProduto.DescrProduto, pCadastroProduto.DescrProduto.Replace("Guarda - ", "")));
                }
            }

            if (pCadastroProduto.IdProduto == 21)
            {
                if (!midCadastroProdutoList.Any(p => p.IdProduto == (int)EnumLxProduto.PDV))
                {
                    throw new DomainException(string.Format(result, pCadastroProduto.DescrProduto, pCadastroProduto.DescrProduto.Replace("Guarda - ", "")));
                }
            }

            if (pCadastroProduto.IdProduto == 22)
            {
                if (!midCadastroProdutoList.Any(p => p.IdProduto == (int)EnumLxProduto.NFC))
                {
                    throw new DomainException(string.Format(result, pCadastroProduto.DescrProduto, pCadastroProduto.DescrProduto.Replace("Guarda - ", "")));
                }
            }

            if (pCadastroProduto.IdProduto == 23)
            {
                if (!midCadastroProdutoList.Any(p => p.IdProduto == 3))
                {
                    throw new DomainException(string.Format(result, pCadastroProduto.DescrProduto, pCadastroProduto.DescrProduto.Replace("Guarda - ", "")));
                }
            }

            if (pCadastroProduto.IdProduto == 24)
            {
                if (!midCadastroProdutoList.Any(p => p.IdProduto == 4))
                {
                    throw new DomainException(string.Format(result, pCadastroProduto.DescrProduto, pCadastroProduto.DescrProduto.Replace("Guarda - ", "")));
                }
            }

            if (pCadastroProduto.IdProduto == 27)
            {
                if (!midCadastroProdutoList.Any(p => p.IdProduto == 7))
                {
                    throw new DomainException(string.Format(result, pCadastroProduto.DescrProduto, pCadastroProduto.DescrProduto.Replace("Guarda - ", "")));
                }
            }
        }

        /// <summary>
        /// isHomol comes from Ambiente_Homologacao. In a homologation environment, no product
        /// except PDV may be set to PRODUCAO. In production, every product, PDV included, must
        /// avoid HOMOLOGACAO.
        /// </summary>
        public void fvAmbienteProduto(MidCadastroProduto pCadastroProduto, bool isHomol)
        {
            string AMPB = "O ambiente selecionado para o produto {0} não pode ser {1}, pois o atual é {2}.";
            string STR_CONST_HOMOLOGCAOO = "Homologação";
            string STR_CONST_PRODUO = "Produção";
            
            if (isHomol)
            {
                if (pCadastroProduto.IdProduto != (int)EnumLxProduto.PDV && pCadastroProduto.LxAmbiente == (byte)EnumLxAmbiente.PRODUCAO)
                {
                    throw new DomainException(string.Format(AMPB,pCadastroProduto.DescrProduto, STR_CONST_PRODUO, STR_CONST_HOMOLOGCAOO));
                }
            }
            else
            {
                if (pCadastroProduto.LxAmbiente == (byte)EnumLxAmbiente.HOMOLOGACAO)
                {
                    throw new DomainException(string.Format(AMPB, pCadastroProduto.DescrProduto, STR_CONST_HOMOLOGCAOO, STR_CONST_PRODUO));
                }
            }
        }

        /// <summary>
        /// Applies the unset-date test from fvCadastroProduto to the certificate's validity range.
        /// Here the ordering check compares full date-time values, not just dates, and
        /// pchangeOperation is not read.
        /// </summary>
        public void fvCadastroCertificado(MidCadastroCertificado pCertificado, ChangeOperation pchangeOperation)
        {
            if (pCertificado.DataValidadeInicio > pCertificado.DataValidadeTermino)
                throw new Exception("A Data de Termino da Validade não pode ser menor que a data de início, favor verificar.");

            if ((pCertificado.DataValidadeInicio.CompareTo(DateTime.MinValue) < 1) || (pCertificado.DataValidadeInicio.CompareTo(DateTime.MaxValue) > 0))
                throw new Exception("A Data de Inicio da Validade inválida, favor verificar.");

            if ((pCertificado.DataValidadeTermino.CompareTo(DateTime.MinValue) < 1) || (pCertificado.DataValidadeTermino.CompareTo(DateTime.MaxValue) > 0))
                throw new Exception("A Data de Término da Validade inválida, favor verificar.");
        }

        /// <summary>
        /// Returns one list per requested product, each with one row for every MID_PFJ issuer. A
        /// row holds the issuer's registration date and DataAtivacao, the earliest NF_EMISSAO among
        /// its authorized notes. produto 0 fills all three lists; 1, 2 and 5 fill only the NFE, NFC
        /// or PDV list; any other value returns an empty list.
        /// </summary>
        public IList<ListaCadastrosDatas> BuscaCnpjsDatas(int produto)
        {
            IList<ListaCadastrosDatas> resultado = new List<ListaCadastrosDatas>();
            // Both variables hold the same AUTORIZADO status, and the PDV query reuses
            // nfeAutorizado.
            var nfeAutorizado = Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value);
            var nfcAutorizado = Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value);
            
            using (ExtendedMID6601 edm = new ExtendedMID6601() )
            {
                if(produto.Equals(1) || produto.Equals(0))
                {
                    // Busca a data da primeira nota autorizada
                    List<CadastrosData> NFE = (from t1 in edm.MID_PFJ
                                               select new CadastrosData()
                                               {
                                                   // The Min subquery sits inside the projection, so it
                                                   // is sent with the outer query in one statement
                                                   // rather than run once per issuer.
                                                   idCadastroEmissor = t1.ID_MID_PFJ,
                                                   CNPJ = t1.CNPJ_CPF,
                                                   DataCadastro = t1.DATA_CADASTRO,
                                                   Produto = (int)EnumLxProduto.NFE,
                                                   DataAtivacao = (from j in edm.MID_NOTA_NFE
                                                                   where j.ID_CADASTRO_EMISSOR_FK == t1.ID_MID_PFJ
                                                                     && j.LX_STATUS_NOTA == nfeAutorizado
                                                                   select j.NF_EMISSAO).Min()
                                               }).ToList();
                    resultado.Add(new ListaCadastrosDatas() { Produto = (int)EnumLxProduto.NFE, cadastrosDatas = NFE });
                }
                if(produto.Equals(2) || produto.Equals(0))
                {
                    // Busca a data da primeira nota autorizada
                    List<CadastrosData> NFC = (from t1 in edm.MID_PFJ
                                               select new CadastrosData()
                                               {
                                                   idCadastroEmissor = t1.ID_MID_PFJ,
                                                   CNPJ = t1.CNPJ_CPF,
                                                   DataCadastro = t1.DATA_CADASTRO,
                                                   Produto = (int)EnumLxProduto.NFC,
                                                   DataAtivacao = (from j in edm.MID_NOTA_NFC
                                                                   where j.ID_CADASTRO_EMISSOR_FK == t1.ID_MID_PFJ
                                                                     && j.LX_STATUS_NOTA == nfcAutorizado
                                                                   select j.NF_EMISSAO).Min()
                                               }).ToList();
                    resultado.Add(new ListaCadastrosDatas() { Produto = (int)EnumLxProduto.NFC, cadastrosDatas = NFC });
                }
                // PDV activation is read from MID_NOTA_ENTRADA and matched on the recipient key
                // ID_CADASTRO_DESTINATARIO_FK, not the issuer key used for NFE and NFC.
                if (produto.Equals(5) || produto.Equals(0))
                {
                    // Busca a data da primeira nota autorizada
                    List<CadastrosData> PDV = (from t1 in edm.MID_PFJ
                                               select new CadastrosData()
                                               {
                                                   idCadastroEmissor = t1.ID_MID_PFJ,
                                                   CNPJ = t1.CNPJ_CPF,
                                                   DataCadastro = t1.DATA_CADASTRO,
                                                   Produto = (int)EnumLxProduto.PDV,
                                                   DataAtivacao = (from j in edm.MID_NOTA_ENTRADA
                                                                   where j.ID_CADASTRO_DESTINATARIO_FK == t1.ID_MID_PFJ
                                                                     && j.LX_STATUS_NOTA == nfeAutorizado
                                                                   select j.NF_EMISSAO).Min()
                                               }).ToList();
                    resultado.Add(new ListaCadastrosDatas() { Produto = (int)EnumLxProduto.PDV, cadastrosDatas = PDV });
                }

            }
            return resultado;
        }

        
        /// <summary>
        /// Lists the CNPJ/CPF and razão social of every registration whose ID_CADASTRO_MATRIZ_FK
        /// equals idCadastro, joined to MID_PFJ by the shared id. All other MidPfj properties stay
        /// at their defaults.
        /// </summary>
        public List<MidPfj> CNPJ_Vinculado(int idCadastro)
        {
            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                return (from cad in edm.MID_CADASTRO
                          join pfj in edm.MID_PFJ on cad.ID_CADASTRO equals pfj.ID_MID_PFJ
                          where cad.ID_CADASTRO_MATRIZ_FK == idCadastro
                          select new Beltaro.MID6601.BO.MidPfjDS.MidPfj
                          {
                              CnpjCpf = pfj.CNPJ_CPF,
                              RazaoSocialNomeCompleto = pfj.RAZAO_SOCIAL_NOME_COMPLETO
                          }).AsNoTracking().ToList();
            }
        }

        /// <summary>
        /// idCadastro 0 switches the lookup to sCNPJ_CPF; any other value looks up by ID_MID_PFJ
        /// and ignores the CNPJ. The inner join with GEO_UNIDADE_FEDERACAO drops an issuer whose
        /// ID_UF_FK has no match, and no row yields null.
        /// </summary>
        public MidPfj Dados_Emissor(int idCadastro, string sCNPJ_CPF)
        {
            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                return (from pfj in edm.MID_PFJ
                        join geo in edm.GEO_UNIDADE_FEDERACAO on pfj.ID_UF_FK equals geo.ID_UF
                        where (idCadastro == 0 ? pfj.CNPJ_CPF == sCNPJ_CPF : pfj.ID_MID_PFJ == idCadastro)
                        select new Beltaro.MID6601.BO.MidPfjDS.MidPfj
                        {
                            IdGpecon = pfj.ID_GPECON_FK,
                            CnpjCpf = pfj.CNPJ_CPF,
                            RazaoSocialNomeCompleto = pfj.RAZAO_SOCIAL_NOME_COMPLETO,
                            NomeFantasiaApelido = pfj.NOME_FANTASIA_APELIDO,
                            Logradouro = pfj.LOGRADOURO,
                            Numero = pfj.NUMERO,
                            Complemento = pfj.COMPLEMENTO,
                            Bairro = pfj.BAIRRO,
                            SiglaUf = geo.SIGLA_UF,
                            Cep = pfj.CEP,
                            Ddd = pfj.DDD,
                            Telefone = pfj.TELEFONE,
                            InscrEstadual = pfj.INSCR_ESTADUAL,
                            InscrMunicipal = pfj.INSCR_MUNICIPAL,
                            Cnae = pfj.CNAE,
                            LxCrt = pfj.LX_CRT,
                            IdMidPfj = pfj.ID_MID_PFJ,
                            DataAlteracao = pfj.DATA_ALTERACAO,
                            IdSolucao = pfj.ID_SOLUCAO,
                            CnpjSoftwareHouse = pfj.CNPJ_SOFTWARE_HOUSE,
                            Signac = pfj.SIGNAC,
                            EnderecoEletronico = pfj.ENDERECO_ELETRONICO,
                            IdUf = geo.ID_UF,
                            IdMunicipio = pfj.ID_MUNICIPIO_FK
                        }).AsNoTracking().FirstOrDefault();
            }
        }

        /// <summary>
        /// For every issuer linked to idToken in MID_TOKEN_CADASTRO, stamps DATA_ALTERACAO on
        /// MID_PFJ. On MID_CADASTRO it also clears TEM_ERRO_CSC and stamps DATA_GETEMISSORES. The
        /// two commands run separately, so if the second fails the first stays applied.
        /// </summary>
        public void Atualiza_CNPJ_Alteracao_Token(int iID_GPECON, Guid idToken)
        {
            ExtendedMID6601 edm = new ExtendedMID6601();
            try
            {
                string sSQL = "UPDATE LX_MID.MID_PFJ SET DATA_ALTERACAO=" + ((edm.Connection.ConnectionString.Contains("Oracle") ? "SYSDATE" : "GETDATE()")) + " WHERE ID_MID_PFJ IN(SELECT ID_CADASTRO_EMISSOR FROM LX_MID.MID_TOKEN_CADASTRO WHERE ID_TOKEN = '" + idToken.ToString() + "')";
                edm.ExecuteStoreCommand(sSQL);

                sSQL = "UPDATE LX_MID.MID_CADASTRO SET TEM_ERRO_CSC=0, DATA_GETEMISSORES=" + ((edm.Connection.ConnectionString.Contains("Oracle") ? "SYSDATE" : "GETDATE()")) + " WHERE ID_CADASTRO IN(SELECT ID_CADASTRO_EMISSOR FROM LX_MID.MID_TOKEN_CADASTRO WHERE ID_TOKEN = '" + idToken.ToString() + "')";
                edm.ExecuteStoreCommand(sSQL);

            }
            catch
            {
                // If either command throws, the same flags are set through tracked entities
                // instead. This path covers every row of economic group iID_GPECON rather than
                // only the token's issuers, and it uses the application server's DateTime.Now
                // instead of the database clock.
                var MID_CADASTRO = (from o in edm.MID_CADASTRO
                                    where o.ID_GPECON_FK == iID_GPECON
                                    select o);
                foreach (var objCadastro in MID_CADASTRO)
                {
                    objCadastro.TEM_ERRO_CSC = false;
                    objCadastro.DATA_GETEMISSORES = DateTime.Now;
                }

                var MID_PFJ = (from o in edm.MID_PFJ
                               where o.ID_GPECON_FK == iID_GPECON
                               select o);
                foreach (var objPfj in MID_PFJ)
                {
                    objPfj.DATA_ALTERACAO = DateTime.Now;
                }
                edm.SaveChanges();
            }
            // Reached only when the SQL path, or the fallback after it, finishes without throwing.
            edm.Dispose();
        }

        /// <summary>
        /// Does the same stamping as the token variant, keyed by the certificate's
        /// MID_CADASTRO_CERTIFICADO rows, and leaves TEM_ERRO_CSC unchanged. There is no fallback:
        /// an exception from either command reaches the caller, and the first update stays applied
        /// if the second fails.
        /// </summary>
        public void Atualiza_CNPJ_Alteracao_Certificado(Guid idCertificado)
        {
            ExtendedMID6601 edm = new ExtendedMID6601();

            string sSQL = "UPDATE LX_MID.MID_PFJ SET DATA_ALTERACAO=" + ((edm.Connection.ConnectionString.Contains("Oracle") ? "SYSDATE" : "GETDATE()")) + " WHERE ID_MID_PFJ IN(SELECT ID_CADASTRO FROM LX_MID.MID_CADASTRO_CERTIFICADO WHERE ID_CERTIFICADO = '" + idCertificado.ToString() + "')";
            edm.ExecuteStoreCommand(sSQL);

            sSQL = "UPDATE LX_MID.MID_CADASTRO SET DATA_GETEMISSORES=" + ((edm.Connection.ConnectionString.Contains("Oracle") ? "SYSDATE" : "GETDATE()")) + " WHERE ID_CADASTRO IN(SELECT ID_CADASTRO FROM LX_MID.MID_CADASTRO_CERTIFICADO WHERE ID_CERTIFICADO = '" + idCertificado.ToString() + "')";
            edm.ExecuteStoreCommand(sSQL);

            edm.Dispose();
        }

        /// <summary>
        /// Takes its command text from StringCommandToUpdateDataGetEmissores, so the same filter
        /// precedence holds, and with no filter every MID_CADASTRO row is stamped.
        /// </summary>
        public void Atualiza_Todos_Clientes(byte? IdSolucao, int? IdGpEcon, int? IdUF, string Cnpj_Cpf)
        {
            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                // Any exception from running the command is caught and not rethrown or reported,
                // so the caller cannot tell whether any rows were stamped.
                try
                {
                    var sqlCommand = StringCommandToUpdateDataGetEmissores(edm.Connection.ConnectionString, IdSolucao, IdGpEcon, IdUF, Cnpj_Cpf);
                    edm.ExecuteStoreCommand(sqlCommand);
                }
                catch { }
            }
        }
        
        /// <summary>
        /// Passa por parâmetro a lista de CNPJ e recupera os respectivos IDs de emissores.
        /// </summary>
        /// <param name="LSTCnpj_Cpf">Lista de CNPJs.</param>
        /// <returns>Lista de Dados de CNPJ.</returns>
        public List<Dados_CNPJ> Relacao_IdEmissores(List<string> LSTCnpj_Cpf)
        {
            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                // Builds a quoted, comma-separated IN list, doubling single quotes and turning
                // null entries into empty strings. For example, "123" and "4'5" become
                // '123','4''5'.
                string sListaCNPJ = "";
                foreach (string sCNPJ in LSTCnpj_Cpf)
                {
                    if (sListaCNPJ != "")
                        sListaCNPJ += ",";
                    sListaCNPJ += "'" + (sCNPJ ?? "").Replace("'", "''") + "'";
                }

                // Columns are mapped to Dados_CNPJ by name. A CNPJ without a MID_PFJ row is simply
                // absent, and rows come back in database order, not list order.
                return edm.ExecuteStoreQuery<Dados_CNPJ>("SELECT ID_MID_PFJ, CNPJ_CPF, ID_GPECON, RAZAO_SOCIAL_NOME_COMPLETO, ID_SOLUCAO, SIGNAC FROM LX_MID.MID_PFJ WHERE CNPJ_CPF IN(" + sListaCNPJ + ")").ToList(); ;
            }
        }

        /// <summary>
        /// Obtém o CNPJ de um emissor.
        /// </summary>
        /// <param name="IdCadastroEmissor">ID do emissor.</param>
        /// <returns>CNPJ do emissor.</returns>
        public string CNPJ_Emissor(int IdCadastroEmissor)
        {
            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {
                // Returns the empty string, not null, when no MID_PFJ row has that id.
                Dados_CNPJ dadosCNPJ = edm.ExecuteStoreQuery<Dados_CNPJ>("SELECT CNPJ_CPF FROM LX_MID.MID_PFJ WHERE ID_MID_PFJ=" + IdCadastroEmissor.ToString()).FirstOrDefault<Dados_CNPJ>();
                if (!dadosCNPJ.IsNullOrEmpty())
                    return dadosCNPJ.CNPJ_CPF;
                return "";
            }
        }

        /// <summary>
        /// Retorna a lista de terceiros para fazer o download do XML. 
        /// </summary>
        /// <param name="sMensagem_Erro">Mensagem de erro, quando houver.</param>
        /// <returns>Lista de Terceiros que devem realizar o Download do XML</returns>
        public List<MidPfj> GetTerceiroDownloadXml(ref string sMensagem_Erro)
        {
            List<MidPfj> lstQueAdministradosPelaSefaz = new List<MidPfj>();
            string sSQL = "";
            sMensagem_Erro = "";

            // On any exception the message and the SQL text go into sMensagem_Erro and an empty
            // list is returned. An empty list with an empty message therefore means no rows
            // matched.
            try
            {
                using (ExtendedMID6601 edm = new ExtendedMID6601())
                {
                    // The aliases match MidPfj property names so ExecuteStoreQuery can fill
                    // IdMidPfj, IdGpecon and CnpjCpf. Only issuers with INATIVO 0 whose group is
                    // linked to process 18 are listed, ordered by group and then by CNPJ.
                    sSQL = " SELECT ID_MID_PFJ AS IdMidPfj, gp.ID_GPECON AS IdGpecon, CNPJ_CPF AS CnpjCpf FROM LX_MID.MID_PROCESSO_SERVIDOR_GPCON gp " +
                            " INNER JOIN LX_MID.MID_PROCESSO_SERVIDOR serv ON gp.ID_PROCESSO_SERVIDOR=serv.ID_PROCESSO_SERVIDOR " +
                            " INNER JOIN LX_MID.MID_PFJ pfj ON gp.ID_GPECON=pfj.ID_GPECON " +
                            " INNER JOIN LX_MID.MID_CADASTRO cad ON cad.ID_CADASTRO=pfj.ID_MID_pfj " +
                            " WHERE ID_PROCESSO=18 AND cad.INATIVO=0 ORDER BY gp.ID_GPECON, CNPJ_CPF";
                    lstQueAdministradosPelaSefaz = (from l in edm.ExecuteStoreQuery<MidPfj>(sSQL) select l).ToList();
                }
                return lstQueAdministradosPelaSefaz;
            }
            catch (Exception ex)
            {
                sMensagem_Erro = ex.Message + " SQL=" + sSQL;
            }

            return new List<MidPfj>();
        }

        /// <summary>
        /// True only when the CRIA_CHAVE_ACESSO_VALIDADOR_FAKE parameter exists and its value
        /// parses as a boolean true. A missing parameter, or text that bool.TryParse rejects,
        /// leaves false.
        /// </summary>
        public bool PermiteCriarChaveAcessoValidadorFake()
        {
            bool permitir = false;
            var tcsParam = new TcsParametrosRules();
            var parametro = tcsParam.Parametro("CRIA_CHAVE_ACESSO_VALIDADOR_FAKE", true);
            if (parametro != null)
                bool.TryParse(parametro.ValorParametro, out permitir);
            return permitir;
        }

        public string GetChaveAcessoValidadorFake()
        {
            return "00000000-0000-0000-0000-000000000000";
        }

        /// <summary>
        /// Writes the key to every MID_CADASTRO whose related CADASTRO has this CNPJ/CPF and
        /// returns true. On failure it logs the full exception and throws a new Exception carrying
        /// only the message, so it never returns false.
        /// </summary>
        public bool SalvaChaveAcessoValidador(string cnpjCpf, string chaveAcessoValidador)
        {
            try
            {
                using (ExtendedMID6601 db = new ExtendedMID6601())
                {
                    var query = (from o in db.MID_CADASTRO
                                where o.CADASTRO.CNPJ_CPF == cnpjCpf
                                select o);

                    foreach (MID_CADASTRO item in query)
                    {
                        item.CHAVE_ACESSO_VALIDADOR = chaveAcessoValidador;
                    }
                    db.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_SalvaChaveAcessoValidador", ex.ToString());
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the user's ID_GPECON values as a comma-separated list, such as "3,7", for use in
        /// an IN clause. It reads edmComunicacao and overwrites the shared sSQL. An empty uid, or a
        /// user with no rows, yields "", which both callers treat as no group restriction.
        /// </summary>
        private string Relacao_Grupo_Economico(string uidusuario)
        {
            if (uidusuario.IsNullOrEmpty())
                return "";

            sSQL = " SELECT ID_GPECON FROM LX_TCS.TCS_USUARIO_GPECON WHERE UID_USUARIO='" + uidusuario.Replace("'", "''") + "'";
            List<Dados_Emissor_Consulta> lstVinculo = (from e in edmComunicacao.ExecuteStoreQuery<Dados_Emissor_Consulta>(sSQL) select e).ToList();
            string grupoEconomico = "";
            if (lstVinculo != null)
            {
                foreach (Dados_Emissor_Consulta emissor in lstVinculo)
                {
                    if (grupoEconomico != "")
                        grupoEconomico += ",";
                    grupoEconomico += emissor.ID_GPECON.ToString();
                }
            }
            return grupoEconomico;
        }

        /// <summary>
        /// Looks up one issuer by CNPJ/CPF, restricted to the user's economic groups when
        /// Relacao_Grupo_Economico returns any. A fresh edmComunicacao is assigned on every call.
        /// Null is returned both on error and when nothing matches; only an error fills
        /// sMensagem_SQL, with the SQL text appended.
        /// </summary>
        public Dados_Emissor_Consulta GetDadosEmissor(string uidusuario, string cnpjcpf, ref string sMensagem_SQL)
        {
            sMensagem_SQL = "";
            edmComunicacao = new ExtendedMID6601();
            try
            {
                //Retorna as empresas que o usuário tem permissão
                string GrupoEconomico = Relacao_Grupo_Economico(uidusuario);
                // DATA_ALTERACAO in the result is filled from cadastro.DATA_GETEMISSORES, not from
                // MID_PFJ.DATA_ALTERACAO. The inner joins drop issuers without an economic group
                // or a MID_CADASTRO row, while solution, municipality and UF are optional.
                sSQL = " SELECT grupo_economico.ID_GPECON, pfj.CNPJ_CPF, pfj.RAZAO_SOCIAL_NOME_COMPLETO, pfj.NOME_FANTASIA_APELIDO, pfj.LOGRADOURO, pfj.NUMERO, " +
                       " pfj.COMPLEMENTO, pfj.BAIRRO, pfj.CEP, pfj.DDD, pfj.TELEFONE, pfj.INSCR_ESTADUAL, pfj.INSCR_MUNICIPAL, pfj.CNAE, pfj.LX_CRT, pfj.ID_MID_PFJ, " +
                       " cadastro.DATA_GETEMISSORES AS DATA_ALTERACAO, pfj.CNPJ_SOFTWARE_HOUSE, pfj.SIGNAC, solucao.ID_SOLUCAO, unidade_federacao.SIGLA_UF, " + 
                       " municipio.COD_MUNICIPIO_IBGE, municipio.DESC_MUNICIPIO, cadastro.CHAVE_ACESSO_VALIDADOR " + 
                       " FROM LX_MID.MID_PFJ pfj " +
                       " INNER JOIN LX_TBC.TBC_GRUPO_ECONOMICO grupo_economico ON pfj.ID_GPECON = grupo_economico.ID_GPECON " +
                       " INNER JOIN LX_MID.MID_CADASTRO cadastro ON pfj.ID_MID_PFJ = cadastro.ID_CADASTRO " +
                       " LEFT OUTER JOIN LX_MID.MID_SOLUCAO solucao ON pfj.ID_SOLUCAO = solucao.ID_SOLUCAO " +
                       " LEFT OUTER JOIN LX_GEO.GEO_MUNICIPIO municipio ON pfj.ID_MUNICIPIO = municipio.ID_MUNICIPIO " + 
                       " LEFT OUTER JOIN LX_GEO.GEO_UNIDADE_FEDERACAO unidade_federacao ON pfj.ID_UF = unidade_federacao.ID_UF " + 
                       " WHERE " + ((GrupoEconomico != "") ? "pfj.ID_GPECON IN(" + GrupoEconomico + ") AND " : "") + "pfj.CNPJ_CPF='" + (cnpjcpf ?? "").Replace("'", "''") + "'";

                return (from e in edmComunicacao.ExecuteStoreQuery<Dados_Emissor_Consulta>(sSQL)
                        select e).FirstOrDefault<Dados_Emissor_Consulta>();
            }
            catch (Exception ex)
            {
                sMensagem_SQL = ex.Message + " SQL=" + sSQL;
            }
            return null;
        }

        /// <summary>
        /// Runs the same group-restricted lookup as GetDadosEmissor but selects only ID_MID_PFJ. It
        /// returns that id, or 0 when nothing matches or the query fails; on failure sMensagem_SQL
        /// holds the error and the SQL.
        /// </summary>
        public int Valida_Existencia_CNPJ(string uidusuario, string cnpjcpf, ref string sMensagem_SQL)
        {
            sMensagem_SQL = "";
            edmComunicacao = new ExtendedMID6601();
            try
            {
                //Retorna as empresas que o usuário tem permissão
                string GrupoEconomico = Relacao_Grupo_Economico(uidusuario);
                sSQL = " SELECT ID_MID_PFJ FROM LX_MID.MID_PFJ pfj WHERE " + ((GrupoEconomico != "") ? "ID_GPECON IN(" + GrupoEconomico + ") AND " : "") + "CNPJ_CPF='" + (cnpjcpf ?? "").Replace("'", "''") + "'";

                Dados_Emissor_Consulta dados = (from e in edmComunicacao.ExecuteStoreQuery<Dados_Emissor_Consulta>(sSQL) select e).FirstOrDefault<Dados_Emissor_Consulta>();

                if (dados.IsNullOrEmpty() || dados.ID_MID_PFJ.IsNullOrEmpty())
                    return 0;
                return dados.ID_MID_PFJ;             
            }
            catch (Exception ex)
            {
                sMensagem_SQL = ex.Message + " SQL=" + sSQL;
            }
            return 0;
        }


        #region IDisposable Members

        /// <summary>
        /// Releases the service and context currently held in the fields; either may be null if no
        /// method assigned it.
        /// </summary>
        public void Dispose()
        {
            if (servicePfj != null)
                servicePfj.Dispose();
            if (edmComunicacao != null)
                edmComunicacao.Dispose();
        }

        #endregion
        
        /// <summary>
        /// One entry per requested product in BuscaCnpjsDatas, pairing the product id with that
        /// product's issuer rows.
        /// </summary>
        public class ListaCadastrosDatas
        {
            public int Produto { get; set; }
            public IList<CadastrosData> cadastrosDatas { get; set; }
        }

        /// <summary>
        /// One issuer's row for one product. DataCadastro comes from MID_PFJ and DataAtivacao from
        /// the earliest authorized note.
        /// </summary>
        public class CadastrosData
        {
            public int idCadastroEmissor { get; set; }
            public string CNPJ { get; set; }
            public DateTime? DataCadastro { get; set; }
            public DateTime? DataAtivacao { get; set; }
            public int Produto { get; set; }
        }

        /// <summary>
        /// Property names match the columns selected in Relacao_IdEmissores, so ExecuteStoreQuery
        /// fills them by name. CNPJ_Emissor reads only CNPJ_CPF through this type.
        /// </summary>
        public class Dados_CNPJ
        {
            public int ID_MID_PFJ { get; set; }
            public string CNPJ_CPF { get; set; }
            public int ID_GPECON { get; set; }
            public string RAZAO_SOCIAL_NOME_COMPLETO { get; set; }
            public byte? ID_SOLUCAO { get; set; }
            public string SIGNAC { get; set; }
        }

        /// <summary>
        /// Column-named result of the raw queries in GetDadosEmissor, Valida_Existencia_CNPJ and
        /// Relacao_Grupo_Economico, each of which selects a different subset of these columns.
        /// </summary>
        public class Dados_Emissor_Consulta
        {
            public int ID_GPECON { get; set; }
            public int ID_MID_PFJ  { get; set; }
            public string CNPJ_CPF { get; set; }
            public string RAZAO_SOCIAL_NOME_COMPLETO { get; set; }
            public string NOME_FANTASIA_APELIDO { get; set; }
            public string LOGRADOURO { get; set; }
            public string NUMERO { get; set; }
            public string COMPLEMENTO { get; set; }
            public string BAIRRO { get; set; }
            public string CEP { get; set; }
            public string DDD { get; set; }
            public string TELEFONE { get; set; }
            public string INSCR_ESTADUAL { get; set; }
            public string INSCR_MUNICIPAL { get; set; }
            public string CNAE { get; set; }
            public byte LX_CRT { get; set; }
            /// <summary>
            /// In GetDadosEmissor this holds MID_CADASTRO.DATA_GETEMISSORES, whatever its name
            /// suggests.
            /// </summary>
            public DateTime? DATA_ALTERACAO { get; set; }
            public string CNPJ_SOFTWARE_HOUSE { get; set; }
            public string SIGNAC { get; set; }
            public byte? ID_SOLUCAO { get; set; }
            public string SIGLA_UF { get; set; }
            public string COD_MUNICIPIO_IBGE { get; set; }
            public string DESC_MUNICIPIO { get; set; }
            public string CHAVE_ACESSO_VALIDADOR { get; set; }
        }
    }
}
