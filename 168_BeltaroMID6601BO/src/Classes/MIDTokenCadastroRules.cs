/*
 * Validates CSC token records (MidToken) before an insert or update, and offers a query over the
 * token registration domain service. The constructor creates one domain service for the instance,
 * GetTokensCadastro uses it, and Dispose releases it. fvToken checks the fields in a fixed order
 * and strips the token with RemoveSpecialCharacters. It then queries the database for group
 * membership, duplicate tokens and, for product 7, whether the UF allows contingency. Each failed
 * rule throws DomainException, so the first failing check ends validation.
 */
using System;
using System.Linq;
using Beltaro.MID6601.BO.MidTokenCadastroDS;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.MID6601.BO.MidTokenDS;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidTokenCadastroRules : IDisposable
    {
        /// <summary>
        /// Owned by this instance from construction until Dispose; every GetTokensCadastro call
        /// goes through it.
        /// </summary>
        private MidTokenCadastroDSDomainService tokenscadastro;
        public MidTokenCadastroRules()
        {
            this.tokenscadastro = new MidTokenCadastroDSDomainService();
        }

        public IQueryable<MidTokenCadastroDS.MidTokenCadastro> GetTokensCadastro(Boolean secure = true)
        {
            // The flag is set on the shared service, so it stays in effect for later calls on the
            // same instance until changed.
            this.tokenscadastro.IsSecure = secure;
            return this.tokenscadastro.GetMidTokenCadastro();
        }

        /// <summary>
        /// Keeps only the characters whose decimal code appears, wrapped in commas, in parameter
        /// CARACTERES_VALIDOS_TOKEN. For example, with ",65,66," the input "AB-" gives "AB". If the
        /// parameter is missing or empty, sValidos stays "", so every character is dropped and the
        /// result is "".
        /// </summary>
        public static string RemoveSpecialCharacters(string sFinal)
        {
            string retorno = "";
            string sValidos = "";
            string sCorrente = "";

            using (TcsParametrosRules rules = new TcsParametrosRules())
            {
                var param = rules.Parametro("CARACTERES_VALIDOS_TOKEN", true);
                if (!param.IsNullOrEmpty())
                {
                    sValidos = param.ValorParametro;
                }
            }

            // A null sFinal throws here; fvToken rejects an empty Token before calling this.
            char[] sFinal_char = sFinal.ToCharArray();
            for (int i = 0; i < sFinal_char.Length; i++)
            {
                //Coloca "," antes e depois
                sCorrente = "," + ((int)sFinal_char[i]).ToString() + ",";
                // Wrapping the code in commas stops partial matches, so code 5 does not match
                // inside ",65,".
                if (sValidos.Contains(sCorrente))
                {
                    retorno += sFinal_char[i].ToString();
                }
            }
            return retorno;
        }

        /// <summary>
        /// Checks run in this order: identifiers and dates, token cleanup and length, product and
        /// group, matrix issuer, group membership, issuer list, duplicate token by operation, UF,
        /// then the contingency permission.
        /// </summary>
        public void fvToken(MidToken pToken, System.ServiceModel.DomainServices.Server.ChangeOperation pchangeOperation)
        {
            #region Validações
            //Valida a chave de pesquisa do CSC
            if (pToken.IdToken.IsNullOrEmpty())
            {
                throw new DomainException("Id.CSC não informado ou inválido.");
            }
            else if (pToken.DataValidade.IsNullOrEmpty() || pToken.DataValidade.CompareTo(DateTime.Now) <= 0)
            {
                // The expiry must be strictly later than the local current time; a value equal to
                // now is rejected.
                throw new DomainException("Data Validade não informado ou inválido.");
            }
            else if (pToken.IdTokenGov.IsNullOrEmpty() || pToken.IdTokenGov <= 999)
            {
                // IdTokenGov must be at least 1000.
                throw new DomainException("Id. CSC SEFAZ não informado ou inválido.");
            }
            else if (pToken.Token.IsNullOrEmpty())
            {
                throw new DomainException("CSC não informado ou inválido.");
            }
            // The caller's Token is overwritten with the filtered value, so the length check and
            // the duplicate lookups use the filtered string. A 20-character token with 5
            // disallowed characters becomes 15 and fails the 16 to 36 range.
            pToken.Token = RemoveSpecialCharacters(pToken.Token);
            if (pToken.Token.Length < 16 || pToken.Token.Length > 36)
            {
                throw new DomainException("CSC deve conter de 16 a 36 caracteres.");
            }

            //Valida os dados para inclusão/alteração
            if (pToken.IdProduto.IsNullOrEmpty())
            {
                throw new DomainException("Produto não informado ou inválido.");
            }
            else if (pToken.IdGpecon.IsNullOrEmpty() || pToken.IdGpecon == 0) //Grupo Ecônomico
            {
                throw new DomainException("Código do Grupo Econômico não informado ou inválido.");
            }
            else if (pToken.DescGrupoEconomico.IsNullOrEmpty())
            {
                throw new DomainException("Descrição do Grupo Econômico não informado ou inválido.");
            }

            //Valida o Emissor Matriz
            if (pToken.IdCadastro.IsNullOrEmpty() || pToken.IdCadastro == 0) //Emissor Matriz
            {
                throw new DomainException("Código da Matriz não informado ou inválido.");
            }
            else if (pToken.NomeFantasiaApelido.IsNullOrEmpty())
            {
                throw new DomainException("Descrição da Matriz não informado ou inválido.");
            }
            else if (pToken.CnpjCpf.IsNullOrEmpty())
            {
                throw new DomainException("CNPJ/CPF não informado ou inválido.");
            }

            //Valida a relação do Emissor Matriz com o Grupo Ecônomico
            ExtendedMID6601 vMID_TOKEN_CADASTRO = new ExtendedMID6601();
            // The matrix issuer must be one of the MID_CADASTRO rows whose ID_GPECON_FK equals the
            // token's group.
            if (!vMID_TOKEN_CADASTRO.MID_CADASTRO.Where(w => w.ID_GPECON_FK == pToken.IdGpecon).Select(w => w.ID_CADASTRO).Contains(pToken.IdCadastro))
            {
                throw new DomainException("O Emissor Matriz não Pertence ao Grupo Ecônomico indicado, favor verificar.");
            }

            //Valida se tem algum emissor indicado da no token
            if (pToken.MidTokenCadastroList.Count() < 1)
            {
                throw new DomainException("É necessário a inclusão de um Emissor para o CSC, favor verificar.");
            }
            else
            {
                // For each listed issuer, its matrix must be the token's IdCadastro. Its
                // IdCadastro is counted across the whole list, so any value that appears twice is
                // rejected.
                foreach (MidTokenDS.MidTokenCadastro item in pToken.MidTokenCadastroList)
                {
                    //Valida se os emissores pertencem a matriz do token
                    if (!(item.IdCadastroMatrizFk == pToken.IdCadastro))
                    {
                        throw new DomainException("O(s) Emissor(es) indicado(s) não pertence ao Emissor Matriz, favor verificar.");
                    }

                    //Valida se os emissores indicados no token são diferentes
                    if (pToken.MidTokenCadastroList.Where(w => w.IdCadastro == item.IdCadastro).Count() > 1)
                    {
                        throw new DomainException("Não é permitido indicar um Emissor mais de uma vez, favor verificar.");
                    }
                }
                #endregion

                // On insert, any existing MID_TOKEN row with the same token text rejects the
                // record.
                if (pchangeOperation == ChangeOperation.Insert)
                {
                    // Valida o cadastro
                    MID_TOKEN vMidToken = vMID_TOKEN_CADASTRO.MID_TOKEN.Where(x => x.TOKEN == pToken.Token).FirstOrDefault();
                    if (vMidToken != null)
                    {
                        throw new DomainException("CSC já foi cadastrado no sistema.\nTOKEN: " + pToken.Token);
                    }
                }

                // On update, the same check skips the record's own ID_TOKEN. Other operations skip
                // both duplicate checks.
                if (pchangeOperation == ChangeOperation.Update)
                {
                    // Valida o cadastro diferente ID
                    string vMidJaCadastrado = vMID_TOKEN_CADASTRO.MID_TOKEN.Where(x => (x.TOKEN == pToken.Token && x.ID_TOKEN != pToken.IdToken)).Select(x => x.TOKEN).FirstOrDefault();
                    if (!string.IsNullOrEmpty(vMidJaCadastrado))
                    {
                        throw new DomainException("CSC alterado já foi cadastrado no sistema.\nTOKEN: " + pToken.Token);
                    }
                }

                // UF presence is checked only after the database lookups above, and it is required
                // before the contingency lookup below uses SiglaUf.
                if (string.IsNullOrEmpty(pToken.SiglaUf) || !pToken.IdUf.HasValue)
                {
                    throw new DomainException("UF para o CSC não informado ou inválido.");
                }

                //Verifica se a UF aceita contingência para poder permitir incluir este tipo de CSC
                if (pToken.IdProduto == 7) // 7 - Contingência
                {
                    bool indPode = false;
                    var paramRules = new MidParamRules();
                    // Looks up the ESTADO_PERMITE_CONTINGENCIA parameter for this UF and uses only
                    // the first row returned.
                    var paramns = paramRules.Parametro_Especifico(Convert.ToInt32(dmvLxParametros.ESTADO_PERMITE_CONTINGENCIA.Value), pToken.SiglaUf, 0).FirstOrDefault();
                    if (paramns != null)
                    {
                        // The token is allowed only when ValorDefault is exactly the lowercase
                        // string "true". A missing parameter, or any other value, blocks the
                        // product.
                        if (paramns.ValorDefault == "true")
                        {
                            indPode = true;
                        }
                    }

                    if (!indPode)
                    {
                        throw new DomainException("Não é permitido este Produto para a UF " + pToken.SiglaUf + ", favor verificar.");
                    }
                }
            }
        }

        /// <summary>
        /// Guards against a null service before disposing it.
        /// </summary>
        public void Dispose()
        {
            if (this.tokenscadastro != null)
            {
                this.tokenscadastro.Dispose();
            }
        }
    }
}
