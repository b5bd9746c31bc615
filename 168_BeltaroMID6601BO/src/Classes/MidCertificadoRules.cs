/*
 * Validates, stores and reads back digital certificates kept in MID_CERTIFICADO and their links to
 * issuers in MID_CADASTRO_CERTIFICADO. fvCertificado is the pre-save check: it encrypts the
 * password, checks dates, required fields, the economic group, the linked issuers and the 8-digit
 * CNPJ root. fvCertificadoSaved then decrypts the password back for the caller.
 * PegaConteudoCertificado opens the certificate bytes and looks up the registered issuer for the
 * holder's CNPJ; both fvCertificado and CadastraBancoDeDados build on it. The remaining methods
 * read a stored certificate or its public key, or record an e-mail send result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.MidCertificadoDS;
using Beltaro.MID6601.EDM;
using System.Security.Cryptography.X509Certificates;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    public partial class MidCertificadoRules
    {
        public void fvCertificado(MidCertificado pCertificado, ChangeOperation pchangeOperation)
        {
            // Holds the inverse of the "ignore CNPJ root" setting. When it is true the root is
            // checked against the certificate and each linked issuer; when it is false, the
            // certificate's own root is checked later instead.
            bool ValidaRaizCnPj = true;
            using (var VTcsParametrosRules = new TcsParametrosRules())
            {
                ValidaRaizCnPj = !VTcsParametrosRules.IgnorarValidacaoRaizCnpjNosCadastros();
            }

            if (String.IsNullOrEmpty(pCertificado.Senha))
                pCertificado.Senha = null;
            else if (!pCertificado.IndicaCriptografado)
                pCertificado.Senha = Criptografia.Criptografa(pCertificado.Senha);

            pCertificado.IndicaCriptografado = true;

            DateTime Hoje = DateTime.Today;
            // A start date after the end date is rejected before the expiry check, so it gets its
            // own message.
            if (pCertificado.DataValidadeInicio > pCertificado.DataValidadeTermino)
                throw new Exception("A Data de Termino da Validade não pode ser menor que a data de início, favor verificar.");

            if (pCertificado.DataValidadeTermino < Hoje)
                throw new Exception("A Data de Validade do Certificado Vencida, favor verificar. ");

            // Runs before the required-field checks, so a missing password or CNPJ can fail here
            // first.
            if (ValidaRaizCnPj && !pCertificado.Conteudo.IsNullOrEmpty())
            {
                string LSenha = pCertificado.Senha;

                if (pCertificado.IndicaCriptografado)
                    LSenha = Criptografia.Descriptografa(LSenha);


                // The caller's change operation is passed through, so on Insert an already
                // registered serial number is rejected here as well.
                MidCertificado VCertificado = PegaConteudoCertificado(pCertificado.Conteudo, LSenha, pCertificado.CertificadoResponsavel, pchangeOperation);
                string LCnpjCertificado = VCertificado.CnpjCpf;

                if (LCnpjCertificado.IsNullOrEmpty())
                    throw new DomainException("Certificado sem CNPJ de Matriz, favor verificar com a Certificadora.");

                // Compares the first 8 characters, the CNPJ root. For example "12345678000199" and
                // "12345678000270" match. Both values need at least 8 characters, otherwise
                // Substring throws.
                if (LCnpjCertificado.Substring(0, 8) != pCertificado.CnpjCpf.Substring(0, 8))
                    throw new DomainException("O CNPJ do certificado não pertence a raiz cadastrada, favor verificar.");
            }

            if (pCertificado.IdGpecon.IsNullOrEmpty())
                throw new Exception("O campo Grupo Econômico deve estar preenchido, favor verificar.");

            if (pCertificado.DescGrupoEconomico.IsNullOrEmpty())
                throw new Exception("O campo Grupo Econômico deve estar preenchido, favor verificar.");

            if (pCertificado.Senha.IsNullOrEmpty())
                throw new Exception("O campo Senha deve estar preenchido, favor verificar.");
            
            if (pCertificado.IdCadastro.IsNullOrEmpty())
                throw new Exception("O campo Emissor Matriz deve estar preenchido, favor verificar.");

            if (pCertificado.NrSerie.IsNullOrEmpty())
                throw new Exception("O campo Numero de Série deve estar preenchido, favor verificar.");

            if (pCertificado.Conteudo.IsNullOrEmpty())
                throw new Exception("O campo Conteúdo deve estar preenchido, favor verificar.");

            if (pCertificado.CertificadoResponsavel.IsNullOrEmpty())
                throw new Exception("O campo Responsável deve estar preenchido, favor verificar.");

            ExtendedMID6601 model = new ExtendedMID6601();
            // The query is not run yet. The Contains call below turns it into a single database
            // test of whether the head issuer's cadastro belongs to the chosen economic group.
            var UnidadesIndicadas = model.MID_CADASTRO.Where(w => w.ID_GPECON_FK == pCertificado.IdGpecon).Select(w => w.ID_CADASTRO);                        
            if (!UnidadesIndicadas.Contains(pCertificado.IdCadastro))
            {
                throw new DomainException("O Emissor Matriz não Pertence ao Grupo Ecônomico indicado, favor verificar.");
            }

            if (pCertificado.MidCadastroCertificadoList.Count() < 1)
            {
                throw new DomainException("É necessário a inclusão de um Emissor para o Certificado, favor verificar.");
            }

            // Each linked issuer must share the certificate's head issuer, appear only once in the
            // list and, when root validation is on, share the 8-digit root.
            foreach (var item in pCertificado.MidCadastroCertificadoList)
            {
                if (item.IdCadastroMatrizFk != pCertificado.IdCadastroMatrizFk)
                {
                    throw new DomainException("O(s) Emissor(es) indicado(s) não pertence ao Emissor Matriz, favor verificar.");
                }
                
                // Counts entries with the same IdCadastro. The first entry of a repeated pair
                // already finds two and throws.
                if (pCertificado.MidCadastroCertificadoList.Where(w => w.IdCadastro == item.IdCadastro).Count() > 1)
                {
                    throw new DomainException("Não é permitido indicar um Emissor mais de uma vez, favor verificar.");
                }

                if (ValidaRaizCnPj && pCertificado.CnpjCpf.Substring(0, 8) != item.CnpjCpf.Substring(0, 8))
                {
                    throw new DomainException("Raiz do CNPJ da Matriz não é igual a raiz do CNPJ dos emissores vinculados.");
                }
            }

            // With root validation switched off, the root is read from the certificate itself.
            // Issuers with another root are collected by NomeFantasiaApelido into one message,
            // e.g. "Loja A, Loja B". If no root can be read, this check is skipped.
            if (!ValidaRaizCnPj)
            {
                string LRaizCnpj = BuscaRaizCnpjDoCertificado(pCertificado);

                string LCnpjsIncorretos = string.Empty;

                if (!string.IsNullOrEmpty(LRaizCnpj))
                {
                    foreach (var item in pCertificado.MidCadastroCertificadoList)
                    {
                        if(LRaizCnpj != item.CnpjCpf.Substring(0, 8))
                        {
                            if (!string.IsNullOrEmpty(LCnpjsIncorretos))
                                LCnpjsIncorretos += ", " + item.NomeFantasiaApelido;
                            else
                                LCnpjsIncorretos = item.NomeFantasiaApelido;
                        }
                    }                   
                }

                if(!String.IsNullOrEmpty(LCnpjsIncorretos))
                    throw new DomainException("Verifique os emissores vinculados, eles não possuem a mesma raiz de CNPJ do certificado cadastrado: " + LCnpjsIncorretos);
            }
        }

        /// <summary>
        /// Undoes the encryption done in fvCertificado after the save. Clearing the flag means the
        /// next validation encrypts the plain password again instead of keeping it.
        /// </summary>
        public void fvCertificadoSaved(MidCertificado pCadastroCertificado, ChangeOperation pchangeOperation)
        {
            if (!string.IsNullOrEmpty(pCadastroCertificado.Senha))
                pCadastroCertificado.Senha = Criptografia.Descriptografa(pCadastroCertificado.Senha);
            else
                pCadastroCertificado.Senha = null;

            pCadastroCertificado.IndicaCriptografado = false;
        }

        /// <summary>
        /// Rejects a link whose cadastro is not registered under the link's head issuer.
        /// </summary>
        public void fvCadastroCertificado(MidCadastroCertificado pCadastroCertificado, ChangeOperation pchangeOperation)
        {
            ExtendedMID6601 model = new ExtendedMID6601();
            var UnidadesIndicadas = model.MID_CADASTRO.Where(w => w.ID_CADASTRO_MATRIZ_FK == pCadastroCertificado.IdCadastroMatrizFk).Select(w => w.ID_CADASTRO);
            if (!UnidadesIndicadas.Contains(pCadastroCertificado.IdCadastro))
            {
                throw new DomainException("O(s) Emissor(es) indicado(s) não pertence ao Emissor Matriz, favor verificar.");
            }
        }

        /// <summary>
        /// Turns a hex string into bytes two digits at a time after removing spaces, e.g. "A1 0F"
        /// gives {0xA1, 0x0F}. With an odd count of digits the last digit is dropped.
        /// </summary>
        private byte[] FromHex(string hex)
        {
            hex = hex.Replace(" ", "");
            byte[] raw = new byte[hex.Length / 2];
            for (int i = 0; i < raw.Length; i++)
            {
                raw[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return raw;
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a SQL literal, e.g. "O'Brien" becomes
        /// "O''Brien". Null stays null.
        /// </summary>
        private static string EscapaTextoSql(string pTexto)
        {
            return pTexto == null ? null : pTexto.Replace("'", "''");
        }

        public void Atualiza_Certificado_Envio_Email(Guid IdCertificado, DateTime dtEnvio, string sErro_Envio_Email, string sFormato, ref string sMensagem_SQL)
        {
            string LSql = "";
            sMensagem_SQL = "";
            ExtendedMID6601 model = new ExtendedMID6601();

            try
            {
                try
                {
                    // On a connection string containing "Oracle", the timestamp is wrapped as
                    // TO_DATE('text', sFormato), so sFormato must describe the "yyyy-MM-dd
                    // HH:mm:ss:fff" text. Otherwise the plain literal is used. An empty error text
                    // is written as NULL.
                    LSql = " UPDATE LX_MID.MID_CERTIFICADO SET DATA_ENVIO_EMAIL=" + (model.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtEnvio.ToString("yyyy-MM-dd HH:mm:ss:fff") + "'" + (model.Connection.ConnectionString.Contains("Oracle") ? ", '" + EscapaTextoSql(sFormato) + "')" : "") + ", ERRO_ENVIO_EMAIL=" + (sErro_Envio_Email.IsNullOrEmpty() ? "NULL" : "'" + EscapaTextoSql(sErro_Envio_Email) + "'") + " WHERE ID_CERTIFICADO='" + IdCertificado.ToString() + "'";
                    model.ExecuteStoreCommand(LSql);
                }
                catch (Exception ex)
                {
                    // If the raw command fails, the message and SQL are returned through
                    // sMensagem_SQL. The same two columns are then set through the entity model
                    // instead.
                    sMensagem_SQL = ex.Message + " SQL=" + LSql;
                    MID_CERTIFICADO VMidCertificado = model.MID_CERTIFICADO.Where(cadCert => cadCert.ID_CERTIFICADO == IdCertificado).FirstOrDefault();
                    VMidCertificado.DATA_ENVIO_EMAIL = dtEnvio;
                    VMidCertificado.ERRO_ENVIO_EMAIL = sErro_Envio_Email;
                    model.SaveChanges();
                }
            }
            finally
            {
                // The model is disposed on both paths, including when the fallback save throws.
                model.Dispose();
            }
        }

        /// <summary>
        /// Imports a certificate file as a new record and links it to the issuers under the same
        /// head issuer whose CNPJ shares its root.
        /// </summary>
        public void CadastraBancoDeDados(byte[] conteudo, string senha, string responsavel)
        {
            Guid idCertificado = Guid.NewGuid();
            MidCertificado cert = this.PegaConteudoCertificado(conteudo, senha, responsavel, ChangeOperation.Insert);
            // Takes the first 8 digits of the holder's CNPJ. If that is not possible, the root is
            // "". StartsWith("") then matches every cadastro under the head issuer.
            string raizCnpj = cert != null && !string.IsNullOrEmpty(cert.CnpjCpf) && cert.CnpjCpf.Length >= 8 ? cert.CnpjCpf.Substring(0, 8) : "";
            ExtendedMID6601 ctx = new ExtendedMID6601();

            try
            {
                List<MidCadastroCertificado> cadastrosVinculados = new List<MidCadastroCertificado>();
                cadastrosVinculados = (from c in ctx.MID_CADASTRO
                                       join j in ctx.MID_PFJ on c.ID_CADASTRO equals j.ID_MID_PFJ
                                       where c.ID_CADASTRO_MATRIZ_FK == cert.IdCadastroMatrizFk && j.CNPJ_CPF.StartsWith(raizCnpj)
                                       select new MidCadastroCertificado {
                                           IdCadastroMatrizFk = c.ID_CADASTRO_MATRIZ_FK,
                                           IdCadastro = c.ID_CADASTRO,
                                           CnpjCpf = j.CNPJ_CPF
                                       }).ToList();

                senha = Criptografia.Criptografa(senha);

                MID_CERTIFICADO certificado = new MID_CERTIFICADO
                {
                    ID_CERTIFICADO = idCertificado,
                    CONTEUDO = cert.Conteudo,
                    DATA_VALIDADE_INICIO = cert.DataValidadeInicio,
                    DATA_VALIDADE_TERMINO = cert.DataValidadeTermino,
                    NR_SERIE = cert.NrSerie,
                    SENHA = senha,
                    CERTIFICADO_RESPONSAVEL = cert.CertificadoResponsavel,
                    ID_GPECON_FK = cert.IdGpecon,
                    ID_CADASTRO_MATRIZ_FK = cert.IdCadastroMatrizFk.Value
                };

                ctx.AddToMID_CERTIFICADO(certificado);
                // The certificate row is saved before the links that reference it by
                // ID_CERTIFICADO_FK are added and saved in a second call.
                ctx.SaveChanges();

                foreach (var cadastroVinculado in cadastrosVinculados)
                {
                    ctx.AddToMID_CADASTRO_CERTIFICADO(new MID_CADASTRO_CERTIFICADO
                    {
                        INATIVO = false,
                        ID_CADASTRO_CERTIFICADO = Guid.NewGuid(),
                        ID_CERTIFICADO_FK = idCertificado,
                        ID_CADASTRO_FK = cadastroVinculado.IdCadastro,
                    });
                }

                ctx.SaveChanges();
            }
            finally
            {
                ctx.Dispose();
            }
        }

        /// <summary>
        /// Returns the public key of the newest certificate, by validity start, under the head
        /// issuer registered for the CNPJ_SOFTWAREHOUSE_SAT parameter. The result is empty if the
        /// cadastro or certificate is not found.
        /// </summary>
        public string RetornaChavePublica() 
        {
            string chave = string.Empty;
            string cnpj = string.Empty;

            using (TcsParametrosRules Parametros = new TcsParametrosRules())
            {
                TcsParametrosRules.Parametro_Valor cnpjSoftwareHouse = Parametros.Parametro("CNPJ_SOFTWAREHOUSE_SAT", true);
                if (cnpjSoftwareHouse != null && !cnpjSoftwareHouse.ValorParametro.IsNullOrEmpty())
                    cnpj = cnpjSoftwareHouse.ValorParametro.Trim().ToString();
            }
           
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                var consultaCad = (from p in ctx.MID_PFJ
                                   join c in ctx.MID_CADASTRO on p.ID_MID_PFJ equals c.ID_CADASTRO
                                   where p.CNPJ_CPF.Equals(cnpj)
                                   select new
                                   {
                                       IdMidPfj = p.ID_MID_PFJ,
                                       IdCadastroMatriz = c.ID_CADASTRO_MATRIZ_FK
                                   }).FirstOrDefault(); 

                if (consultaCad != null)
                {
                    var certificado = ctx.MID_CERTIFICADO.Where(x => x.ID_CADASTRO_MATRIZ_FK == consultaCad.IdCadastroMatriz).OrderByDescending(x => x.DATA_VALIDADE_INICIO).FirstOrDefault();
                    if (certificado != null)
                    {
                        string VSenha;

                        // The stored password is decrypted unless it is null or empty; an empty
                        // one is passed as is.
                        VSenha = string.IsNullOrEmpty(certificado.SENHA) ? certificado.SENHA : Criptografia.Descriptografa(certificado.SENHA);
                        X509Certificate2 LPrivateCertificate = new X509Certificate2(certificado.CONTEUDO, VSenha, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);


                        // GetPublicKeyString gives the key as a hex string.
                        chave = LPrivateCertificate.GetPublicKeyString();
                    }
                }
            }

            return chave;
        }

        /// <summary>
        /// Like RetornaChavePublica, but matches by economic group instead of head issuer. It
        /// returns the newest certificate's content, stored encrypted password and validity, or
        /// null when none match.
        /// </summary>
        public static Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroCertificado BuscaCertificadoSoftwareHouse()
        {
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                var cnpjSoftwareHouse = string.Empty;

                using (TcsParametrosRules Parametros = new TcsParametrosRules())
                {
                    TcsParametrosRules.Parametro_Valor cnpj = Parametros.Parametro("CNPJ_SOFTWAREHOUSE_SAT", true);
                    if (cnpj != null && !cnpj.ValorParametro.IsNullOrEmpty())
                        cnpjSoftwareHouse = cnpj.ValorParametro.Trim().ToString();
                }

                return (from certificado in ctx.MID_CERTIFICADO
                        join pfj in ctx.MID_PFJ
                          on certificado.ID_GPECON_FK equals pfj.ID_GPECON_FK
                        where pfj.CNPJ_CPF == cnpjSoftwareHouse
                        orderby certificado.DATA_VALIDADE_INICIO descending
                        select new Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroCertificado
                        {
                            Conteudo = certificado.CONTEUDO,
                            Senha = certificado.SENHA,
                            DataValidadeInicio = certificado.DATA_VALIDADE_INICIO,
                            DataValidadeTermino = certificado.DATA_VALIDADE_TERMINO
                        }).FirstOrDefault();
            }
        }

        /// <summary>
        /// Reads a certificate file (its content and password) into a MidCertificado: validity,
        /// serial number, the holder's CNPJ (the ICP-Brasil extension 2.16.76.1.3.3, else the digits
        /// after the last ':' of the subject's CN) and the head issuer and economic group registered
        /// under that CNPJ. A new certificate (Insert) whose serial number is already registered is
        /// refused, as ImportaCertificadoItem refuses it.
        /// </summary>
        private MidCertificado PegaConteudoCertificado(byte[] conteudo, string senha, string responsavel, ChangeOperation pchangeOperation)
        {
            X509Certificate2 LCertificado;
            try
            {
                LCertificado = new X509Certificate2(conteudo, senha, X509KeyStorageFlags.MachineKeySet);
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                throw new DomainException("A Senha do Certificado é invalida, favor verificar.");
            }

            MidCertificado VCertificado = new MidCertificado();
            VCertificado.Conteudo = conteudo;
            VCertificado.Senha = senha;
            VCertificado.CertificadoResponsavel = responsavel;
            VCertificado.NrSerie = LCertificado.SerialNumber;
            VCertificado.DataValidadeInicio = LCertificado.NotBefore;
            VCertificado.DataValidadeTermino = LCertificado.NotAfter;

            string LCnpj = string.Empty;
            foreach (X509Extension Extension in LCertificado.Extensions)
            {
                // Format(false) gives the extension as comma-separated "name=hexvalue" parts. Only
                // parts naming 2.16.76.1.3.3 and holding '=' are decoded. The hex after '=' is
                // read as ASCII, and its first two characters are dropped: a decoded
                // "XY12345678000199" gives "12345678000199".
                foreach (var item in Extension.Format(false).Split(','))
                {
                    if (item.Contains("2.16.76.1.3.3") && item.Contains("="))
                    {
                        string LValor = System.Text.Encoding.ASCII.GetString(FromHex(item.Split('=')[1]));
                        if (LValor.Length > 2)
                            LCnpj = LValor.Substring(2);
                    }
                }
            }
            if (LCnpj.IsNullOrEmpty())
            {
                string LNome = LCertificado.GetNameInfo(X509NameType.SimpleName, false) ?? string.Empty;
                // Used when no extension gives a CNPJ: keeps only the digits after the last ':' of
                // the subject's simple name. "EMPRESA:12345678000199" gives "12345678000199". With
                // no ':', LastIndexOf returns -1, so the digits of the whole name are used.
                LCnpj = new string(LNome.Substring(LNome.LastIndexOf(':') + 1).Where(char.IsDigit).ToArray());
            }
            VCertificado.CnpjCpf = LCnpj;

            using (ExtendedMID6601 model = new ExtendedMID6601())
            {
                // The duplicate serial check applies only to Insert, so an update may keep its own
                // serial number.
                if (pchangeOperation == ChangeOperation.Insert && model.MID_CERTIFICADO.Any(p => p.NR_SERIE == VCertificado.NrSerie))
                    throw new DomainException("Número de série já cadastrado. " + VCertificado.NrSerie);

                if (!LCnpj.IsNullOrEmpty())
                {
                    // Takes the first cadastro whose CNPJ equals the full holder CNPJ. With no
                    // match, IdCadastro, IdCadastroMatrizFk and IdGpecon stay unset.
                    var cadastro = (from c in model.MID_CADASTRO
                                    join j in model.MID_PFJ on c.ID_CADASTRO equals j.ID_MID_PFJ
                                    where j.CNPJ_CPF == LCnpj
                                    select new { c.ID_CADASTRO, c.ID_CADASTRO_MATRIZ_FK, c.ID_GPECON_FK }).FirstOrDefault();
                    if (cadastro != null)
                    {
                        VCertificado.IdCadastro = cadastro.ID_CADASTRO;
                        VCertificado.IdCadastroMatrizFk = cadastro.ID_CADASTRO_MATRIZ_FK;
                        VCertificado.IdGpecon = cadastro.ID_GPECON_FK;
                    }
                }
            }

            return VCertificado;
        }

        /// <summary>
        /// Returns the 8-character root read from the certificate's 2.16.76.1.3.3 extension.
        /// Reading only happens when IgnorarValidacaoRaizCnpjNosCadastros returns true, which is
        /// the case in which fvCertificado calls this; otherwise the result is "".
        /// </summary>
        public string BuscaRaizCnpjDoCertificado(MidCertificado pCertificado)
        {
            string RaizCnpj = "";
            bool ValidaRaizCnPj = false;

            using (TcsParametrosRules Parametros = new TcsParametrosRules())
            {
                ValidaRaizCnPj = Parametros.IgnorarValidacaoRaizCnpjNosCadastros();
            }

            if (!pCertificado.Conteudo.IsNullOrEmpty())
            {
                if (ValidaRaizCnPj)
                {
                    string LSenha = pCertificado.Senha;

                    // The flag tells whether Senha holds encrypted text; fvCertificado has set it
                    // before calling here.
                    if (pCertificado.IndicaCriptografado)
                        LSenha = Criptografia.Descriptografa(LSenha);

                    // A wrong password, malformed hex or a value shorter than two characters
                    // throws. The empty catch turns any of these into an empty root instead of an
                    // error.
                    try
                    {
                        X509Certificate2 LCertificado = new X509Certificate2(pCertificado.Conteudo, LSenha, X509KeyStorageFlags.MachineKeySet);

                        if (LCertificado != null)
                        {
                            foreach (X509Extension Extension in LCertificado.Extensions)
                            {
                                var vValues = Extension.Format(false).Split(',');
                                foreach (var item in vValues)
                                {
                                    if (item.Contains("2.16.76.1.3.3"))
                                    {
                                        var t = FromHex(item.Split('=')[1]);
                                        RaizCnpj = System.Text.Encoding.ASCII.GetString(t);
                                        RaizCnpj = RaizCnpj.Substring(2, (RaizCnpj.Length - 2));
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
            }

            // A value shorter than 8 characters is returned whole rather than cut.
            if (!string.IsNullOrEmpty(RaizCnpj) && RaizCnpj.Length >= 8)
                RaizCnpj = RaizCnpj.Substring(0, 8);

            return RaizCnpj; 
        }

        /// <summary>
        /// Looks up a certificate by serial number, returning its bytes and the password as stored
        /// (encrypted) through sSenha. The serial number must exist, since the lookup result is
        /// used without a null check.
        /// </summary>
        public byte[] BuscaCertificado(string sNumeroSerie, ref string sSenha)
        {
            ExtendedMID6601 model = new ExtendedMID6601();

            try
            {
                var vMidCertificado = model.MID_CERTIFICADO.Where(t => t.NR_SERIE == sNumeroSerie).Select(t => new { Conteudo = t.CONTEUDO, Senha = t.SENHA }).FirstOrDefault();
                sSenha = vMidCertificado.Senha;
             
                return vMidCertificado.Conteudo;
            }
            finally
            {
                model.Dispose();
            }
        }

    }
}
