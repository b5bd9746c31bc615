/*
 * Registers a new issuer by building an MID_PFJ entity and a matching MID_CADASTRO that share one
 * newly allocated key, then hands logo, certificates, products, tokens and addresses to other
 * members of this partial class. Before building, it resolves the economic group from the first
 * eight characters of the issuer's CNPJ and decides whether the record is a branch. It also picks
 * the PFJ code and reuses or generates a SAT signature. Every helper works on the scope's MID6601
 * context, so the new entities and the group are tracked together. The group must be resolved
 * first, because the branch and code decisions read its EntityState.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    using EntityState = System.Data.EntityState;
	public partial class IntegracaoEmissorRules
	{
        /// <summary>
        /// Runs only when parameterPerformCleanup is set; the delete is issued only when at least
        /// one logo row exists for this cadastro.
        /// </summary>
        private void RemoveLogo(MID_CADASTRO cadastro, MID6601 ctx)
        {
            if (!this.parameterPerformCleanup)
                return;

            // Only the key is projected, so the existence check loads no logo content;
            // FirstOrDefault yields null when nothing matches.
            var logoId = ctx.MID_CADASTRO_LOGO.Where(c => c.ID_CADASTRO == cadastro.ID_CADASTRO).Select(c => new { idCadastro = c.ID_CADASTRO }).FirstOrDefault();

            if (!logoId.IsNullOrEmpty())
                ctx.MID_CADASTRO_LOGO.DeleteAtOnce(x => new MID_CADASTRO_LOGO { ID_CADASTRO = cadastro.ID_CADASTRO });
        }

        /// <summary>
        /// Uses the group of the first MID_PFJ sharing the issuer's CNPJ root; when none is found,
        /// or that group has no key yet, the group is filled from the issuer data instead. A new
        /// group is not added to the context here but reaches it through the MID_PFJ built in
        /// AddEmissor.
        /// </summary>
        private TBC_GRUPO_ECONOMICO RetrieveGrupoEconomico(IDBScope scope,
            DadosEmissor emissor)
        {
            var ctx = scope.ObjectContextAs<MID6601>();

            // The first eight digits of a CNPJ are the root shared by a company's head office and
            // its branches; CNPJCPF needs at least eight characters or Substring throws.
            var raizCNPJ = emissor.Pessoa.CNPJCPF.Substring(0, 8);
            var grp = ctx.MID_PFJ.Include(x => x.TBC_GRUPO_ECONOMICO).Where(x => x.CNPJ_CPF.StartsWith(raizCNPJ)).FirstOrDefault();
            var grpEconomico = (grp == null) ? new TBC_GRUPO_ECONOMICO() : grp.TBC_GRUPO_ECONOMICO;

            // A zero ID marks a group with no stored key, so only such a group gets its fields
            // filled; a loaded group with a key is returned untouched.
            if (grpEconomico.ID_GPECON == 0)
            {
                string descGrupoEconimico = emissor.GrupoEconomico.Descricao;
                // The " - root" suffix is added only once; a description that already ends with it
                // is used as it stands, without truncation.
                bool possuiSufixoCNPJ = 
                    emissor.GrupoEconomico.Descricao.EndsWith(" - " + raizCNPJ);

                if (!possuiSufixoCNPJ)
                {
                    descGrupoEconimico = string.Format(
                        "{0} - {1}", emissor.GrupoEconomico.Descricao, raizCNPJ);

                    // Worked example: the limit is 60 and " - " plus an 8-character root take 11,
                    // so the description is cut to its first 49 characters and the result is
                    // exactly 60 long.
                    if (descGrupoEconimico.Length > 60)
                    {
                        int charsToRetrieve = (60 - (raizCNPJ.Length + 3));
                        descGrupoEconimico = 
                            string.Format("{0} - {1}", 
                                emissor.GrupoEconomico.Descricao.Substring(0, charsToRetrieve), raizCNPJ);
                    }
                }

                // A fresh group has no parent group, no linked PFJ and an exchange factor of zero;
                // CodigoIndicadorMoeda must convert to Int16 or Convert throws.
                grpEconomico.ID_GPECON_SUPERIOR_FK = null;
                grpEconomico.ID_MOEDA_INDICADOR = Convert.ToInt16(emissor.GrupoEconomico.CodigoIndicadorMoeda);
                grpEconomico.ID_PFJ = null;
                grpEconomico.DESC_GRUPO_ECONOMICO = descGrupoEconimico;
                grpEconomico.INDICA_MOEDA_FORTE = emissor.GrupoEconomico.MoedaForte;
                grpEconomico.FATOR_CAMBIO = 0;
            }
            return grpEconomico;
        }

		// Para o filiais, verifica em nosso banco de dados se temos alguma matriz
		// localizada de acordo com a raiz do CNPJ do emissor (do tipo Filial).
		// Em caso negativo, gera uma exception.
		// Em caso afirmativo, prossegue na inclusão como filial e registro da matriz
		// do filial em questão.
		private MatrizFilialData DefineMatrizFilialData(IDBScope scope,
			DadosEmissor emissor, TBC_GRUPO_ECONOMICO grpEconomico, int midpfjKey)
		{
            // Starts as a head-office record with no matrix id.
            var data = new MatrizFilialData()
            {
                IsFilialRecord = false
            };
            
            // A group loaded through the context and left unchanged is Unchanged, while a freshly
            // built or newly filled one is not, so only an issuer whose CNPJ root already has a
            // stored group is treated as a branch.
            bool isFilialRecord
                = (grpEconomico.EntityState == EntityState.Unchanged);
            
            data.IsFilialRecord = isFilialRecord;

            if (data.IsFilialRecord)
            {
				string raizCNPJ = emissor.Pessoa.CNPJCPF.Substring(0, 8);

                // Read without tracking, and it uses the same root match as
                // RetrieveGrupoEconomico; the first match's CADASTRO_LISTA supplies the matrix id.
                var mauPFJ = scope.ObjectContextAs<MID6601>().MID_PFJ
                    .AsNoTracking()
                    .Include(x => x.CADASTRO_LISTA)
                    .Where(x => x.CNPJ_CPF.StartsWith(raizCNPJ))
                    .FirstOrDefault();

                bool isMatrizFound =
                    mauPFJ != null &&
                    mauPFJ.CADASTRO_LISTA != null &&
                    mauPFJ.CADASTRO_LISTA.ID_CADASTRO_MATRIZ_FK.HasValue;

                if (isMatrizFound)
                {
                    data.MatrizId = mauPFJ.CADASTRO_LISTA.ID_CADASTRO_MATRIZ_FK;
                }
                else
                {
                    string errMsg = string.Format(
                        "Raiz do CNPJ ({0}) não possui matriz definida para o emissor filial. (CNPJ {1})", raizCNPJ, emissor.Pessoa.CNPJCPF);
                    // The error is reported against Pessoa.CNPJCPF, so the caller sees it as an
                    // invalid CNPJ value.
                    DomainExceptionHelper.ThrowAsInvalidValueException<Pessoa>(
                        p => p.CNPJCPF, errMsg);
                }
            }

            // For a head office, MatrizId stays null, and AddEmissor then makes the new cadastro
            // its own matrix.
            return data;
        }

        /// <summary>
        /// For MIDe-sourced issuers the incoming code is kept: null stays null, " 12 " becomes "12"
        /// and non-numeric text becomes "1". For other sources the code is one more than the PFJs
        /// already in a stored group, e.g. 3 members give "4", and a new group gives "1".
        /// </summary>
        private string DefineCodigoPFJValue(IDBScope scope,
            DadosEmissor emissor, TBC_GRUPO_ECONOMICO grpEconomico)
        {
            int cod;

            if (emissor.SourceType == SourceSystem.MIDe)
            {
                if (emissor.Pessoa.Codigo == null)
                    return null;

                if (!int.TryParse(emissor.Pessoa.Codigo.Trim(), out cod))
                    cod = 1; // Default

                return cod.ToString();
            }

            int count = 0;
            // This is the same EntityState test as in DefineMatrizFilialData, so counted codes go
            // with branch records.
            bool isForeignGpEconomico =
                (grpEconomico.EntityState == EntityState.Unchanged);

            if (isForeignGpEconomico)
            {
                count = scope.ObjectContextAs<MID6601>().
                    MID_PFJ.Count(x => x.ID_GPECON_FK == grpEconomico.ID_GPECON);
            }

            return (count + 1).ToString();
        }
		
        /// <summary>
        /// Signs the ASCII bytes of the text with the certificate's RSA private key using SHA-256
        /// and returns the signature in Base64, or an empty string if the signature does not verify
        /// against the same key.
        /// </summary>
        private string SignAC_SHA256(X509Certificate2 cert, string sAssinatura)
        {
            string sAssinaturaDigital = string.Empty;
            ASCIIEncoding objEcod = new ASCIIEncoding();
            byte[] bAssinatura = objEcod.GetBytes(sAssinatura.ToString());

            // The cast requires the private key to be an RSACryptoServiceProvider, otherwise
            // InvalidCastException is thrown.
            RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)cert.PrivateKey;
            RSACryptoServiceProvider rsAES256 = new RSACryptoServiceProvider();
            // Exporting private parameters needs an exportable key, which is why
            // DefineSATSignature loads the certificate with X509KeyStorageFlags.Exportable.
            rsAES256.ImportParameters(rsa.ExportParameters(true));
            // Assinando no Certificado e usando o algoritmo SHA256 para assinar o Certificado.
            byte[] bSigAES256 = rsAES256.SignData(bAssinatura, "SHA256");
            bool vrfData = rsAES256.VerifyData(bAssinatura, "SHA256", bSigAES256);
            if (vrfData)
            {
                sAssinaturaDigital = Convert.ToBase64String(bSigAES256);
            }

            return sAssinaturaDigital;
        }

         /* método que retorna a assinatura do SAT, gera ela caso o emissor possua o produto SAT e não
          * tenha a Assinatura do SAT
          */
         private string DefineSATSignature(IDBScope scope,
            DadosEmissor emissor)
        {
            string SATSignature = emissor.Pessoa.AssinaturaSAT;

            // A signature is generated only when none was supplied and the issuer has the CFe-SAT
            // product; otherwise the supplied value is returned as is.
            if (string.IsNullOrEmpty(emissor.Pessoa.AssinaturaSAT) &&
                emissor.HasProdutoCFeSAT)
            {
                var ctx = scope.ObjectContextAs<MID6601>();
                // Finds the PFJ whose CNPJ equals the fixed CNPJ also stored as
                // CNPJ_SOFTWARE_HOUSE, and takes its matrix cadastro. If there is none, no
                // signature is generated and no error is raised.
                var consultaCad = ctx.MID_PFJ
                    .Include(x => x.CADASTRO_LISTA)
                    .Where(x => string.Compare(x.CNPJ_CPF, CNPJBeltaro, true) == 0)
                    .Select(x => new {IdMidPfj = x.ID_MID_PFJ, IdCadastroMatriz = x.CADASTRO_LISTA.ID_CADASTRO_MATRIZ_FK}).FirstOrDefault();
                   
                if (consultaCad != null)
                {
                    // Takes the active certificate of that matrix with the latest validity start.
                    var certificadoVigente = ctx.MID_CERTIFICADO
                        .Where(x => x.ID_CADASTRO_MATRIZ_FK == consultaCad.IdCadastroMatriz &&
                            x.INATIVO == false)
                        .OrderByDescending(x => x.DATA_VALIDADE_INICIO).FirstOrDefault();

                    if (certificadoVigente != null)
                    {
                        var senha = certificadoVigente.SENHA;

                        // The stored password is kept encrypted and is decrypted only when
                        // present; an empty one is passed unchanged.
                        if (!string.IsNullOrEmpty(certificadoVigente.SENHA))
                        {
                            senha = Criptografia.Descriptografa(certificadoVigente.SENHA);
                        }

                        var cdd = new X509Certificate2(certificadoVigente.CONTEUDO, senha, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);

                        // The signed text is both CNPJs left-padded with zeros to 14 characters
                        // and concatenated, fixed CNPJ first, giving 28 characters.
                        var signaturaCert = CNPJBeltaro.PadLeft(14, '0') + emissor.Pessoa.CNPJCPF.PadLeft(14, '0');

                        SATSignature = SignAC_SHA256(cdd, signaturaCert);

                    }
                    else
                    {
                        throw new DomainException("Nenhum certificado ativo foi localizado para a geração da assinatura SAT.");
                    }
                }
            }

            return SATSignature;
        }

        /// <summary>
        /// Returns the new MID_PFJ, with its cadastro and related records attached to the same
        /// context.
        /// </summary>
        protected virtual MID_PFJ AddEmissor(IDBScope scope, DadosEmissor emissor, bool isCertificadoBeltaro)
        {
            int emailServerKey, repositoryServerKey;
            RetrieveServidorData(scope, out emailServerKey, out repositoryServerKey);

			var ctx = scope.ObjectContextAs<MID6601>();
            // One key serves as both ID_MID_PFJ and ID_CADASTRO, pairing the two rows one to one.
            int midpfjKey = ctx.MID_PFJ.GetPKNextValue(x => x.ID_MID_PFJ);

            // Must run before the matrix and code steps, since both read the group's EntityState.
            var grpEconomico = this.RetrieveGrupoEconomico(scope, emissor);
            var matrizData = this.DefineMatrizFilialData(scope, 
                emissor, grpEconomico, midpfjKey);

            string codigoPFJ = this.DefineCodigoPFJValue(scope, 
                emissor, grpEconomico);

            string SATSignature = this.DefineSATSignature(scope, emissor);

			MID_PFJ newMIDPFJ;
			MID_CADASTRO newCadastro;

			// DATA_CADASTRO falls back to the current time, and ORIGEM stores the source enum name
			// in upper case, e.g. SourceSystem.MIDe becomes "MIDE".
			newMIDPFJ = new MID_PFJ()
			{
				ID_MID_PFJ 						 = midpfjKey,
				CODIGO_PFJ 						 = codigoPFJ,
				NOME_FANTASIA_APELIDO 			 = emissor.Pessoa.NomeFantasia,
				LX_PFJ_FISICA_JURIDICA 			 = Convert.ToByte(emissor.Pessoa.Tipo),
				CNPJ_CPF 						 = emissor.Pessoa.CNPJCPF,
				RAZAO_SOCIAL_NOME_COMPLETO 		 = emissor.Pessoa.RazaoSocialNome,
				INSCR_ESTADUAL 					 = emissor.Pessoa.InscricaoEstadual,
				LX_CRT 							 = Convert.ToByte(emissor.Pessoa.CodigoRegimeTributario),
				CNAE 							 = emissor.Pessoa.CNAE,
				INSCR_MUNICIPAL 				 = emissor.Pessoa.InscricaoMunicipal,
				LX_TIPO_LOGRADOURO 				 = Convert.ToByte(emissor.Pessoa.Endereco.TipoLogradouro),
				LOGRADOURO 						 = emissor.Pessoa.Endereco.Logradouro,
				NUMERO 							 = emissor.Pessoa.Endereco.Numero,
				COMPLEMENTO 					 = emissor.Pessoa.Endereco.Complemento,
				BAIRRO 							 = emissor.Pessoa.Endereco.Bairro,
				CEP 							 = emissor.Pessoa.Endereco.Cep,
				ID_MUNICIPIO_FK 				 = this._municipio.ID_MUNICIPIO,
				ID_UF_FK 						 = this._municipio.GEO_UNIDADE_FEDERACAO.ID_UF,
				ENDERECO_ELETRONICO 			 = emissor.Pessoa.Contato.Email,
				DDD 							 = emissor.Pessoa.Contato.CodigoArea,
				TELEFONE 						 = emissor.Pessoa.Contato.Telefone,
				DATA_CADASTRO 					 = emissor.Pessoa.DataCadastro ?? DateTime.Now,
				CNPJ_FATURAMENTO				 = emissor.Pessoa.CNPJFaturamento,
				ID_SOLUCAO 					 = emissor.Pessoa.IdSolucao,
				SIGNAC							 = SATSignature,
				CNPJ_SOFTWARE_HOUSE 			 = CNPJBeltaro.PadLeft(14, '0'),
                ORIGEM                           = emissor.SourceType.ToString().ToUpper(),
				DATA_ALTERACAO = emissor.Pessoa.DataAlteracao,
				TBC_GRUPO_ECONOMICO = grpEconomico
			};
			// Adding the PFJ to the Entity Framework context also adds a newly built group reached
			// through its TBC_GRUPO_ECONOMICO navigation property.
			ctx.AddToMID_PFJ(newMIDPFJ);

			// INDICA_PRINCIPAL is true only for a head office, and ULTIMO_NSU starts at
			// DefaultNSU.
			newCadastro = new MID_CADASTRO()
			{
				ID_CADASTRO              		 = midpfjKey,
				INATIVO                      	 = emissor.Cadastro.Inativo,
				UF                           	 = this._municipio.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
				ID_UF_FK                     	 = this._municipio.GEO_UNIDADE_FEDERACAO.ID_UF,
				INDICA_PRINCIPAL             	 = !(matrizData.IsFilialRecord),
				ID_SERVIDOR_REPOSITORIO_FK   	 = repositoryServerKey,
				EMAIL_CC                      	 = emissor.Cadastro.EmailCC,
				ID_SERVIDOR_EMAIL_FK         	 = emailServerKey,
				LOGO							 = emissor.Cadastro.Logo,
				SITE 							 = emissor.Cadastro.URLSite,
				LX_TIPO_FILIAL               	 = Convert.ToByte(emissor.Cadastro.TipoFilial),
				ULTIMO_NSU                   	 = DefaultNSU,
				USA_ALERTA_REJEICAO          	 = emissor.Cadastro.AlertaRejeicao ?? false,
				LOCAL_TEMPLATE_EMAIL        	 = emissor.Cadastro.TemplateEmail,
                CHAVE_ACESSO_VALIDADOR       	 = this.DefineChaveAcessoValidadorValue(emissor),
				DATA_GETEMISSORES = emissor.Cadastro.DataGetEmissores,
				EMAIL_XML_STATUS_FINAL			 = emissor.Cadastro.EmailXmlStatusFinal,
				TBC_GRUPO_ECONOMICO = grpEconomico,
				CADASTRO = newMIDPFJ
			};
			// A branch points at the matrix found by its CNPJ root.
			if (matrizData.MatrizId != null)
			{
				newCadastro.ID_CADASTRO_MATRIZ_FK = Convert.ToInt32(matrizData.MatrizId);
			}
			else
			{
				// A head office references itself as its matrix through the navigation property,
				// so its matrix key is the same as its own key.
				newCadastro.CADASTRO_MATRIZ = newCadastro;
			}

		    // The logo is assigned only when both the wrapper and its content are present.
		    if (emissor.Logo != null && emissor.Logo.Logo != null)
		    {
				this.AssignLogo(scope, emissor.Logo, newCadastro);
			}

		    // A null certificate list counts as empty.
		    if ((emissor.Certificados ?? Enumerable.Empty<Certificado>()).Any())
		    {
			    // A single data object is shared by every certificate assigned in the loop below.
			    var assignData = new AssignCertificadoData()
			    {
				    ID_MID_PFJ = newCadastro.ID_CADASTRO,
				    TBC_GRUPO_ECONOMICO = grpEconomico,
				    ID_CADASTRO_MATRIZ_FK = newCadastro.ID_CADASTRO_MATRIZ_FK
			    };

				emissor.Certificados.Foreach(c => 
					{
						this.AssignCertificado(assignData, c, ctx);
					});
		    }
			// Runs whether or not any certificates were supplied.
			this.InactivateExistingCertificadoRelations(emissor.Certificados, newMIDPFJ, scope);
			{
				// Produtos is not null-checked, so a null list throws here; the ids are collected
				// once and passed to every AssignProduto call.
				var midpfjIdProduto = emissor.Produtos.Select(p => p.Id);

				foreach (var produto in emissor.Produtos)
				{
					// Each product's status is set to NORMAL before assignment, overwriting any
					// incoming status.
					produto.StatusServico = Convert.ToInt32(dmvLxSituacaoServico.NORMAL.Value);
					this.AssignProduto(scope, produto, newCadastro, midpfjIdProduto);
				}

				// A null token list counts as empty.
				foreach (var token in (emissor.Tokens ?? Enumerable.Empty<Token>()))
				{
					var assignData = new AssignTokenData()
					{
						Token = token,
						ID_MID_PFJ = newMIDPFJ.ID_MID_PFJ,
						ID_CADASTRO_MATRIZ_FK = newCadastro.ID_CADASTRO_MATRIZ_FK
					};
					this.AssignToken(assignData, emissor, scope);
				}
				// Runs whether or not any tokens were supplied.
				this.InactivateExistingTokensRelations(emissor.Tokens, newMIDPFJ, scope);
				// Addresses are handled last and are keyed by the new PFJ id.
				this.HandleMideEnderecos(scope, newMIDPFJ.ID_MID_PFJ, emissor.EnderecosMide);
			}
			
			return newMIDPFJ;
		}
	}
}
