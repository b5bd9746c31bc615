/*
 * Registers a foreign party (cadastro exterior) from one integration request, optionally with a
 * product and a certificate. GerarIntegracaoCadastroExterior turns the request into
 * MidCadastroExterior, MidCadastroProdutoExterior and MidCertExterior records. Each record passes
 * through ValidarObjetoCadastro before its Rules class saves it. The id returned by the first save
 * links the later records, so the party block must run first. Any validation or certificate
 * failure is thrown as RetornoPadraoArgentinaException carrying a payload from
 * MensagensPadraoArgentina. Reaching the end returns the IntegracaoOk payload.
 */
#region Usings

using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.Tools;
using System;
using System.Security.Cryptography.X509Certificates;

#endregion

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public class IntegracaoCadastroExteriorBO
    {
        #region Constantes

        /// <summary>
        /// {0} receives the type name of the null part, passed in by ValidarJsonNull.
        /// </summary>
        const string _MSG_DADOS_NULOS = "¡Datos nulos y / o no válidos! {0}";

        const string _MSG_ID_CADASTRO = "¡Error al incluir el registro!";
        
        const string _MSG_ID_PAIS = "¡Sigla del País no encontrada!";

        const string _MSG_DOCUMENTO_VAZIO = "¡Documento de identificación no válido!";

        /// <summary>
        /// {0} and {1} are filled with the minimum and maximum lengths by ValidarString; the name
        /// and e-mail size messages follow the same pattern.
        /// </summary>
        const string _MSG_DOCUMENTO_TAMANHO = "¡El documento de identificación debe tener entre {0} y {1} caracteres!";

        const string _MSG_NOME_VAZIO = "¡Nombre inválido!";
        
        const string _MSG_NOME_TAMANHO = "¡Nombre debe tener entre {0} y {1} caracteres!";

        const string _MSG_EMAIL_VAZIO = "¡Correo no válido!";

        const string _MSG_EMAIL_TAMANHO = "¡Correo debe tener entre {0} y {1} caracteres!";

        const string _MSG_ID_GPECON = "¡Grupo Económico no encontrado!";

        const string _MSG_ID_EMAIL = "¡Servidor de correo electrónico no encontrado en el parámetro! # 66 - Servidor de correo electrónico predeterminado (Registro de terceros)";

        const string _MSG_ID_PRODUTO = "¡Producto no válido y / o no encontrado!";

        const string _MSG_PRODUTO_DT_INICIO = "¡Fecha de inicio del uso del producto inválido!";
        
        const string _MSG_PRODUTO_DT_FINAL = "¡Fecha final del uso del producto inválido!";

        const string _MSG_CERTIFICADO_CONTEUDO = "¡Archivo de certificado no válido!";

        const string _MSG_CERTIFICADO_SENHA = "¡Contraseña del certificado no válido!";

        const string _MSG_CERTIFICADO_ERRO = "¡Error al cargar el certificado! {0}";

        #endregion

        #region Classes

        /// <summary>
        /// Builds the payload for every exception this class throws and for the final success
        /// result.
        /// </summary>
        Beltaro.MID6600.BO.MIDe.Common.MensagensPadraoArgentina mensagensPadraoArgentina;

        #endregion

        #region Construtores 

        public IntegracaoCadastroExteriorBO()
        {
            mensagensPadraoArgentina = new MensagensPadraoArgentina();
        }

        #endregion

        #region Metodos Privados 

        /// <summary>
        /// Base64-decodes the certificate, imports it with the decrypted password and copies the
        /// serial number and validity dates onto a new MidCertExterior. The stored senha keeps the
        /// value as received, not the decrypted one. Decode, import or date-parse failures
        /// propagate to the caller, which wraps them in _MSG_CERTIFICADO_ERRO.
        /// </summary>
        MidCertExterior GetInformationCertificate(string certificado, string senha)
        {
            var mc = new MidCertExterior
            {
                conteudo = Convert.FromBase64String(certificado),
                senha = senha
            };
            
            X509Certificate2 x509 = new X509Certificate2();

            // The flags put the private key in the machine key store, mark it exportable and
            // persist it after the X509Certificate2 object is gone.
            x509.Import(mc.conteudo, Criptografia.Descriptografa(mc.senha),
                    X509KeyStorageFlags.MachineKeySet |
                    X509KeyStorageFlags.Exportable |
                    X509KeyStorageFlags.PersistKeySet);

            mc.nrSerie = x509.SerialNumber;
            // These date strings are converted back with Convert.ToDateTime under the current
            // culture.
            mc.dataValidadeInicio = Convert.ToDateTime(x509.GetEffectiveDateString());
            mc.dataValidadeTermino = Convert.ToDateTime(x509.GetExpirationDateString());

            return mc;
        }

        /// <summary>
        /// Reads the default mail server id from the parameter rules. A result of 0 makes the later
        /// ValidarId fail with _MSG_ID_EMAIL.
        /// </summary>
        int GetIdServidorEmailPadrao()
        {
            using (MidParamRules clsMidParamRules = new MidParamRules())
                return clsMidParamRules.GetIdServidorEmailPadrao();
        }

        #endregion

        #region Metodos Validacao 

        /// <summary>
        /// Picks the checks by the object's exact runtime type. Any other type passes silently, and
        /// a null objeto would fail on GetType.
        /// </summary>
        void ValidarObjetoCadastro(object objeto)
        {
            if (objeto.GetType() == typeof(MidCadastroExterior))
            {
                var objCadastroExterior = objeto as MidCadastroExterior;
                ValidarId(objCadastroExterior.idPais,                                           _MSG_ID_PAIS);                
                // Minimum 0 with maximum 100 means only the upper limit matters, since blank
                // values are already rejected. For example, a 101-character document fails with
                // "entre 0 y 100".
                ValidarString(objCadastroExterior.documentoIdentificacao, 000, 100,             _MSG_DOCUMENTO_VAZIO,   _MSG_DOCUMENTO_TAMANHO);
                ValidarString(objCadastroExterior.nome,                   000, 120,             _MSG_NOME_VAZIO,        _MSG_NOME_TAMANHO);
                ValidarString(objCadastroExterior.email,                  000, 250,             _MSG_EMAIL_VAZIO,       _MSG_EMAIL_TAMANHO);                
                ValidarId(objCadastroExterior.idGpecon,                                         _MSG_ID_GPECON);
                ValidarId(objCadastroExterior.idServidorEmail,                                  _MSG_ID_EMAIL);
            }
            else if (objeto.GetType() == typeof(MidCadastroProdutoExterior))
            {
                var objCadastroProdutoExterior = objeto as MidCadastroProdutoExterior;

                // An id the product rules reject is zeroed, so the ValidarId below reports it with
                // _MSG_ID_PRODUTO.
                using (var clsMidCadastroProdutoRules = new MidCadastroProdutoRules())
                    if (!clsMidCadastroProdutoRules.ValidarIdProduto(objCadastroProdutoExterior.idProduto))
                        objCadastroProdutoExterior.idProduto = 0;

                 ValidarId(objCadastroProdutoExterior.idProduto,                                _MSG_ID_PRODUTO);
                 ValidarDateTime(objCadastroProdutoExterior.dataInicioUtilizacao,               _MSG_PRODUTO_DT_INICIO);
                 ValidarDateTime(objCadastroProdutoExterior.dataFinalUtilizacao,                _MSG_PRODUTO_DT_FINAL);
            }
            else if (objeto.GetType() == typeof(Beltaro.MID6600.BO.FacturaEletronicaArg.CertificadoExterior))
            {
                var objCertificadoExterior = objeto as Beltaro.MID6600.BO.FacturaEletronicaArg.CertificadoExterior;

                // With both limits 0 and no size message, only null or blank content and password
                // are rejected.
                ValidarString(objCertificadoExterior.conteudo, 0, 0,    _MSG_CERTIFICADO_CONTEUDO);
                ValidarString(objCertificadoExterior.senha, 0, 0,       _MSG_CERTIFICADO_SENHA);
                
            }
        }

        /// <summary>
        /// Zero is the "not found" value for every id checked here; it is reported with the
        /// ErroIntegracao code.
        /// </summary>
        void ValidarId(int campo, string mensagem)
        {
            if (campo == 0)
                throw new 
                    RetornoPadraoArgentinaException(
                        mensagensPadraoArgentina.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.ErroIntegracao, mensagem));
        }

        /// <summary>
        /// Null, empty or whitespace fails first with the RequisicaoInvalida code and
        /// mensagemVazio.
        /// </summary>
        void ValidarString(string campo, int tamanhoMinimo = 0, int tamanhoMaximo = 0, string mensagemVazio = "", string mensagemTamanho = "")
        {           
            if (string.IsNullOrWhiteSpace(campo))            
                throw new 
                    RetornoPadraoArgentinaException(
                        mensagensPadraoArgentina.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.RequisicaoInvalida, mensagemVazio));
            
            // The length check runs only when at least one limit is non-zero. Both bounds are
            // inclusive.
            if ((tamanhoMinimo != 0 || tamanhoMaximo != 0) &&
                 (campo.Length < tamanhoMinimo || campo.Length > tamanhoMaximo))
                throw new 
                    RetornoPadraoArgentinaException(
                        mensagensPadraoArgentina.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.RequisicaoInvalida, string.Format(mensagemTamanho, tamanhoMinimo.ToString(), tamanhoMaximo.ToString())));
        }
                
        void ValidarDateTime(DateTime data, string mensagem)
        {
            // An unset DateTime (default) equals MinValue, so a missing date fails here.
            if (data <= DateTime.MinValue)
                throw new
                    RetornoPadraoArgentinaException(
                        mensagensPadraoArgentina.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.ErroIntegracao, mensagem));
        }

        /// <summary>
        /// Null reports use the ErroIntegracao code, with the type name formatted into
        /// _MSG_DADOS_NULOS.
        /// </summary>
        void ValidarJsonNull(object objeto, string mensagem)
        {
            if (objeto == null)
                throw 
                    new RetornoPadraoArgentinaException(
                        mensagensPadraoArgentina.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.ErroIntegracao, string.Format(_MSG_DADOS_NULOS, mensagem)));
        }
        #endregion

        #region Metodos Publicos

        public Beltaro.MID6600.BO.FacturaEletronicaArg.RetornoPadraoArgentina GerarIntegracaoCadastroExterior(Beltaro.MID6600.BO.FacturaEletronicaArg.IntegracaoCadastroExterior dados)
        {
            //Validação falha 
            ValidarJsonNull(dados, typeof(Beltaro.MID6600.BO.FacturaEletronicaArg.IntegracaoCadastroExterior).Name);
            // A null CadastroExterior throws here, so every later block runs only after a party
            // has been saved with a non-zero idCadastro.
            ValidarJsonNull(dados.CadastroExterior, typeof(Beltaro.MID6600.BO.FacturaEletronicaArg.CadastroExterior).Name);

            //Dados temporários 
            var idCadastro = 0;

            if (dados != null && dados.CadastroExterior != null)
            {
                using (IMidCadastroExteriorRules clsMidCadastroExteriorRules = new MidCadastroExteriorRules())
                using (IGeoPaisRules clsGeoPaisRules = new GeoPaisRules())
                using (ITbcGrupoEconomicoRules clsTbcGrupoEconomicoRules = new TbcGrupoEconomicoRules())
                {
                    // The country and economic group lookups return ids, which
                    // ValidarObjetoCadastro checks for 0.
                    var objCadastroExterior = new MidCadastroExterior
                    {
                        idPais                  = clsGeoPaisRules.GetIdPais(dados.CadastroExterior.siglaPais),
                        documentoIdentificacao  = dados.CadastroExterior.documentoIdentificacao,
                        nome                    = dados.CadastroExterior.nome,
                        email                   = dados.CadastroExterior.email,
                        inativo                 = dados.CadastroExterior.inativo,
                        idGpecon                = clsTbcGrupoEconomicoRules.GetIdGpecon(dados.CadastroExterior.grupoEconomico),
                        idServidorEmail         = GetIdServidorEmailPadrao()
                    };

                    // Validation runs before Save, so invalid data is never written.
                    ValidarObjetoCadastro(objCadastroExterior);

                    var retorno = clsMidCadastroExteriorRules.Save(objCadastroExterior);

                    idCadastro = retorno.idCadastro;

                    // A save that returns id 0 aborts the request before the product or
                    // certificate blocks run.
                    ValidarId(idCadastro, _MSG_ID_CADASTRO);
                }

                // Only the exact uppercase country code "ARG" gets the extra Argentina record.
                if (idCadastro != 0 && dados.CadastroExterior.siglaPais == "ARG")
                {
                    using (IMidCadastroArgentinaRules clsMidCadastroArgentinaRules = new MidCadastroArgentinaRules())
                        clsMidCadastroArgentinaRules.Save(
                            new MidCadastroArgentina
                            {
                                idCadastro = idCadastro,
                                dataAtualizacaoPtoVta = null
                            });
                }
            }

            // Product data is optional. It is linked to the party saved above through idCadastro,
            // and lxAmbiente defaults to 2 when ambiente is absent.
            if (dados != null && dados.CadastroProdutoExterior != null)
            {
                
                using (IMidCadastroProdutoExteriorRules clsMidCadastroProdutoExteriorRules = new MidCadastroProdutoExteriorRules())
                {
                    var objCadastroProdutoExterior = new MidCadastroProdutoExterior
                    {
                        idCadastro                  = idCadastro,
                        idProduto                   = dados.CadastroProdutoExterior.idProduto,
                        dataInicioUtilizacao        = dados.CadastroProdutoExterior.dataInicioUtilizacao,
                        dataFinalUtilizacao         = dados.CadastroProdutoExterior.dataFinalUtilizacao,
                        lxAmbiente                  = dados.CadastroProdutoExterior.ambiente.HasValue ?  dados.CadastroProdutoExterior.ambiente.Value : (byte)2,
                        lxSituacaoServico           = (byte)1
                    };

                    // The product rules may zero idProduto during this call, which then fails
                    // validation.
                    ValidarObjetoCadastro(objCadastroProdutoExterior);

                    clsMidCadastroProdutoExteriorRules.Save(objCadastroProdutoExterior);

                }
            }

            if (dados != null && dados.CertificadoExterior != null)
            {
                // Content and password are checked for blanks before any decoding is attempted.
                ValidarObjetoCadastro(dados.CertificadoExterior);

                using (IMidCertExteriorRules clsMidCertExteriorRules = new MidCertExteriorRules())
                using (IMidCadastroCertExteriorRules clsMidCadastroCertExteriorRules = new MidCadastroCertExteriorRules())
                {
                    // If the import succeeds, GetInformationCertificate returns a new object, so
                    // this instance does not reach the save.
                    var midCertExterior = new MidCertExterior
                    {
                        inativo = dados.CertificadoExterior.inativo
                    };

                    try
                    {
                        midCertExterior = GetInformationCertificate(dados.CertificadoExterior.conteudo, dados.CertificadoExterior.senha);

                    }
                    catch(Exception ex)
                    {
                        // ex.ToString() puts the full exception text, stack trace included, into
                        // the message.
                        throw
                            new RetornoPadraoArgentinaException(
                                mensagensPadraoArgentina.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.ErroIntegracao, string.Format(_MSG_CERTIFICADO_ERRO, ex.ToString())));
                    }

                 
                    var retCertificado = clsMidCertExteriorRules.Save(midCertExterior);

                    // The link between certificate and party is saved only when the certificate
                    // save produced a positive id.
                    if (retCertificado.idCert > 0)
                    {                        
                        clsMidCadastroCertExteriorRules.Save(
                            new MidCadastroCertExterior
                            {
                                idCert = retCertificado.idCert,
                                inativo = dados.CertificadoExterior.inativo,
                                idCadastro = idCadastro
                            });
                        
                    }
               }
            }

            // Reached only when nothing above threw.
            return 
                mensagensPadraoArgentina.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.IntegracaoOk);
        }

        #endregion        
    }
}
