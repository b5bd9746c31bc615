/*
 * Produces an RSA SHA-256 signature over the software-house and taxpayer document numbers, using
 * the newest stored certificate of the software house's matrix registration, then stores or
 * returns it. Both public generators clean the two numbers and find the matrix id by joining
 * MID_PFJ to MID_CADASTRO. They then load the stored certificate content with its stored password
 * and call SignAC_SHA256. GerarAssinatura splits the Base64 result across six SIGNAC parameters,
 * while GerarAssinaturaRet returns it and hands it to MidPfjRules.Salva_Assinatura. SearchCNPJSAT
 * reads one parameter value back by name.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidAssinaturaSATRules
    {
        /// <summary>
        /// Signs the ASCII bytes of sAssinatura and returns the signature as Base64, or an empty
        /// string when the new signature fails to verify against the same key.
        /// </summary>
        private string SignAC_SHA256(X509Certificate2 cert, string sAssinatura)
        {
            try
            {
                ASCIIEncoding byteConverter = new ASCIIEncoding();
                Byte[] Data = byteConverter.GetBytes(sAssinatura);
                RSACryptoServiceProvider SHAProvider = (RSACryptoServiceProvider)cert.PrivateKey;
                RSACryptoServiceProvider ExSHAProvider = new RSACryptoServiceProvider();
                // Copies the full private key into a new provider; ExportParameters(true) needs an
                // exportable key, which is why the certificate is loaded with
                // X509KeyStorageFlags.Exportable.
                ExSHAProvider.ImportParameters(SHAProvider.ExportParameters(true));
                Byte[] SHAsignedData = ExSHAProvider.SignData(Data, "SHA256");
                bool ribOk = ExSHAProvider.VerifyData(Data, "SHA256", SHAsignedData);
                if (ribOk)
                {
                    return Convert.ToBase64String(SHAsignedData);
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes to the log, and callers get a new plain Exception
                // carrying only the message.
                Util.GravaLog("Portal_MidAssinaturaSAT_SignAC_SHA256", ex.ToString());
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns true whenever no exception occurs, including when no registration or certificate
        /// matches, in which case nothing is written.
        /// </summary>
        public bool GerarAssinatura(string CnpjCpfE, string CnpjCpfSH)
        {
            try
            {
                using (Validation val = new Validation())
                {
                    // Both numbers are trimmed and passed through Somente_Numeros before one is
                    // matched against CNPJ_CPF and both are padded into the signed text.
                    CnpjCpfE = val.Somente_Numeros(CnpjCpfE.Trim());
                    CnpjCpfSH = val.Somente_Numeros(CnpjCpfSH.Trim());
                }

                using (EDM.ExtendedMID6601 ctx = new EDM.ExtendedMID6601())
                {
                    // Finds a registration whose MID_PFJ number equals the software-house number
                    // and takes its matrix id; only the first match is used.
                    var consultaCad = (from p in ctx.MID_PFJ
                                       join c in ctx.MID_CADASTRO on p.ID_MID_PFJ equals c.ID_CADASTRO
                                       where p.CNPJ_CPF.Equals(CnpjCpfSH)
                                       select new { IdMidPfj = p.ID_MID_PFJ, IdCadastroMatriz = c.ID_CADASTRO_MATRIZ_FK }).FirstOrDefault();


                    int result = 0;

                    if (consultaCad != null)
                    {
                        // Picks the certificate with the latest DATA_VALIDADE_INICIO for the
                        // matrix; unlike GerarAssinaturaRet, this query does not filter on
                        // INATIVO.
                        EDM.MID_CERTIFICADO mCond = ctx.MID_CERTIFICADO.Where(x => x.ID_CADASTRO_MATRIZ_FK == consultaCad.IdCadastroMatriz).OrderByDescending(x => x.DATA_VALIDADE_INICIO).FirstOrDefault();

                        if (mCond != null)
                        {
                            string decryptedPass;
                            // A null or empty SENHA goes to X509Certificate2 unchanged; any other
                            // value goes through Criptografia.Descriptografa first.
                            if (!string.IsNullOrEmpty(mCond.SENHA))
                            {
                                decryptedPass = Criptografia.Descriptografa(mCond.SENHA);
                            }
                            else
                            {
                                decryptedPass = mCond.SENHA;
                            }
                            Util.GravaLog("Portal_MidAssinaturaSAT_GerarAssinatura", "Log01 - Achou certificado");
                            X509Certificate2 cert = new X509Certificate2(mCond.CONTEUDO, decryptedPass, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);
                            Util.GravaLog("Portal_MidAssinaturaSAT_GerarAssinatura", "Log02 - Carregou o certificado");
                            // The signed text is the software-house number followed by the
                            // taxpayer number, each left-padded with zeros to 14 characters, so
                            // "123" becomes "00000000000123" and the text is 28 characters when
                            // neither number is longer than 14.
                            string retornoAssinatura = SignAC_SHA256(cert, CnpjCpfSH.PadLeft(14, '0') + CnpjCpfE.PadLeft(14, '0'));
                            Util.GravaLog("Portal_MidAssinaturaSAT_GerarAssinatura", "Log03 - Assinou: " + retornoAssinatura);
                            using (TcsParametrosRules par = new TcsParametrosRules())
                            {
                                // Stores the signature as six parameters named SIGNAC_ plus the
                                // padded taxpayer number plus _1 to _6; each is created when
                                // missing and updated otherwise.
                                for (int i = 1; i <= 6; i++)
                                {
                                    string sParametro = "SIGNAC_" + CnpjCpfE.PadLeft(14, '0') + "_" + i.ToString();
                                    // Parts 1 to 5 take exactly 60 characters from offset
                                    // 60*(i-1), and part 6 takes the rest. For a 344-character
                                    // signature, part 5 is characters 240 to 299 and part 6 holds
                                    // the final 44. The signature therefore needs at least 300
                                    // characters, or Substring throws.
                                    string sValor = i < 6 ? retornoAssinatura.Substring(60 * i - 60, 60) : retornoAssinatura.Substring(60 * i - 60);
                                    TcsParametrosRules.Parametro_Valor param = new TcsParametrosRules.Parametro_Valor();
                                    param = par.Parametro(sParametro);
                                    if (param == null)
                                    {
                                        par.Cria_Parametro(sParametro, "SIGNAC - Assinatura SAT", sValor, ref result);
                                    }
                                    else
                                    {
                                        par.Atualiza_Parametro(param.IdParametroValor, sValor);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_MidAssinaturaSAT_GerarAssinatura",  ex.ToString());
                throw new Exception(ex.Message);
            }
            return true;
        }


        /// <summary>
        /// Returns the Base64 signature, or an empty string when no registration or active
        /// certificate matches, after passing it with both numbers to MidPfjRules.Salva_Assinatura.
        /// </summary>
        public string GerarAssinaturaRet(string CnpjCpfE, string CnpjCpfSH)
        {
            string result = "";
            try
            {
                using (Validation val = new Validation())
                {
                    CnpjCpfE = val.Somente_Numeros(CnpjCpfE.Trim());
                    CnpjCpfSH = val.Somente_Numeros(CnpjCpfSH.Trim());
                }

                using (EDM.ExtendedMID6601 ctx = new EDM.ExtendedMID6601())
                {
                    var consultaCad = (from p in ctx.MID_PFJ
                                       join c in ctx.MID_CADASTRO on p.ID_MID_PFJ equals c.ID_CADASTRO
                                       where p.CNPJ_CPF.Equals(CnpjCpfSH)
                                       select new { IdMidPfj = p.ID_MID_PFJ, IdCadastroMatriz = c.ID_CADASTRO_MATRIZ_FK }).FirstOrDefault();

                    if (consultaCad != null)
                    {
                        // Only certificates with INATIVO false are considered, and the one with
                        // the latest DATA_VALIDADE_INICIO is taken.
                        EDM.MID_CERTIFICADO mCond = ctx.MID_CERTIFICADO.Where(x => x.ID_CADASTRO_MATRIZ_FK == consultaCad.IdCadastroMatriz && x.INATIVO == false).OrderByDescending(x => x.DATA_VALIDADE_INICIO).FirstOrDefault();

                        if (mCond != null)
                        {
                            string decryptedPass;
                            if (!string.IsNullOrEmpty(mCond.SENHA))
                            {
                                decryptedPass = Criptografia.Descriptografa(mCond.SENHA);
                            }
                            else
                            {
                                decryptedPass = mCond.SENHA;
                            }
                            Util.GravaLog("Portal_MidAssinaturaSAT_GerarAssinatura", "Log01 - Achou certificado");
                            X509Certificate2 cert = new X509Certificate2(mCond.CONTEUDO, decryptedPass, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);
                            Util.GravaLog("Portal_MidAssinaturaSAT_GerarAssinatura", "Log02 - Carregou o certificado");
                            string retornoAssinatura = SignAC_SHA256(cert, CnpjCpfSH.PadLeft(14, '0') + CnpjCpfE.PadLeft(14, '0'));
                            result = retornoAssinatura;
                            Util.GravaLog("Portal_MidAssinaturaSAT_GerarAssinatura", "Log03 - Assinou: " + retornoAssinatura);
                            using (MidPfjRules mid = new MidPfjRules())
                            {
                                // Saving happens after signing, so an empty result from a failed
                                // verification is also passed on here.
                                mid.Salva_Assinatura(CnpjCpfE, result, CnpjCpfSH);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_MidAssinaturaSAT_GerarAssinatura", ex.ToString());
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Returns the trimmed value of the named parameter, or an empty string when the parameter
        /// is absent or its value is null or empty; the parts written by GerarAssinatura can be
        /// read back this way by name.
        /// </summary>
        public string SearchCNPJSAT(string parametro)
        {
            using (TcsParametrosRules par = new TcsParametrosRules())
            {
                TcsParametrosRules.Parametro_Valor param = par.Parametro(parametro, true);

                if (param != null && !param.ValorParametro.IsNullOrEmpty())
                {
                    return param.ValorParametro.Trim().ToString();
                }
                else
                {
                    return "";
                }
            }
        }
    }
}
