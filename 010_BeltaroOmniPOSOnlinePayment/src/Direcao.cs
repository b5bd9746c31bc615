using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Media;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Beltaro.OmniPOS.ClientTools;

namespace Beltaro.OmniPOS.OnlinePayment
{
    /// <summary>
    /// Classe de comunicação com o DTEF Direcao da  CINET.
    /// </summary>
    public class Direcao : OnlinePaymentBase
    {
        #region Imports

        /// <summary>
        /// _fpreset reinitializes the C runtime floating-point package. Most native calls and
        /// callbacks in this class call it on entry and again before returning, so floating-point
        /// state left behind by native code does not carry over into managed arithmetic.
        /// </summary>
        [DllImport("msvcr70.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int _fpreset();
        /// <summary>
        /// LoadLibrary and GetProcAddress bind the payment DLL at run time: Load keeps the module
        /// handle in gDllHandle, and GetDelegateFromDLL turns each named export into a managed
        /// delegate. A DLL or export name is therefore only checked when the code that uses it
        /// runs, not when the program starts.
        /// </summary>
        [DllImport("kernel32")]
        public static extern IntPtr LoadLibrary(string pFilename);
        [DllImport("kernel32")]
        public static extern IntPtr GetProcAddress(IntPtr pDll, string pFunction);

        #endregion

        #region Enums

        /// <summary>
        /// Numeric codes of the administrative functions. Direcao_OnSelecionaOpcao compares the
        /// number of entries in a native menu with the number of names declared here (30) to
        /// recognise the full administrative menu, and writes one of these codes back to the
        /// library; TratarFuncoesAdm and the error filter switch on the stored choice. Adding or
        /// removing members changes that recognition test.
        /// </summary>
        public enum MenuAdministrativo
        {
            Cancelamento = 1,
            ConfPreAutorizacao = 2,
            ConsultaAvs = 3,
            ConsultaParcelas = 4,
            ConsultaResgatePremio = 5,
            ConsultaSaldo = 6,
            ConsultaValoresRecarga = 7,
            PagamentoContas = 8,
            PreAutorizacao = 9,
            AcrescentaPreAut = 10,
            QuitacaoCartaFrete = 11,
            RecargaCelular = 12,
            Reimpressao = 13,
            ResumoVendas = 14,
            TesteRedeAtiva = 15,
            AcumuloIxrano = 16,
            CadastroDeConsumidor = 17,
            ResgateIxrano = 18,
            EstornoIxrano = 19,
            SimulacaoSaque = 20,
            BloqueioCartão = 21,
            DesbloqueioCartão = 22,
            AtualizacaoParametrosCartao = 23,
            DesbloqueioCartao = 24,
            AtualizacaoChip = 25,
            TesteImpressao = 26,
            ConsultaIxrano = 27,
            TransacaoResgatePremio = 28,
            ConsultaResgatePremio2 = 29,
            CodigoresgateCartaoPrePago = 30,


        }

        #endregion

        #region Delegates

        /// <summary>
        /// Function-pointer types for the DLL exports, all StdCall. StringBuilder parameters are
        /// marshaled as character buffers that the native side can read and overwrite, and the room
        /// it may write into is bounded by the builder's capacity, which is why output values such
        /// as the control number are passed as builders rather than strings.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void Beep();
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int BuscaCertificado(StringBuilder pUrl, StringBuilder pPathCertificado);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int ConfiguraCNPJEstabelecimento(StringBuilder pCNPJ);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int ConfiguraComunicacaoDTEF(StringBuilder pConfiguracaoIpPortaSsl);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int ConfiguraEmpresaLojaPDV(StringBuilder pNumeroEmpresa, StringBuilder pNumeroLoja, StringBuilder pNumeroPDV);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int ConfiguraModoDesfazimento(int iModoDesfazimento);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int ConfirmaCartaoCredito(StringBuilder NumeroControle);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int ConfirmaCartaoDebito(StringBuilder NumeroControle);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int ConsultaValoresPrePago(StringBuilder pNumeroControle, StringBuilder pMensagemOperador);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int DefineParametroTransacao(int codigoParametro, StringBuilder valorParametro, int tamanhoParametro);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int DesfazCartao(StringBuilder numeroControle);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int FinalizaTransacao();
        /// <summary>
        /// Receives the application name, its Major.Minor version and a third fixed argument;
        /// Initialize calls it once after Load, and a failure there is only reported.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int IdentificacaoAutomacaoComercial(StringBuilder pNomeAutomacao, StringBuilder pVersaoAutomacao, StringBuilder pReservado);
        /// <summary>
        /// ObtemLogTransacaoJson takes a pointer to a zero-terminated ASCII control number and
        /// returns a pointer to text that ObtemLogJson reads as ANSI; ObtemLogUltimaTransacao on
        /// the next line instead writes into the caller's own buffer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate IntPtr ObtemLogTransacaoJson(IntPtr pLogUltimaTransacao);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void ObtemLogUltimaTransacao(IntPtr pLogUltimaTransacao);
        /// <summary>
        /// The RegPDV* types are the registration exports: each receives one managed callback, and
        /// Load wires every one of them to the matching Direcao_On* method before any transaction
        /// can run.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVComandos(pCallBackComandos comandos);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVConsultaAVS(pCallBackConsultaAVS consultaAVS);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVDisplayErro(pCallBackDisplayErro displayErro);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVDisplayTerminal(pCallBackDisplayTerminal terminal);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVEntraCartao(pCallBackEntraCartao entraCartao);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVEntraCodigoBarras(pCallBackEntraCodigoBarras codigoBarras);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVEntraCodigoBarrasLido(pCallBackEntraCodigoBarrasLido codigoBarrasLido);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVEntraCodigoSeguranca(pCallBackEntraCodigoSeguranca codigoSeguranca);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVEntraData(pCallBackEntraData entraData);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVEntraDataValidade(pCallBackEntraDataValidade dataValidade);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVEntraNumero(pCallBackEntraNumero entraNumero);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVEntraString(pCallBackEntraString entraString);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVEntraValor(pCallBackEntraValor entraValor);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVMensagem(pCallBackMensagem mensagem);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVMensagemAdicional(pCallBackMensagemAdicional mensagemAdicional);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVMensagemAlerta(pCallBackMensagemAlerta mensagemAlerta);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVOperacaoCancelada(pCallBackOperacaoCancelada operacaoCancelada);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVPreviewComprovante(pCallBackPreviewComprovante previewComprovante);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVProcessaMensagens(pCallBackProcessaMensagens processaMensagens);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVSelecionaOpcao(pCallBackSelecionaOpcao selecionaOpcao);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVSetaOperacaoCancelada(pCallBackSetaOperacaoCancelada setaOperacaoCancelada);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void RegPDVSolicitaConfirmacao(pCallBackSolicitaConfirmacao solicitacaoConfirma);
        /// <summary>
        /// Takes company, store, terminal and network-code buffers and fills the status and
        /// operator-message buffers; TratarFuncoesAdm shows the operator message after the network
        /// test.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TesteRedeAtiva(StringBuilder pNumeroEmpresa, StringBuilder pNumeroLoja, StringBuilder pNumeroPDV, StringBuilder pCodigoRede, StringBuilder pStatus, StringBuilder pMensagemOperador);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoCancelamentoPagamento(StringBuilder pNumeroControle);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoCancelamentoPagamentoCompleta(StringBuilder pValorTransacao, StringBuilder pNumeroCupomVenda, StringBuilder pNumeroControle, StringBuilder pPermiteAlteracao, StringBuilder pReservado);
        /// <summary>
        /// The sale exports take the amount and coupon as text and write the control number into
        /// the third buffer, which is why the shared NumeroControle builder is passed there.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoCartaoCredito(StringBuilder ValorTransacao, StringBuilder NumeroCupom, StringBuilder NumeroControle);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoCartaoCreditoCompleta(StringBuilder ValorTransacao, StringBuilder NumeroCupom, StringBuilder NumeroControle, StringBuilder TipoOperacao, StringBuilder NumeroParcelas, StringBuilder ValorParcela, StringBuilder ValorEntrada, StringBuilder ValorTaxaServico, StringBuilder PermiteAlteracao);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoCartaoDebito(StringBuilder ValueTransaction, StringBuilder NumberCupon, StringBuilder NumberControl);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoCheque(StringBuilder ValorTransacao, StringBuilder NumeroCupom, StringBuilder NumeroControle, StringBuilder QuantidadeCheques, StringBuilder PeriodicidadeCheques, StringBuilder DataPrimeiroCheque, StringBuilder CarenciaPrimeiroCheque);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoEspecial(int iCodigoTransacao, StringBuilder pDados);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoEstatistica(StringBuilder pNumeroControle);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoFuncoesAdministrativas(StringBuilder pValorTransacao, StringBuilder pNumeroCupom, StringBuilder pNumeroControle, StringBuilder pReservado);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoPagamentoPrivateLabel(StringBuilder valorTransacao, StringBuilder numeroCupom, StringBuilder numeroControle);
        /// <summary>
        /// VendaQRCode passes the fourth buffer as null, which reaches the library as a null
        /// pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoQRCode(StringBuilder ValorTransacao, StringBuilder NumeroCupom, StringBuilder NumeroControle, StringBuilder ParametroDadosTransacao);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoRecargaCelular(StringBuilder pCodigoArea, StringBuilder pNumeroTelefone, StringBuilder pNumeroControle);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoResgatePremio(StringBuilder pNumeroCupom, StringBuilder pNumeroControle);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int TransacaoResumoVendas(StringBuilder pNumeroControle);
        /// <summary>
        /// Writes the version text into the caller's builder; ObtemVersaoDPOS passes a builder with
        /// default capacity.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void VersaoDPOS(StringBuilder versao);
        /// <summary>
        /// The pCallBack* types are the signatures the library calls back. Handlers returning int
        /// answer 0 to go on and -1 when the operator cancels or steps back;
        /// Direcao_OnSolicitaConfirmacao returns 1 for any answer other than Yes or OK, and
        /// Direcao_OnComandos returns -2 when parsing fails.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void pCallBackBeep();
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackComandos(StringBuilder pDadosEntrada, StringBuilder pRetorno);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackConsultaAVS(StringBuilder cEndereco, StringBuilder cNumero, StringBuilder cApto, StringBuilder cBloco, StringBuilder cCEP, StringBuilder cBairro, StringBuilder cCPF);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void pCallBackDisplayErro(StringBuilder pMensagem);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void pCallBackDisplayTerminal(StringBuilder pMensagem);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackEntraCartao(StringBuilder pLabel, StringBuilder pCartao);
        /// <summary>
        /// The bar-code callbacks registered for these two signatures return 0 without reading or
        /// writing their buffers.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackEntraCodigoBarras(StringBuilder Label, StringBuilder Campo);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackEntraCodigoBarrasLido(StringBuilder Label, StringBuilder Campo);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackEntraCodigoSeguranca(StringBuilder pLabel, StringBuilder pEntraCodigoSeguranca, int iTamanhoMax);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackEntraData(StringBuilder pLabel, StringBuilder pDataValidade);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackEntraDataValidade(StringBuilder pLabel, StringBuilder pDataValidade);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackEntraNumero(StringBuilder pLabel, StringBuilder pNumero, StringBuilder pNumeroMinimo, StringBuilder pNumeroMaximo, int iMininoDigitos, int iMaximoDigitos, int iDigitosExatos);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackEntraString(StringBuilder pLabel, StringBuilder pString, StringBuilder pTamanhoMaximo);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackEntraValor(StringBuilder pLabel, StringBuilder pValor, StringBuilder pValorMinimo, StringBuilder pValorMaximo);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void pCallBackMensagem(StringBuilder pMensagem);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackMensagemAdicional(StringBuilder pMensagemAdicional);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void pCallBackMensagemAlerta(StringBuilder pMensagemAlerta);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackOperacaoCancelada();
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void pCallBackPreviewComprovante(StringBuilder oComprovante);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void pCallBackProcessaMensagens();
        /// <summary>
        /// iOpcaoSelecionada points to a native int; the handler writes the chosen option key there
        /// with Marshal.WriteInt32 instead of returning it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackSelecionaOpcao(StringBuilder pLabel, StringBuilder pOpcoes, IntPtr iOpcaoSelecionada);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackSetaOperacaoCancelada(bool bCancelada);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int pCallBackSolicitaConfirmacao(StringBuilder pMensagem);

        #endregion

        #region Private fields

        /// <summary>
        /// Set while the QR-code scan prompt is on screen: repeated scan prompts are ignored and
        /// confirmation dialogs offer only an OK button. Any other terminal message clears it.
        /// </summary>
        private bool isQRCodeMsgFlag;
        /// <summary>
        /// Module handle from LoadLibrary. It stays zero until Load succeeds, and
        /// GetDelegateFromDLL resolves every export against it.
        /// </summary>
        private IntPtr gDllHandle;
        /// <summary>
        /// Each delegate field is overwritten with a freshly resolved export every time its wrapper
        /// runs. gFinaliza is also resolved once in Load, and FinalizarTransacao calls it without
        /// resolving again, so Load must have succeeded before any finalization.
        /// </summary>
        private TransacaoCheque gCheque;
        private TransacaoCartaoCreditoCompleta gCreditoCompleta;
        private TransacaoCartaoCredito gCredito;
        private TransacaoQRCode gQRCode;
        private TransacaoCartaoDebito gDebito;
        private FinalizaTransacao gFinaliza;
        private ConfirmaCartaoCredito gConfirmaCredito;
        private ConfirmaCartaoDebito gConfirmaDebito;
        private ObtemLogUltimaTransacao gObtemLog;
        private ObtemLogTransacaoJson gLogTransacaoJson;
        private TransacaoEspecial gTransacaoEspecial;
        private VersaoDPOS gVersaoDPOS;
        private ConfiguraModoDesfazimento gConfiguraModoDesfazimento;
        private DesfazCartao gDesfazCartao;
        private DefineParametroTransacao gDefineParametroTransacao;
        private IdentificacaoAutomacaoComercial gAutomacaoComercial;
        private TransacaoResgatePremio gTransacaoResgatePremio;
        private ConsultaValoresPrePago gConsultaValoresPrePago;
        private TransacaoRecargaCelular gTransacaoRecargaCelular;
        private TransacaoEstatistica gTransacaoEstatistica;
        private TransacaoFuncoesAdministrativas gTransacaoFuncoesAdministrativas;
        private TransacaoCancelamentoPagamento gTransacaoCancelamentoPagamento;
        private TransacaoCancelamentoPagamentoCompleta gTransacaoCancelamentoPagamentoCompleta;
        private TransacaoResumoVendas gTransacaoResumoVendas;
        private ConfiguraCNPJEstabelecimento gConfiguraCNPJEstabelecimento;
        private ConfiguraEmpresaLojaPDV gConfiguraEmpresaLojaPDV;
        private ConfiguraComunicacaoDTEF gConfiguraComunicacaoDTEF;
        private BuscaCertificado gBuscaCertificado;
        private TesteRedeAtiva gTesteRedeAtiva;
        private TransacaoPagamentoPrivateLabel gTransacaoPagamentoPrivateLabel;
        /// <summary>
        /// Configuration snapshot taken in Initialize after a successful Load. VerifyParameters
        /// compares the live properties with it and asks for a restart when Company, Terminal,
        /// ServerAddress, PinPadPort or either typed-card flag has changed; Store has no snapshot
        /// and is not compared.
        /// </summary>
        private string InitialCompany;
        private string InitialTerminal;
        private string InitialServerAddress;
        private string InitialPinPadPort;
        private bool InitialTypedCreditCard;
        private bool InitialTypedDebitCard;
        /// <summary>
        /// Type of the operation in progress, set by StartOperation; Direcao_OnSelecionaOpcao only
        /// treats a native menu as the administrative one while this is Administration.
        /// </summary>
        private OnlinePaymentType PaymentType;

        #endregion

        #region Events

        /// <summary>
        /// Each event holds the lambda that Load registers with the DLL. The library keeps only a
        /// function pointer to it, so the delegate must stay reachable; keeping it in an instance
        /// event field holds it alive for as long as this object lives.
        /// </summary>
        private event pCallBackDisplayTerminal OnDisplayTerminal;
        private event pCallBackDisplayErro OnDisplayErro;
        private event pCallBackMensagem OnMensagem;
        private event pCallBackSolicitaConfirmacao OnSolicitaConfirmacao;
        private event pCallBackEntraCartao OnEntraCartao;
        private event pCallBackEntraDataValidade OnEntraDataValidade;
        private event pCallBackEntraData OnEntraData;
        private event pCallBackEntraCodigoSeguranca OnEntraCodigoSeguranca;
        private event pCallBackSelecionaOpcao OnSelecionaOpcao;
        private event pCallBackEntraValor OnEntraValor;
        private event pCallBackEntraNumero OnEntraNumero;
        private event pCallBackOperacaoCancelada OnOperacaoCancelada;
        private event pCallBackSetaOperacaoCancelada OnSetaOperacaoCancelada;
        private event pCallBackProcessaMensagens OnProcessaMensagens;
        private event pCallBackEntraString OnEntraString;
        private event pCallBackConsultaAVS OnConsultaAVS;
        private event pCallBackMensagemAdicional OnMensagemAdicional;
        private event pCallBackEntraCodigoBarras OnEntraCodigoBarras;
        private event pCallBackEntraCodigoBarrasLido OnEntraCodigoBarrasLido;
        private event pCallBackComandos OnComandos;
        private event pCallBackMensagemAlerta OnMensagemAlerta;
        private event pCallBackPreviewComprovante OnPreviewComprovante;

        /// <summary>
        /// TLV items captured by Direcao_OnComandos. Only tags "001" and "002" are kept, the list
        /// is emptied when a command arrives while it holds two, and Direcao_OnDisplayTerminal
        /// builds the QR image from the "001" value only when exactly two items are present.
        /// </summary>
        private List<TlvItem> qrcodeDataList = new List<TlvItem>();
        /// <summary>
        /// Shared display-event arguments. Most handlers replace the instance before raising
        /// OnDisplayMessage, and StartOperation reuses the last one to add a bottom message while
        /// the receipt is being printed.
        /// </summary>
        private DisplayMessageEventArgs _DisplayMessage = new DisplayMessageEventArgs();
        /// <summary>
        /// Control-number buffer shared with the library. The sale wrappers pass this same builder
        /// so the native side writes the control number into it, and receipt loading, confirmation,
        /// OperationId and the NSU are all derived from its content afterwards. RecargaCelular can
        /// replace the instance through its out parameter.
        /// </summary>
        private StringBuilder NumeroControle = new StringBuilder();

        /// <summary>
        /// Forwards terminal text to the operator display. A message containing the QR-code scan
        /// prompt is shown once, with the Escape button visible and, when available, a QR image;
        /// repeats are dropped until a different message arrives, which resets isQRCodeMsgFlag and
        /// is shown without an image.
        /// </summary>
        public void Direcao_OnDisplayTerminal(StringBuilder pMensagem)
        {
            _fpreset();
            string pMessage = pMensagem.ToString();

            //GERA IMAGEM A PARTIR DO QRCODE
            bool isQRCode = pMessage.Contains("FAÇA A LEITURA DO QR CODE NO SEU DISPOSITIVO");
            if (isQRCode && !this.isQRCodeMsgFlag)
            {
                BitmapSource imageSourceQrCode;
                // The image is built only when both TLV items have been captured and on-screen QR
                // display is enabled; otherwise the scan prompt is shown without an image, e.g.
                // with just one item captured.
                if (this.qrcodeDataList.Count == 2 && this.EnableQRCodeOnScreen)
                {
                    imageSourceQrCode = DirecaoTools.GetQRCodeImageFromString(this.qrcodeDataList.Where(it => it.Tag == "001").FirstOrDefault().Value, true);
                }
                else
                {
                    imageSourceQrCode = null;
                }

                _DisplayMessage = new DisplayMessageEventArgs()
                {
                    Message = pMessage,
                    Destination = MessageDestination.Operator,
                    EscapeButtonVisibility = Visibility.Visible,
                    ImageSource = imageSourceQrCode
                };
                OnDisplayMessage(this, _DisplayMessage);
                this.isQRCodeMsgFlag = true;
            }
            else if (!isQRCode)
            {
                this.isQRCodeMsgFlag = false;
                _DisplayMessage = new DisplayMessageEventArgs()
                {
                    Message = pMessage,
                    Destination = MessageDestination.Operator
                };
                OnDisplayMessage(this, _DisplayMessage);
            }
        }

        /// <summary>
        /// Reports library errors through OnDisplayError. While the stored administrative choice is
        /// the prize-redemption query, messages starting with "VALOR INVALIDO" are suppressed;
        /// because OpcaoMenuAdmSelecionada keeps its value between operations, this filter follows
        /// the most recent administrative choice.
        /// </summary>
        public void Direcao_OnDisplayErro(StringBuilder pMensagem)
        {
            _fpreset();
            if (OpcaoMenuAdmSelecionada == MenuAdministrativo.ConsultaResgatePremio && pMensagem.ToString().StartsWith("VALOR INVALIDO"))
                return;
            var args = new DisplayErrorEventArgs() { Message = pMensagem.ToString(), Image = MessageWindowImage.Error };
            OnDisplayError(this, args);
        }

        /// <summary>
        /// Shows a plain operator message; the library gets no answer from this callback.
        /// </summary>
        public void Direcao_OnMensagem(StringBuilder pMensagem)
        {
            _fpreset();
            _DisplayMessage = new DisplayMessageEventArgs { Message = pMensagem.ToString(), Destination = MessageDestination.Operator };
            OnDisplayMessage(this, _DisplayMessage);

        }

        /// <summary>
        /// Asks the operator to confirm the library's message and returns 0 for Yes or OK, 1 for
        /// anything else. An empty message returns 0 without showing a dialog. While the QR-code
        /// prompt is active only an OK button is offered, so confirming there also returns 0.
        /// </summary>
        public int Direcao_OnSolicitaConfirmacao(StringBuilder pMensagem)
        {
            _fpreset();
            int iRetorno = 0;
            if (pMensagem.Length > 0)
            {
                var args = new ConfirmInfoEventArgs();
                args.Title = "Atenção";
                args.Buttons = isQRCodeMsgFlag ? MessageWindowButton.OK : MessageWindowButton.YesNo;
                args.Image = MessageWindowImage.Question;
                args.DefaultButton = (MessageWindowDefaultButton)(-1);
                args.Message = pMensagem.ToString();


                OnConfirmInformation(this, args);
                iRetorno = !args.Return.InList(MessageWindowReturn.Yes, MessageWindowReturn.OK) ?  1  : 0 ;
            }
            _fpreset();
            return iRetorno;
        }

        /// <summary>
        /// Requests a card number of type "C" with up to 19 characters. The entered value is copied
        /// into pCartao before the cancel check, so the library's buffer is overwritten even when
        /// the method then returns -1 for cancel or back.
        /// </summary>
        public int Direcao_OnEntraCartao(StringBuilder pLabel, StringBuilder pCartao)
        {
            _fpreset();
            var args = new RequestDataEventArgs();
            args.Type = "C";
            args.Precision = 0;
            args.Message = pLabel.ToString();
            args.Back = false;
            args.MinLength = 0;
            args.MaxLength = 19;

            OnRequestData(this, args);
            pCartao.Clear();
            pCartao.Append(args.Value);
            if (args.Cancel || args.Back)
            {
                return -1;
            }
            _fpreset();
            return 0;
        }

        /// <summary>
        /// Requests the card expiry as type "V" with up to 10 characters; like the card prompt, the
        /// buffer is written before the cancel check, so a cancelled prompt still replaces the
        /// library's text.
        /// </summary>
        public int Direcao_OnEntraDataValidade(StringBuilder pLabel, StringBuilder pDataValidade)
        {
            _fpreset();
            var args = new RequestDataEventArgs();
            args.Type = "V";
            args.Precision = 0;
            args.Message = pLabel.ToString();
            args.Back = false;
            args.MinLength = 0;
            args.MaxLength = 10;

            OnRequestData(this, args);
            pDataValidade.Clear();
            pDataValidade.Append(args.Value);
            if (args.Cancel || args.Back)
            {
                return -1;
            }
            _fpreset();
            return 0;
        }

        /// <summary>
        /// Requests an amount of type "N" with two decimals. The maximum length is the text length
        /// of pValorMaximo, not its numeric value: "99999" allows 5 characters. Cancel or back
        /// returns -1 before anything is written, and an empty answer leaves pValor as the library
        /// filled it.
        /// </summary>
        public int Direcao_OnEntraValor(StringBuilder pLabel, StringBuilder pValor, StringBuilder pValorMinimo, StringBuilder pValorMaximo)
        {
            _fpreset();
            var args = new RequestDataEventArgs();
            args.Type = "N";
            args.Precision = 2;
            args.Message = pLabel.ToString();
            args.Back = false;
            args.MinLength = 0;
            args.MaxLength = pValorMaximo.ToString().Length;

            OnRequestData(this, args);
            if (args.Cancel || args.Back)
            {
                return -1;
            }
            if (args.Value != "")
            {
                pValor.Clear();
                pValor.Append(args.Value);
            }
            _fpreset();
            return 0;
        }

        /// <summary>
        /// Requests a security code of type "I" no longer than iTamanhoMax. Unlike the card prompt,
        /// the buffer is only cleared after the cancel check, so a cancel leaves the library's
        /// buffer unchanged while an empty answer clears it.
        /// </summary>
        public int Direcao_OnEntraCodigoSeguranca(StringBuilder pLabel, StringBuilder pEntraCodigoSeguranca, int iTamanhoMax)
        {
            _fpreset();
            var args = new RequestDataEventArgs();
            args.Type = "I";
            args.Precision = 0;
            args.Message = pLabel.ToString();
            args.Back = false;
            args.MinLength = 0;
            args.MaxLength = iTamanhoMax;

            OnRequestData(this, args);
            if (args.Cancel || args.Back)
            {
                return -1;
            }
            pEntraCodigoSeguranca.Clear();
            if (!args.Value.IsNullOrEmpty())
            {
                pEntraCodigoSeguranca.Append(args.Value);
            }
            _fpreset();
            return 0;
        }

        /// <summary>
        /// Requests a date in ddMMyy form, 6 to 10 characters, and writes it back as dd/MM/yy. When
        /// the preceding option menu flagged CDC and the answer is empty, today's date is used
        /// instead. Example: "150324" becomes "15/03/24", and the default "15032024" for that day
        /// also becomes "15/03/24" through ValidaData. Cancel or back returns -1 without touching
        /// the buffer.
        /// </summary>
        public int Direcao_OnEntraData(StringBuilder pLabel, StringBuilder pDataValidade)
        {
            _fpreset();
            var args = new RequestDataEventArgs();
            args.Type = "D";
            args.DateFormat = "ddMMyy";
            args.Precision = 0;
            args.Message = pLabel.ToString();
            args.Back = false;
            args.MinLength = 6;
            args.MaxLength = 10;

            OnRequestData(this, args);

            if (args.Cancel || args.Back)
            {
                return -1;
            }

            if (this.IndicaDataCDC && args.Value.IsNullOrEmpty())
            {
                args.Value = DateTime.Now.Date.ToString("ddMMyyyy");
            }

            // The CDC flag is reset on every date prompt that is not cancelled, so only the first
            // date prompt after the CDC choice receives the default date.
            this.IndicaDataCDC = false;
            pDataValidade.Clear();

            if (!args.Value.IsNullOrEmpty())
            {
                // Day and month are the first four characters of the answer; the two-digit year is
                // chosen by ValidaData according to the length.
                pDataValidade.Append(args.Value.Substring(0, 2) + "/" + args.Value.Substring(2, 2) + "/" + ValidaData(args.Value));
            }

            _fpreset();
            return 0;
        }

        /// <summary>
        /// Returns the two-digit year: characters 4-5 of a six-character ddMMyy value, otherwise
        /// characters 6-7, which are the last two digits of a ddMMyyyy value. Any length other than
        /// 6 must be at least 8, or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        private string ValidaData(string requestArgsValue)
        {
            if (requestArgsValue.Length == 6)
            {
                return requestArgsValue.Substring(4,2);
            }
            else
            {
                return requestArgsValue.Substring(6,2);
            }
        }


        /// <summary>
        /// Presents a library option menu to the operator and writes the chosen key back through
        /// iOpcaoSelecionada. Three kinds of menu are handled: the full administrative menu, shown
        /// as a short fixed list and mapped back to MenuAdministrativo codes; the
        /// pending-transactions list; and any other list, whose entries are parsed for display
        /// text. Returns -1 on cancel or back and 0 otherwise; choosing cancellation also asks for
        /// a login.
        /// </summary>
        public int Direcao_OnSelecionaOpcao(StringBuilder pLabel, StringBuilder pOpcoes, IntPtr iOpcaoSelecionada)
        {
            _fpreset();
            // The administrative menu is recognised by size alone: during an Administration
            // operation, a list with at least as many '#'-separated entries as MenuAdministrativo
            // has names (30) is treated as the full menu.
            bool isMenuAdm = PaymentType == OnlinePaymentType.Administration && pOpcoes.ToString().Split('#').Length >= Enum.GetNames(typeof(MenuAdministrativo)).Length;
            bool isTransacoesPendentes = pLabel != null && pLabel.ToString() == "Transações pendentes no sistema:";
            // A "Código de segurança" menu with exactly two entries is shown a second time after a
            // valid choice, and the answer from that second display is the one written back.
            bool manualSRE = pLabel != null && pLabel.ToString() == "Código de segurança" && pOpcoes.ToString().Split('#').Length == 2;

            // The operator display is cleared before the menu opens, so the last terminal message
            // does not stay behind the menu.
            _DisplayMessage = new DisplayMessageEventArgs { Message = "", Destination = MessageDestination.Operator };
            OnDisplayMessage(this, _DisplayMessage);

            Dictionary<int, string> opcoes = new Dictionary<int, string>();
            if (!isMenuAdm || isTransacoesPendentes)
            {
                if (isTransacoesPendentes)
                {
                    foreach (string option in pOpcoes.ToString().Split('#'))
                    {
                        string key = string.Empty;
                        string val = string.Empty;
                        // Each pending-transaction entry is split on a comma followed by a quote.
                        // The key is the part before it without '{' and '(', and the value drops
                        // the two characters that sit just before the last character of the
                        // remainder. An entry without that separator leaves the key empty, so
                        // int.Parse throws FormatException; a repeated key makes Dictionary.Add
                        // throw.
                        string[] arrayOption = option.Split(new[] { ",\"" }, StringSplitOptions.None);

                        if (arrayOption != null && arrayOption.Length > 1)
                        {
                            key = arrayOption[0].Replace("{", string.Empty).Replace("(", string.Empty);
                            val = arrayOption[1].Remove(arrayOption[1].Length - 3, 2);
                        }
                        opcoes.Add(int.Parse(key), val);

                    }
                }
                else
                {
                    // Other menus carry entries such as (1,"1-Debito"): splitting on ',' gives
                    // "(1" and "\"1-Debito\")". The closing parenthesis is removed, the text after
                    // the first '-' is kept without its last character, and a leading quote would
                    // be dropped. For "\"1-Debito\"", ten characters with '-' at index 2,
                    // Substring(3, 10 - 4) returns "Debito" under key 1.
                    foreach (string option in pOpcoes.ToString().Split('#'))
                    {
                        string[] arrayOption = option.Split(',');
                        string val = arrayOption[1].Replace(")", "");
                        if (arrayOption.Length == 3)//por que tem a ']' aqui
                        {
                            // With a third part the comma belonged to the value, so the pieces are
                            // rejoined without the last character of the third: (2,"A-10,50")
                            // gives "\"A-10,50\"", which the next lines reduce to "10,50" and
                            // prefix with "R$ ".
                            val = arrayOption[1] + "," + arrayOption[2].Substring(0, arrayOption[2].Length - 1);
                        }

                        // When no '-' is present IndexOf returns -1, so the whole text minus its
                        // last character is kept; an empty result makes the next line throw.
                        val = val.Substring(val.IndexOf('-') + 1, val.Length - (val.IndexOf('-') + 1 + 1));
                        if (char.Parse(val.Substring(0, 1)) == '"')
                        {
                            val = val.Substring(1, val.Length - 1);
                        }

                        //por que tem a ']' no array presente os centavos não são informados.
                        if (arrayOption.Length == 3)
                        {
                            val = "R$ " + val;
                        }

                        // The key is the first part without its opening parenthesis and must be
                        // numeric; a key that appears twice in one menu makes Dictionary.Add
                        // throw.
                        opcoes.Add(int.Parse(arrayOption[0].ToString().Replace("(", "")), val);

                    }
                }
            }
            else
            {
                // Only four administrative choices are offered to the operator; their keys 1 to 4
                // are translated into MenuAdministrativo codes once a choice has been made.
                opcoes.Add(1, "CANCELAMENTO");
                opcoes.Add(2, "REIMPRESSÃO");
                opcoes.Add(3, "RESGATE PRÊMIO");
                opcoes.Add(4, "RESUMO VENDAS");
            }

            var menuArgs = new DisplayMenuEventArgs
            {
                Header = pLabel.ToString(),
                Options = opcoes,
                ClientVersion = ""
            };

            // The menu is shown until the chosen Value is one of the option keys, so an answer
            // outside the list reopens it; cancel or back ends with -1. If Value already equals a
            // key before the first pass, the loop body does not run and the menu is not shown.
            while (menuArgs.Options.Count(f => f.Key == menuArgs.Value) == 0)
            {
                if (menuArgs.Cancel || menuArgs.Back)
                {
                    return -1;
                }
                else
                {
                    OnDisplayMenu(this, menuArgs);
                }
            }

            if (manualSRE)
            {
                OnDisplayMenu(this, menuArgs);
                if (menuArgs.Cancel || menuArgs.Back)
                {
                    return -1;
                }
            }

            // On a menu that contains a "CDC" entry, picking key 2 sets IndicaDataCDC, which makes
            // the next Direcao_OnEntraData fill in today's date when the operator leaves it empty.
            // The key is compared, not which entry holds the "CDC" text.
            if (opcoes.ContainsValue("CDC"))
            {
                if (menuArgs.Value == 2)
                {
                    this.IndicaDataCDC = true;
                }
            }

            // Also catches a cancel or back that arrived together with a valid key, which ends the
            // loop above without returning, and one set during the second security-code display.
            if (menuArgs.Cancel || menuArgs.Back)
            {
                return -1;
            }
            // Key-to-code mapping for the short administrative list: 1 becomes Cancelamento (1), 2
            // Reimpressao (13), 3 ConsultaResgatePremio (5) and 4 TesteRedeAtiva (15). The mapped
            // code is stored in OpcaoMenuAdmSelecionada, which Administration and TratarFuncoesAdm
            // read after the native call returns, and it is also the value written back to the
            // library.
            if (isMenuAdm)
            {
                switch (menuArgs.Value)
                {
                    case 1: menuArgs.Value = (int)MenuAdministrativo.Cancelamento; break;
                    case 2: menuArgs.Value = (int)MenuAdministrativo.Reimpressao; break;
                    case 3: menuArgs.Value = (int)MenuAdministrativo.ConsultaResgatePremio; break;
                    case 4: menuArgs.Value = (int)MenuAdministrativo.TesteRedeAtiva; break;
                }
                OpcaoMenuAdmSelecionada = (MenuAdministrativo)menuArgs.Value;
            }

            // Writes the 32-bit choice into the library's variable; for the administrative menu
            // this is the mapped code, not the key the operator saw.
            Marshal.WriteInt32(iOpcaoSelecionada, menuArgs.Value);

            // After a cancellation choice, a follow-up menu titled "Selecione" triggers the login
            // prompt, and IsRequestCancel makes that prompt a password entry. Backing out of the
            // login returns -1 to the library; this branch returns without the final _fpreset.
            if (OpcaoMenuAdmSelecionada == MenuAdministrativo.Cancelamento && pLabel.ToString() == "Selecione")
            {
                IsRequestCancel = true;
                if (!RequestLoginToCancel())
                {
                    return -1;
                }
                return 0;
            }

            _fpreset();
            return 0;

        }

        /// <summary>
        /// Requests a whole number of type "I". The length limits come from the text lengths of the
        /// minimum and maximum, not their values: "1" and "999" allow 1 to 3 characters. Cancel or
        /// back returns -1 before pNumero is touched; otherwise the answer replaces its content.
        /// </summary>
        public int Direcao_OnEntraNumero(StringBuilder pLabel, StringBuilder pNumero, StringBuilder pNumeroMinimo, StringBuilder pNumeroMaximo, int iMininoDigitos, int iMaximoDigitos, int iDigitosExatos)
        {
            _fpreset();
            var args = new RequestDataEventArgs();
            args.Type = "I";
            args.Precision = 0;
            args.MinLength = pNumeroMinimo.Length;
            args.MaxLength = pNumeroMaximo.Length;
            args.Message = pLabel.ToString();

            OnRequestData(this, args);
            if (args.Cancel || args.Back)
            {
                return -1;
            }
            pNumero.Clear();
            pNumero.Append(args.Value);
            _fpreset();
            return 0;
        }

        /// <summary>
        /// Polled by the library to learn whether the operator cancelled: returns 1 when the
        /// application's "EscapePressed" property is true and 0 otherwise, read through the
        /// GetPropertyValue extension on Application.Current.
        /// </summary>
        public int Direcao_OnOperacaoCancelada()
        {
            _fpreset();
            return ((bool)Application.Current.GetPropertyValue("EscapePressed")) ? 1 : 0;
        }

        public int Direcao_OnSetaOperacaoCancelada(bool bCancelada)
        {
            return 0;
        }

        public void Direcao_OnProcessaMensagens()
        {
        }

        /// <summary>
        /// Requests free text. The cancellation-reason prompt uses type "S" and rejects any special
        /// character other than a space, showing a message and returning -1; other prompts use type
        /// "X". Braces are removed from the label, and pString is cleared before the cancel check,
        /// so a cancelled prompt leaves the library an empty buffer.
        /// </summary>
        public int Direcao_OnEntraString(StringBuilder pLabel, StringBuilder pString, StringBuilder pTamanhoMaximo)
        {
            _fpreset();
            string type = (pLabel != null && pLabel.ToString() == "Motivo do cancelamento:") ? "S" : "X";
            var args = new RequestDataEventArgs();
            args.Type = type;
            args.Precision = 0;
            args.Message = pLabel.ToString().Replace("{","").Replace("}","");
            args.Back = false;
            args.MinLength = 0;
            // The maximum length is parsed from the library's text and is 0 when that text is
            // empty; non-numeric text makes int.Parse throw FormatException.
            args.MaxLength = pTamanhoMaximo.Length > 0 ? int.Parse(pTamanhoMaximo.ToString()) : 0; 

            OnRequestData(this, args);
            pString.Clear();
            if (args.Cancel || args.Back)
            {
                return -1;
            }
            else if (pLabel.ToString() == "Motivo do cancelamento:" && args.Value != null && args.Value.ContainSpecialCharsExceptSpace())
            {
                OnDisplayError(this, new DisplayErrorEventArgs()
                {
                    Message = "O motivo do cancelamento não deve conter caracteres especiais",
                    Image = MessageWindowImage.Information,
                    Buttons = MessageWindowButton.OK,
                });
                return -1;
            }
            pString.Append(args.Value);
            _fpreset();
            return 0;
        }

        public int Direcao_OnConsultaAVS(StringBuilder cEndereco, StringBuilder cNumero, StringBuilder cApto, StringBuilder cBloco, StringBuilder cCEP, StringBuilder cBairro, StringBuilder cCPF)
        {
            return 0;
        }

        /// <summary>
        /// Shows an additional message under the title "Mensagem Adicional" and lets the library
        /// continue with 0.
        /// </summary>
        public int Direcao_OnMensagemAdicional(StringBuilder pMensagemAdicional)
        {
            _fpreset();
            _DisplayMessage = new DisplayMessageEventArgs();
            _DisplayMessage.Message = pMensagemAdicional.ToString();
            _DisplayMessage.Title = "Mensagem Adicional";
            _DisplayMessage.Destination = MessageDestination.Operator;
            OnDisplayMessage(this, _DisplayMessage);
            _fpreset();
            return 0;
        }

        public int Direcao_OnEntraCodigoBarras(StringBuilder Label, StringBuilder Campo)
        {
            return 0;
        }

        public int Direcao_OnEntraCodigoBarrasLido(StringBuilder Label, StringBuilder Campo)
        {
            return 0;
        }

        /// <summary>
        /// Receives TLV-encoded commands and keeps the "001" and "002" items for the QR image. When
        /// the list already holds two items it is emptied first, even if the new item is then
        /// dropped, so a new pair replaces the previous one. A parse failure is shown as an error
        /// and -2 is returned to the library.
        /// </summary>
        private int Direcao_OnComandos(StringBuilder pDadosEntrada, StringBuilder pRetorno)
        {
            try
            {
                _fpreset();
                // The whole input is parsed as one TLV item; its Tag decides whether it is kept.
                var listaComandos = TlvParser.ParseSingle(pDadosEntrada.ToString());

                if (qrcodeDataList.Count == 2)
                {
                    qrcodeDataList.Clear();
                }

                if (listaComandos.Tag == "001" || listaComandos.Tag == "002")
                {
                    qrcodeDataList.Add(listaComandos);
                }
                _fpreset();
                return 0;
            }
            catch (Exception ex)
            {
                DisplayErrorEventArgs args = new DisplayErrorEventArgs();
                args.Message = "Erro ao processar comando para captura do QRCODE:\r\n" + ex.Message;
                args.Buttons = MessageWindowButton.OK;
                args.Image = MessageWindowImage.Error;
                OnDisplayError(this, args);
                return -2;

            }

        }

        /// <summary>
        /// Shows an alert that the operator acknowledges with OK; the answer is not passed back to
        /// the library.
        /// </summary>
        public void Direcao_OnMensagemAlerta(StringBuilder pMensagemAlerta)
        {
            _fpreset();
            var args = new ConfirmInfoEventArgs
            {
                Buttons = MessageWindowButton.OK,
                Message = pMensagemAlerta.ToString()
            };
            OnConfirmInformation(this, args);

            _fpreset();
        }

        /// <summary>
        /// Shows the receipt preview text under the title "TEF Comprovante" before the receipt is
        /// printed.
        /// </summary>
        public void Direcao_OnPreviewComprovante(StringBuilder oComprovante)
        {
            _fpreset();
            _DisplayMessage = new DisplayMessageEventArgs();
            _DisplayMessage.Message = oComprovante.ToString();
            _DisplayMessage.Title = "TEF Comprovante";
            _DisplayMessage.Destination = MessageDestination.Operator;
            OnDisplayMessage(this, _DisplayMessage);
            _fpreset();
        }

        public void Direcao_OnBeep()
        {

        }

        #endregion

        #region Public variables

        //Operation
        private OperationInfo Operation { get; set; }
        /// <summary>
        /// Set by PrintReceipt and by the reprint branch of TratarFuncoesAdm according to whether
        /// the receipt file exists; exposed through HasFileECF.
        /// </summary>
        private bool _HasFileECF;

        //Sare
        private bool IsRequestCancel { get; set; }
        /// <summary>
        /// Version text returned by the library during Initialize; HabilitaModoDesfazimento parses
        /// it.
        /// </summary>
        private string VersionNumber { get; set; }
        /// <summary>
        /// Set by the option menu when key 2 is chosen on a menu that contains "CDC", consumed and
        /// reset by the next date prompt.
        /// </summary>
        private bool IndicaDataCDC { get; set; }
        /// <summary>
        /// Decided from the library version in Initialize. When true, Initialize switches undo mode
        /// on in the library and VerifyUnfinishedOperation undoes pending transactions instead of
        /// only finishing them.
        /// </summary>
        public bool ModoDesfazimentoHabilitado { get; set; }
        public string Company { get; set; }
        public string Store { get; set; }
        public string Terminal { get; set; }
        public string ServerPort { get; set; }
        public bool ServerSSL { get; set; }
        public string CertifiedURL { get; set; }
        /// <summary>
        /// When true, ObtemMenuDTEF adds the QR Code entry (key 5) to the card-type menu.
        /// </summary>
        public bool TrasactionQRCode { get; set; }
        /// <summary>
        /// Lets Direcao_OnDisplayTerminal attach a QR image to the scan prompt once both TLV items
        /// are captured.
        /// </summary>
        public bool EnableQRCodeOnScreen { get; set; }
        public Dictionary<int, string> ServerPortList { get; set; }
        public Dictionary<int, bool> ServerSslList { get; set; }
        public string PinPadPort { get; set; }
        public bool TypedCreditCard { get; set; }
        public bool TypedDebitCard { get; set; }
        /// <summary>
        /// Folder where the receipt and summary files named after the control number are read;
        /// Initialize fails when it does not exist.
        /// </summary>
        public string WorkingFolder { get; set; }
        /// <summary>
        /// Last mapped administrative choice. It is not reset between operations, so the error
        /// filter, StartOperation and TratarFuncoesAdm see the most recent choice until a new
        /// administrative menu answer replaces it.
        /// </summary>
        public MenuAdministrativo OpcaoMenuAdmSelecionada { get; set; }
        /// <summary>
        /// Lines of the last printed receipt, filled by the reprint branch of TratarFuncoesAdm.
        /// </summary>
        public string[] LinesFileECF { get; set; }
        public bool HasFileECF
        {
            get { return _HasFileECF; }
            set { _HasFileECF = value; }
        }
        /// <summary>
        /// Lines of the sales-summary file, filled by the sales-summary branch of TratarFuncoesAdm.
        /// </summary>
        public string[] LinesFileSalesSummary { get; set; }
        public bool HasFileSalesSummary
        {
            get { return _HasFileSalesSummary; }
            set { _HasFileSalesSummary = value; }
        }
        #endregion

        /// <summary>
        /// Inicializa o D-TEF: carrega a DLL, identifica a automação comercial e verifica os parâmetros e as operações pendentes.
        /// </summary>
        /// <param name="confirmUnfinishedOperations"></param>
        /// <returns></returns>
        public override bool Initialize(bool confirmUnfinishedOperations)
        {
            // The base class runs its own checks first; only then is the DLL loaded and the
            // callbacks registered, since every later step resolves exports through gDllHandle.
            if (!base.Initialize(confirmUnfinishedOperations))
            {
                return false;
            }

            Initialized = Load();
            if (!Initialized)
            {
                return false;
            }

            this.TEFType = Beltaro.OmniPOS.OnlinePayment.TEFType.Direcao;
            // The configuration is captured only after a successful Load; VerifyParameters
            // compares against these values and skips the comparison while InitialCompany is still
            // null.
            InitialCompany = Company;
            InitialTerminal = Terminal;
            InitialServerAddress = ServerAddress;
            InitialPinPadPort = PinPadPort;
            InitialTypedCreditCard = TypedCreditCard;
            InitialTypedDebitCard = TypedDebitCard;

            try
            {
                gAutomacaoComercial = (IdentificacaoAutomacaoComercial)GetDelegateFromDLL("IdentificacaoAutomacaoComercial", typeof(IdentificacaoAutomacaoComercial));
                string appFileName = EnvironmentBase.AppBeltaroOmniPOS ? "Beltaro.OmniPOS.App.exe" : "Beltaro.OmniPOSe.App.exe";
                AssemblyName appAssemblyName = AssemblyName.GetAssemblyName(appFileName);
                gAutomacaoComercial(new StringBuilder(appAssemblyName.Name), new StringBuilder(appAssemblyName.Version.Major.ToString() + "." + appAssemblyName.Version.Minor.ToString()), new StringBuilder("110"));
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro iniciando o tratamento da \"Transação Cielo\" do D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
            }

            // The control-number buffer is emptied before any operation runs, so later calls start
            // without a number.
            NumeroControle.Clear();
            // The version must be read before HabilitaModoDesfazimento parses it, and the
            // undo-mode decision in turn controls how VerifyUnfinishedOperation treats pending
            // operations.
            VersionNumber = ObtemVersaoDPOS();
            HabilitaModoDesfazimento();

            // A missing receipt folder aborts initialization and marks the instance as not
            // initialized.
            if (!WorkingFolderExists())
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro ao localizar o diretório dos recibos D-TEF.\r\nParâmetro: TEF_DIRECAO_CAMINHO\r\nValor: {0}", WorkingFolder) });
                Initialized = false;
                return false;
            }

            // Missing settings or configuration changed since the snapshot also abort
            // initialization; VerifyParameters has already shown the message.
            if (!VerifyParameters())
            {
                Initialized = false;
                return false;
            }

            // Mode 1 is sent to the library only when the version check enabled undo mode; its
            // return code is not examined.
            if (ModoDesfazimentoHabilitado)
            {
                ConfigurarModoDesfazimento(1);
            }

            // Pending operations are settled last, once the library is configured; an error while
            // reading or undoing them makes Initialize return false.
            if (!VerifyUnfinishedOperation(confirmUnfinishedOperations))
            {
                Initializing = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Cria o ponto de restauração para desfazimento utilizando o o número do cupom e valor
        /// </summary>
        /// <param name="operationValue"></param>
        /// <returns></returns>
        public bool CreateRestorePoint(decimal operationValue)
        {
            _fpreset();
            // A restore point needs an NSU; without one in OperationData nothing is saved and the
            // method still returns true.
            if (!this.OperationData.ContainsKey(OperationResult.NSU))
            {
                return true;
            }

            // The record holds the operation type, fiscal receipt, NSU (used again as host NSU),
            // date and total. VerifyUnfinishedOperation later reads restore points back from the
            // "OnlinePaymentsRestorePoint" key, and ClearRestorePoint deletes that key.
            var pendingTransaction = new PendingTransaction
            {
                Type = Operation.OperationType,
                FiscalNumber = CurrentFiscalReceipt,
                NSU = OperationData[OperationResult.NSU],
                DateTime = this.Operation.DataHoraOperacao,
                Value = this.Operation.ValorTotal,
                NSUHost = OperationData[OperationResult.NSU],
            };

            pendingTransaction.SaveRestorePoint();

            _fpreset();
            return true;
        }

        /// <summary>
        /// Exibe o menu de cartões.
        /// </summary>
        /// <param name="operationInfo"></param>
        /// <returns></returns>
        public bool CallCardsMenu(ref OperationInfo operationInfo)
        {
            // Shows the card-type menu from ObtemMenuDTEF and maps the chosen key to a payment
            // type: 1 debit, 2 credit, 3 private label, 5 QR code. Cancel or back returns false;
            // any other key leaves OperationType unchanged and still returns true.
            DisplayMenuEventArgs args = new DisplayMenuEventArgs();
            Dictionary<int, string> opcoes = ObtemMenuDTEF();
            args.Header = "Selecione o tipo de cartão";
            args.Options = opcoes;

            OnDisplayMenu(this, args);

            if (args.Cancel)
            {
                return false;
            }
            else if (args.Back)
            {
                return false;
            }

            switch (args.Value)
            {
                case 1:
                    operationInfo.OperationType = OnlinePaymentType.DebitCard;
                    break;
                case 2:
                    operationInfo.OperationType = OnlinePaymentType.CreditCard;
                    break;
                case 3:
                    operationInfo.OperationType = OnlinePaymentType.PrivateLabelDTEF;
                    break;
                case 5:
                    operationInfo.OperationType = OnlinePaymentType.QRCodeDTEF;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Builds the card-type menu: debit (1) and credit (2) always, QR code (5) only when
        /// TrasactionQRCode is set. These keys are what CallCardsMenu switches on.
        /// </summary>
        private Dictionary<int, string> ObtemMenuDTEF()
        {
            Dictionary<int, string> opcoes = new Dictionary<int, string>();
            opcoes.Add(1, "Débito");
            opcoes.Add(2, "Crédito");

            if (TrasactionQRCode)
                opcoes.Add(5, "QR Code");
            return opcoes;
        }

        /// <summary>
        /// Inicia uma operação (venda)
        /// </summary>
        /// <param name="operationInfo"></param>
        /// <returns></returns>
        public override bool StartOperation(ref OperationInfo operationInfo)
        {
            // Runs one payment of the type in operationInfo: ensure initialization, turn a generic
            // card request into a specific type, call the matching native sale or function, then
            // on success read receipt files and the transaction log into OperationData and save a
            // restore point. At the end operationInfo receives the stored Operation.
            Logging.Write(Logging.Event.OnlinePayment, "Iniciando StartOperation do D-TEF...");
            this.Operation = operationInfo;
            PaymentType = operationInfo.OperationType;
            IsRequestCancel = false;
            int retorno;
            bool hasSucess = false;

            // When not initialized, the operator is asked whether to initialize now; answering No
            // or a failed Initialize ends the operation with false.
            if (!Initialized)
            {
                DisplayErrorEventArgs AskInitializeArgs = new DisplayErrorEventArgs();
                AskInitializeArgs.Message += "O TEF não foi iniciado.\n\nDeseja iniciá-lo agora?";
                AskInitializeArgs.Buttons = MessageWindowButton.YesNo;
                AskInitializeArgs.Image = MessageWindowImage.Question;
                OnDisplayError(this, AskInitializeArgs);
                if (AskInitializeArgs.Return == MessageWindowReturn.Yes)
                {
                    if (!Initialize())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            // OperationData starts empty for each operation; ConfirmCurrentOperation and
            // CreateRestorePoint later read the keys filled below.
            this.OperationData = new Dictionary<int, string>();

            // Rounded once here so the same two-decimal amount is sent to the library and
            // recorded, e.g. 19.996 becomes 20.00.
            operationInfo.ValorTotal = Math.Round(operationInfo.ValorTotal, 2);

            // A generic Cards request is first turned into a specific type through the menu;
            // backing out of the menu ends the operation with false.
            if (operationInfo.OperationType == OnlinePaymentType.Cards)
            {
                Logging.Write(Logging.Event.OnlinePayment, "Chamando o menu de debito ou crédito.");
                if (!CallCardsMenu(ref operationInfo))
                    return false;
            }

            switch (operationInfo.OperationType)
            {
                case OnlinePaymentType.DebitCard:
                    Logging.Write(Logging.Event.OnlinePayment, "Executando VendaDebito...");
                    // The native call runs the whole card dialog through the registered callbacks
                    // and writes the control number into this.NumeroControle; 0 means approved and
                    // triggers receipt loading for that number.
                    retorno = VendaDebito(operationInfo.ValorTotal);
                    Logging.Write(Logging.Event.OnlinePayment, "VendaDebito executada.\r\nRetorno: [" + retorno.ToString() + "]\r\nNumero Controle: [" + this.NumeroControle?.ToString() + "] (0 = autorizado | 11 = nao efetuado)");
                    hasSucess = retorno == 0;
                    if (hasSucess)
                    {
                        PrintReceipt(this.NumeroControle.ToString());
                    }
                    break;

                case OnlinePaymentType.CreditCard:
                    Logging.Write(Logging.Event.OnlinePayment, "Executando VendaCredito...");
                    retorno = VendaCredito(operationInfo.ValorTotal);
                    Logging.Write(Logging.Event.OnlinePayment, "VendaCredito executada.\r\nRetorno: [" + retorno.ToString() + "]\r\nNumero Controle: [" + this.NumeroControle?.ToString() + "] (0 = autorizado | 11 = nao efetuado)");
                    hasSucess = retorno == 0;
                    if (hasSucess)
                    {
                        PrintReceipt(this.NumeroControle.ToString());
                    }
                    break;

                case OnlinePaymentType.QRCodeDTEF:
                    Logging.Write(Logging.Event.OnlinePayment, "Executando QR Code...");
                    retorno = VendaQRCode(operationInfo.ValorTotal);
                    Logging.Write(Logging.Event.OnlinePayment, "VendaQRCode executada.\r\nRetorno: [" + retorno.ToString() + "]\r\nNumero Controle: [" + this.NumeroControle?.ToString() + "] (0 = autorizado | 11 = nao efetuado)");
                    hasSucess = retorno == 0;
                    if (hasSucess)
                    {
                        PrintReceipt(this.NumeroControle.ToString());
                    }
                    break;

                case OnlinePaymentType.PrivateLabelDTEF:
                    retorno = VendaPrivateLabel(operationInfo);
                    hasSucess = retorno == 0;
                    if (hasSucess)
                    {
                        PrintReceipt(this.NumeroControle.ToString());
                    }
                    break;

                case OnlinePaymentType.Check:
                    // Cheques are sent with a fixed periodicity of 30 and a grace of 0, taking
                    // count, coupon and first-cheque date from operationInfo; no receipt is loaded
                    // for them.
                    retorno = VendaCheque(operationInfo.ValorTotal, operationInfo.QtdeParcelas, operationInfo.NumeroCupom, 30, operationInfo.DataCheque, 0);
                    hasSucess = retorno == 0;

                    break;
                case OnlinePaymentType.PrePaidCharge:
                    // The out argument replaces this.NumeroControle with the builder that
                    // RecargaCelular created and the library filled; confirmation and finalization
                    // already happened inside RecargaCelular.
                    retorno = RecargaCelular(operationInfo.DddCliente, operationInfo.TelefoneCliente, out this.NumeroControle);
                    hasSucess = retorno == 0;
                    break;
                case OnlinePaymentType.Administration:
                    // Administration succeeds on return 0; TratarFuncoesAdm also runs for the
                    // prize-redemption query when the native call did not return 0.
                    retorno = Administration();
                    hasSucess = retorno == 0;
                    if (hasSucess || OpcaoMenuAdmSelecionada == MenuAdministrativo.ConsultaResgatePremio)
                    {
                        TratarFuncoesAdm();
                    }
                    break;

                case OnlinePaymentType.Cancel:
                    // A cancellation uses the NSU from operationInfo; when the shared buffer is
                    // still empty afterwards that NSU is copied into it, so the result block below
                    // has a control number to work with.
                    hasSucess = CancelOperation(ref operationInfo);
                    if (hasSucess && this.NumeroControle.Length == 0)
                        this.NumeroControle.Append(operationInfo.Nsu);
                    break;

                default:
                    // Types without a branch here, including a Cards request left unchanged by the
                    // menu, end with an error message and false.
                    var ExceptionTransactionArgs = new DisplayErrorEventArgs();
                    ExceptionTransactionArgs.Image = MessageWindowImage.Error;
                    ExceptionTransactionArgs.Message = "Erro: Tipo de Pagamento inválido.";
                    ExceptionTransactionArgs.Title = "OnlinePaymentType";
                    OnDisplayError(this, ExceptionTransactionArgs);
                    hasSucess = false;
                    break;
            }

            // Result data are collected only when a control number exists; OperationId is parsed
            // from it as an int, so the library's control number must be numeric.
            if (hasSucess && this.NumeroControle != null && this.NumeroControle.ToString() != string.Empty)
            {
                _DisplayMessage.BottomMessage = "Imprimindo o cupom...";
                OnDisplayMessage(this, _DisplayMessage);

                this.Operation.OperationId = int.Parse(this.NumeroControle.ToString());
                this.OperationData[OperationResult.Valor] = this.Operation.ValorTotal.ToString();
                this.OperationData[OperationResult.DataHoraTransacao] = DateTime.Now.ToString("yyyyMMddHHmmss");

                // The standard log is read as a fixed-width record: characters 104-105 give the
                // instalment count, 166-171 the authorization code, 73-76 the card's final digits,
                // 61-64 the BIN and 98-101 the expiry. The text must be at least 172 characters
                // long or Substring throws ArgumentOutOfRangeException.
                string logUltimaTranscacao = ObtemLog(false);
                this.OperationData[OperationResult.QtdeParcelas] = logUltimaTranscacao.Substring(104, 2);
                this.OperationData[OperationResult.NSU] = this.NumeroControle.Length == 0 ? logUltimaTranscacao.Substring(160, 6) : this.NumeroControle.ToString();
                this.OperationData[OperationResult.NSUHost] = this.OperationData[OperationResult.NSU];
                this.OperationData[OperationResult.CodigoAutorizacao] = logUltimaTranscacao.Substring(166, 6);
                this.OperationData[OperationResult.NumeroFinalCartao] = logUltimaTranscacao.Substring(73, 4);
                this.OperationData[OperationResult.Bin] = logUltimaTranscacao.Substring(61, 4);
                this.OperationData[OperationResult.DataVencimentoDoCartao] = logUltimaTranscacao.Substring(98, 4);


                // The extended log has its own layout: brand at 111-118, title number at 86-100,
                // network at 103-110, card flag at 165-168, administrator document at 119-132 and
                // card holder at 169-200, so it must be at least 201 characters long.
                logUltimaTranscacao = ObtemLog(true);
                this.OperationData[OperationResult.BandeiraCartao] = logUltimaTranscacao.Substring(111, 8);
                var numeroTituloDTEF = logUltimaTranscacao.Substring(86, 15);
                
                // The 15-character slice is never null or empty, so the trimmed title number is
                // stored even when the slice holds only spaces, which leaves an empty string.
                if (!string.IsNullOrEmpty(numeroTituloDTEF))
                {
                    this.OperationData[OperationResult.NumeroTitulo] = numeroTituloDTEF.Trim();
                }

                this.OperationData[OperationResult.Rede] = logUltimaTranscacao.Substring(103, 8);
                this.CardFlag = logUltimaTranscacao.Substring(165, 4);
                this.AdministratorDocument = logUltimaTranscacao.Substring(119, 14);
                this.OperationData[OperationResult.TitularCartao] = logUltimaTranscacao.Substring(169, 32);
                var valorBruto = Convert.ToDecimal(logUltimaTranscacao.Substring(38, 10) + "." + logUltimaTranscacao.Substring(48, 2), new CultureInfo("en-US"));
                decimal desconto = 0;
                // The discount is parsed like the gross amount: 10 integer digits, a point and 2
                // decimals, with en-US. TryParse leaves 0 on failure. The discount and the reduced
                // Valor are recorded only when the result is above zero.
                decimal.TryParse(logUltimaTranscacao.Substring(50, 10) + "." + logUltimaTranscacao.Substring(60, 2), NumberStyles.Number, new CultureInfo("en-US"), out desconto);

                if (desconto > 0)
                {
                    // The discount is stored as its twelve digits without a point, while Valor
                    // becomes the total minus the discount: with characters 50-61 "000000001525"
                    // and a total of 100.00, ValorDescontoTotal is "000000001525" and Valor holds
                    // 84.75.
                    this.OperationData[OperationResult.ValorDescontoTotal] = logUltimaTranscacao.Substring(50, 10) + logUltimaTranscacao.Substring(60, 2);
                    this.OperationData[OperationResult.Valor] = (this.Operation.ValorTotal - desconto).ToString();
                }

                this.OperationData[OperationResult.TipoOperacao] = this.Operation.OperationType.ToString();
                // For QR-code sales the JSON log, looked up by the NSU just stored, supplies
                // wallet data that overrides brand and administrator document, and the card-only
                // fields taken from the fixed-width log are removed.
                if (this.Operation.OperationType == OnlinePaymentType.QRCodeDTEF)
                {
                    string jsonLogUltimaTransacao = ObtemLogJson(this.OperationData[OperationResult.NSU]);

                    ObtemLogTransacaoJsonResult logUltimaTransacaoJSON = new ObtemLogTransacaoJsonResult();
                    logUltimaTransacaoJSON = (ObtemLogTransacaoJsonResult)logUltimaTransacaoJSON.FromJson(jsonLogUltimaTransacao);

                    this.AdministratorDocument = logUltimaTransacaoJSON.LogTransacao.wallet.cnpj;
                    this.OperationData[OperationResult.BandeiraCartao] = logUltimaTransacaoJSON.LogTransacao.CodigoBandeira;
                    this.OperationData[OperationResult.WalletCnpj] = logUltimaTransacaoJSON.LogTransacao.wallet.cnpj;
                    this.OperationData[OperationResult.WalletPaymentMethod] = logUltimaTransacaoJSON.LogTransacao.NomeBandeira;
                    this.OperationData[OperationResult.NumeroTitulo] = logUltimaTransacaoJSON.LogTransacao.IdEndToEnd;
                    this.OperationData[OperationResult.IdPedidoDigital] = logUltimaTransacaoJSON.LogTransacao.NumeroControleRede;
                    this.OperationData[OperationResult.NumeroAutorizacaoRede] = logUltimaTransacaoJSON.LogTransacao.NumeroAutorizacaoRede;

                    this.OperationData.Remove(OperationResult.Bin);
                    this.OperationData.Remove(OperationResult.DataVencimentoDoCartao);
                    this.OperationData.Remove(OperationResult.NumeroFinalCartao);
                    this.OperationData.Remove(OperationResult.TitularCartao);
                }

            }

            // The caller's reference receives the stored Operation, which now carries the
            // OperationId set above.
            operationInfo = Operation;
            try
            {
                // The restore point is written only after success; an exception while saving it is
                // reported and turns the result into false after the native sale has already
                // returned 0.
                if (hasSucess && !CreateRestorePoint(operationInfo.ValorTotal)) return false;
            }
            catch (Exception exc)
            {
                DisplayErrorEventArgs args = new DisplayErrorEventArgs() { Message = $"Não foi possível salvar os dados de desfazimento: {exc.GetCompleteExceptionMessage()}" };
                OnDisplayError(this, args);
                return false;
            }

            _fpreset();
            return hasSucess;
        }

        /// <summary>
        /// Confirma a operação atual.
        /// </summary>
        /// <returns>True para sucesso.</returns>
        public override bool ConfirmCurrentOperation(bool clearRestorePoint = true)
        {
            _fpreset();
            // The type stored under TipoOperacao by StartOperation selects the native
            // confirmation: debit uses ConfirmaDebito and every other type ConfirmaCredito, both
            // keyed by the NSU. Both keys must exist, so this runs only after a successful
            // StartOperation; the native return codes are not examined and true is returned.
            switch ((OnlinePaymentType)Enum.Parse(typeof(OnlinePaymentType), this.OperationData[OperationResult.TipoOperacao]))
            {
                case OnlinePaymentType.DebitCard:
                    ConfirmaDebito(new StringBuilder(this.OperationData[OperationResult.NSU]));
                    break;
                case OnlinePaymentType.PrivateLabelDTEF:
                    ConfirmaCredito(new StringBuilder(this.OperationData[OperationResult.NSU]));
                    break;
                case OnlinePaymentType.QRCodeDTEF:
                    ConfirmaCredito(new StringBuilder(this.OperationData[OperationResult.NSU]));
                    break;
                default:
                    ConfirmaCredito(new StringBuilder(this.OperationData[OperationResult.NSU]));
                    break;
            }
            _fpreset();
            return true;
        }

        /// <summary>
        /// Finaliza as operações pendentes
        /// Deve ser chamado após CancelCurrentOperation antes do processo ser finalizado
        /// </summary>
        /// <param name="clearRestorePoint">Apaga os ixrano de restauração</param>
        /// <returns></returns>
        public override bool FinishTransactions(bool clearRestorePoint = true)
        {
            _fpreset();
            // Finalizes through gFinaliza, resolved in Load, then by default deletes all restore
            // points; the result is true only when the library returned 0.
            int retorno = FinalizarTransacao();

            if (clearRestorePoint)
                this.ClearRestorePoint();

            _fpreset();
            return retorno == 0;
        }

        /// <summary>
        /// Cancela a operação atual
        /// Deve ser chamado antes do FinishTransaction antes do processo ser finalizado
        /// </summary>
        /// <param name="clearRestorePoint">Parametro para não limpar o ponto de restauração em casos excepcionais</param>
        /// <param name="displayCancelMessage">Parametro para exibir a mensagem de cancelamento em casos excepcionais</param>
        /// <returns></returns>
        public override bool CancelCurrentOperation(string fileName = null, bool clearRestorePoint = true, bool displayCancelMessage = true)
        {
            _fpreset();
            // Only sets the discount and change entries of OperationData to "0", so OperationData
            // must already exist; no native call is made.
            this.OperationData[OperationResult.ValorDescontoTotal] = "0";
            this.OperationData[OperationResult.Troco] = "0";
            _fpreset();
            return true;
        }

        /// <summary>
        /// Faz a verificação de conexão do PinPad
        /// </summary>
        /// <returns></returns>
        public override bool CheckPinPad(bool ComeFromInitializing, bool justVerify = false)
        {
            _fpreset();
            // The base check runs with justVerify passed as false. When not initialized and not
            // called from initialization or for a plain verification, the operator is offered to
            // initialize now.
            if (!base.CheckPinPad(ComeFromInitializing, false))
                return false;

            DisplayErrorEventArgs args = new DisplayErrorEventArgs();
            args.Image = MessageWindowImage.Information;

            if (!Initialized && !ComeFromInitializing && !justVerify)
            {
                args.Message = "O TEF não foi iniciado.\n\nDeseja iniciá-lo agora?";
                args.Buttons = MessageWindowButton.YesNo;
                args.Image = MessageWindowImage.Question;
                OnDisplayError(this, args);
                if (args.Return == MessageWindowReturn.Yes)
                {
                    if (!Initialize())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            args = new DisplayErrorEventArgs();
            args.Image = MessageWindowImage.Information;

            // Parameter validation is skipped for a plain verification.
            if (!justVerify && !VerifyParameters())
            {
                return false;
            }


            _DisplayMessage = new DisplayMessageEventArgs { Title = "TEF", Message = "Verificando o pin pad. Aguarde..." };
            if (!justVerify)
                OnDisplayMessage(this, _DisplayMessage);

            _DisplayMessage.Message = "";
            OnDisplayMessage(this, _DisplayMessage);


            OnDisplayError(this, args);

            _fpreset();
            return false;
        }

        /// <summary>
        /// Cancela uma operação (venda/debito/credito)
        /// </summary>
        /// <param name="operationInfo"></param>
        /// <returns></returns>
        public override bool CancelOperation(ref OperationInfo operationInfo)
        {
            _fpreset();
            StringBuilder NumeroControle = new StringBuilder();
            if (operationInfo.Nsu.Length == 0)
            {
                NumeroControle = this.NumeroControle;
            }
            else
            {
                NumeroControle.Append(operationInfo.Nsu);
            }
            _fpreset();
            // The cancellation is delegated to CancelarTransacaoCompleta with the whole
            // operationInfo, which formats amount, coupon and NSU itself.
            return CancelarTransacaoCompleta(operationInfo);
        }

        #region Métodos chamados pelo Direcao

        /// <summary>
        /// Método para carregar a DLL.
        /// </summary>
        public bool Load()
        {
            try
            {
                // A zero handle means the DLL could not be loaded; loading stops with a message
                // and returns false before any export is resolved.
                gDllHandle = LoadLibrary("DPOSDRV.DLL");

                if (gDllHandle == IntPtr.Zero)
                {
                    OnDisplayError(this, new DisplayErrorEventArgs() { Message = "Não foi possível carregar a \"DLL\" do D-TEF.\n\nPor favor, verifique a instalação e as configurações do D-TEF." });
                    return false;
                }

                _fpreset();

                /*utilizar as funções para trabalhar a dll dinâmica.*/
                RegPDVDisplayTerminal regPDVTerminal = null;
                string exceptionMessageTerminal = "";

                // The first registration is resolved on its own so that a failure names the
                // export; later failures reach the outer catch with a general message, and any
                // exception makes Load return false.
                try
                {
                    regPDVTerminal = (RegPDVDisplayTerminal)GetDelegateFromDLL("RegPDVDisplayTerminal", typeof(RegPDVDisplayTerminal));
                }
                catch (Exception ex)
                {
                    exceptionMessageTerminal = ex.GetCompleteExceptionMessage();
                }

                if (!string.IsNullOrWhiteSpace(exceptionMessageTerminal) || regPDVTerminal == null)
                {
                    throw new Exception($"Não foi possível carregar a função \"RegPDVDisplayTerminal\" do D-TEF\n\nErro:\n{(!string.IsNullOrWhiteSpace(exceptionMessageTerminal) ? exceptionMessageTerminal : "A inicialização da função não obteve retorno.")}");
                }

                // Each pair adds a lambda to the private event and hands the event's delegate to
                // the library's registration export; from then on the library calls the matching
                // Direcao_On* method during native operations. Calling Load again adds another
                // handler to each event.
                OnDisplayTerminal += (pMensagem) => { Direcao_OnDisplayTerminal(pMensagem); };
                regPDVTerminal(OnDisplayTerminal);

                RegPDVDisplayErro regPDVDisplayErro = (RegPDVDisplayErro)GetDelegateFromDLL("RegPDVDisplayErro", typeof(RegPDVDisplayErro));
                OnDisplayErro += (pMensagem) => { Direcao_OnDisplayErro(pMensagem); };
                regPDVDisplayErro(OnDisplayErro);

                RegPDVMensagem regPDVMensagem = (RegPDVMensagem)GetDelegateFromDLL("RegPDVMensagem", typeof(RegPDVMensagem));
                OnMensagem += (pMensagem) => { Direcao_OnMensagem(pMensagem); };
                regPDVMensagem(OnMensagem);

                RegPDVSolicitaConfirmacao regPDVSolicitaConfirmacao = (RegPDVSolicitaConfirmacao)GetDelegateFromDLL("RegPDVSolicitaConfirmacao", typeof(RegPDVSolicitaConfirmacao));
                OnSolicitaConfirmacao += (pMensagem) => { return Direcao_OnSolicitaConfirmacao(pMensagem); };
                regPDVSolicitaConfirmacao(OnSolicitaConfirmacao);

                RegPDVEntraCartao regPDVEntraCartao = (RegPDVEntraCartao)GetDelegateFromDLL("RegPDVEntraCartao", typeof(RegPDVEntraCartao));
                OnEntraCartao += (pLabel, pCartao) => { return Direcao_OnEntraCartao(pLabel, pCartao); };
                regPDVEntraCartao(OnEntraCartao);

                RegPDVEntraDataValidade regPDVEntraDataValidade = (RegPDVEntraDataValidade)GetDelegateFromDLL("RegPDVEntraDataValidade", typeof(RegPDVEntraDataValidade));
                OnEntraDataValidade += (pLabel, pDataValidade) => { return Direcao_OnEntraDataValidade(pLabel, pDataValidade); };
                regPDVEntraDataValidade(OnEntraDataValidade);

                RegPDVEntraData regPDVEntraData = (RegPDVEntraData)GetDelegateFromDLL("RegPDVEntraData", typeof(RegPDVEntraData));
                OnEntraData += (pLabel, pDataValidade) => { return Direcao_OnEntraData(pLabel, pDataValidade); };
                regPDVEntraData(OnEntraData);

                RegPDVEntraCodigoSeguranca regPDVEntraCodigoSeguranca = (RegPDVEntraCodigoSeguranca)GetDelegateFromDLL("RegPDVEntraCodigoSeguranca", typeof(RegPDVEntraCodigoSeguranca));
                OnEntraCodigoSeguranca += (pLabel, pEntraCodigoSeguranca, iTamanhoMax) => { return Direcao_OnEntraCodigoSeguranca(pLabel, pEntraCodigoSeguranca, iTamanhoMax); };
                regPDVEntraCodigoSeguranca(OnEntraCodigoSeguranca);

                RegPDVSelecionaOpcao regPDVSelecionaOpcao = (RegPDVSelecionaOpcao)GetDelegateFromDLL("RegPDVSelecionaOpcao", typeof(RegPDVSelecionaOpcao));
                OnSelecionaOpcao += (pLabel, pOpcoes, iOpcaoSelecionada) => { return Direcao_OnSelecionaOpcao(pLabel, pOpcoes, iOpcaoSelecionada); };
                regPDVSelecionaOpcao(OnSelecionaOpcao);

                RegPDVEntraValor regPDVEntraValor = (RegPDVEntraValor)GetDelegateFromDLL("RegPDVEntraValor", typeof(RegPDVEntraValor));
                OnEntraValor += (pLabel, pValor, pValorMinimo, pValorMaximo) => { return Direcao_OnEntraValor(pLabel, pValor, pValorMinimo, pValorMaximo); };
                regPDVEntraValor(OnEntraValor);

                RegPDVEntraNumero regPDVEntraNumero = (RegPDVEntraNumero)GetDelegateFromDLL("RegPDVEntraNumero", typeof(RegPDVEntraNumero));
                OnEntraNumero += (pLabel, pNumero, pNumeroMinimo, pNumeroMaximo, iMininoDigitos, iMaximoDigitos, iDigitosExatos) => { return Direcao_OnEntraNumero(pLabel, pNumero, pNumeroMinimo, pNumeroMaximo, iMininoDigitos, iMaximoDigitos, iDigitosExatos); };
                regPDVEntraNumero(OnEntraNumero);

                RegPDVOperacaoCancelada regPDVOperacaoCancelada = (RegPDVOperacaoCancelada)GetDelegateFromDLL("RegPDVOperacaoCancelada", typeof(RegPDVOperacaoCancelada));
                OnOperacaoCancelada += () => { return Direcao_OnOperacaoCancelada(); };
                regPDVOperacaoCancelada(OnOperacaoCancelada);

                RegPDVSetaOperacaoCancelada regPDVSetaOperacaoCancelada = (RegPDVSetaOperacaoCancelada)GetDelegateFromDLL("RegPDVSetaOperacaoCancelada", typeof(RegPDVSetaOperacaoCancelada));
                OnSetaOperacaoCancelada += (bCancelada) => { return Direcao_OnSetaOperacaoCancelada(bCancelada); };
                regPDVSetaOperacaoCancelada(OnSetaOperacaoCancelada);

                RegPDVProcessaMensagens regPDVProcessaMensagens = (RegPDVProcessaMensagens)GetDelegateFromDLL("RegPDVProcessaMensagens", typeof(RegPDVProcessaMensagens));
                OnProcessaMensagens += () => { Direcao_OnProcessaMensagens(); };
                regPDVProcessaMensagens(OnProcessaMensagens);

                RegPDVEntraString regPDVEntraString = (RegPDVEntraString)GetDelegateFromDLL("RegPDVEntraString", typeof(RegPDVEntraString));
                OnEntraString += (pLabel, pString, pTamanhoMaximo) => { return Direcao_OnEntraString(pLabel, pString, pTamanhoMaximo); };
                regPDVEntraString(OnEntraString);

                RegPDVConsultaAVS regPDVConsultaAVS = (RegPDVConsultaAVS)GetDelegateFromDLL("RegPDVConsultaAVS", typeof(RegPDVConsultaAVS));
                OnConsultaAVS += (cEndereco, cNumero, cApto, cBloco, cCEP, cBairro, cCPF) => { return Direcao_OnConsultaAVS(cEndereco, cNumero, cApto, cBloco, cCEP, cBairro, cCPF); };
                regPDVConsultaAVS(OnConsultaAVS);

                RegPDVMensagemAdicional regPDVMensagemAdicional = (RegPDVMensagemAdicional)GetDelegateFromDLL("RegPDVMensagemAdicional", typeof(RegPDVMensagemAdicional));
                OnMensagemAdicional += (pMensagemAdicional) => { return Direcao_OnMensagemAdicional(pMensagemAdicional); };
                regPDVMensagemAdicional(OnMensagemAdicional);

                RegPDVEntraCodigoBarras regPDVEntraCodigoBarras = (RegPDVEntraCodigoBarras)GetDelegateFromDLL("RegPDVEntraCodigoBarras", typeof(RegPDVEntraCodigoBarras));
                OnEntraCodigoBarras += (Label, Campo) => { return Direcao_OnEntraCodigoBarras(Label, Campo); };
                regPDVEntraCodigoBarras(OnEntraCodigoBarras);

                RegPDVEntraCodigoBarrasLido regPDVEntraCodigoBarrasLido = (RegPDVEntraCodigoBarrasLido)GetDelegateFromDLL("RegPDVEntraCodigoBarrasLido", typeof(RegPDVEntraCodigoBarrasLido));
                OnEntraCodigoBarrasLido += (Label, Campo) => { return Direcao_OnEntraCodigoBarrasLido(Label, Campo); };
                regPDVEntraCodigoBarrasLido(OnEntraCodigoBarrasLido);

                RegPDVComandos regPDVComandos = (RegPDVComandos)GetDelegateFromDLL("RegPDVComandos", typeof(RegPDVComandos));
                OnComandos += (pDadosEntrada, pRetorno) => { return Direcao_OnComandos(pDadosEntrada, pRetorno); };
                regPDVComandos(OnComandos);

                RegPDVMensagemAlerta regPDVMensagemAlerta = (RegPDVMensagemAlerta)GetDelegateFromDLL("RegPDVMensagemAlerta", typeof(RegPDVMensagemAlerta));
                OnMensagemAlerta += (pMensagemAlerta) => Direcao_OnMensagemAlerta(pMensagemAlerta);
                regPDVMensagemAlerta(OnMensagemAlerta);

                RegPDVPreviewComprovante regPDVPreviewComprovante = (RegPDVPreviewComprovante)GetDelegateFromDLL("RegPDVPreviewComprovante", typeof(RegPDVPreviewComprovante));
                OnPreviewComprovante += (comprovante) => Direcao_OnPreviewComprovante(comprovante);
                regPDVPreviewComprovante(OnPreviewComprovante);

                // FinalizaTransacao is resolved once here, and FinalizarTransacao relies on this
                // field.
                gFinaliza = (FinalizaTransacao)GetDelegateFromDLL("FinalizaTransacao", typeof(FinalizaTransacao));
                _fpreset();
                /*FIM - utilizar as funções dinâmicas.*/
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return false;
            }
            return true;
        }

        /// <summary>
        /// Método que configura o CNPJ do estabelecimento.
        /// </summary>
        public override void SetCnpjValue(string cnpj)
        {
            // Forwards the CNPJ to the library; the result code is discarded here.
            ConfigurarCNPJEstabelecimento(cnpj);
        }

        /// <summary>
        /// Método que configura o CNPJ do estabelecimento.
        /// </summary>
        public int ConfigurarCNPJEstabelecimento(string cnpj)
        {
            try
            {
                _fpreset();
                // Returns the library's code, or -1 after showing an error when resolving or
                // calling the export throws.
                StringBuilder pCNPJ = new StringBuilder();
                pCNPJ.Append(cnpj);

                gConfiguraCNPJEstabelecimento = (ConfiguraCNPJEstabelecimento)GetDelegateFromDLL("ConfiguraCNPJEstabelecimento", typeof(ConfiguraCNPJEstabelecimento));
                int retorno = gConfiguraCNPJEstabelecimento(pCNPJ);
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro configurando o CNPJ do estabelecimento do D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }

        /// <summary>        
        /// Método que configura o Número da empresa, loja e PDV.
        /// </summary>
        public void SetEmpresaLojaPDV(string numeroEmpresa, string numeroLoja, string numeroPDV)
        {
            // Forwards company, store and terminal numbers as text; the result code is discarded
            // here.
            this.ConfigurarEmpresaLojaPDV(numeroEmpresa, numeroLoja, numeroPDV);
        }

        /// <summary>        
        /// Método que configura o Número da empresa, loja e PDV.
        /// </summary>
        public int ConfigurarEmpresaLojaPDV(string numeroEmpresa, string numeroLoja, string numeroPDV)
        {
            try
            {
                _fpreset();
                // The three numbers are passed as text buffers in company, store, terminal order;
                // the return is the library's code or -1 on an exception.
                StringBuilder pNumeroEmpresa = new StringBuilder();
                StringBuilder pNumeroLoja = new StringBuilder();
                StringBuilder pNumeroPDV = new StringBuilder();
                pNumeroEmpresa.Append(numeroEmpresa);
                pNumeroLoja.Append(numeroLoja);
                pNumeroPDV.Append(numeroPDV);

                gConfiguraEmpresaLojaPDV = (ConfiguraEmpresaLojaPDV)GetDelegateFromDLL("ConfiguraEmpresaLojaPDV", typeof(ConfiguraEmpresaLojaPDV));
                int retorno = gConfiguraEmpresaLojaPDV(pNumeroEmpresa, pNumeroLoja, pNumeroPDV);
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro configurando o empresa, loja e PDV do D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }

        /// <summary>
        /// Método que configura a comunicação (IP, porta e SSL) com o D-TEF.
        /// </summary>
        public void SetConfiguraComunicacaoDTEF(string configuracaoIpPortaSsl)
        {
            this.ConfigurarComunicacaoDTEF(configuracaoIpPortaSsl);
        }

        /// <summary>
        /// Método que configura a comunicação (IP, porta e SSL) com o D-TEF.
        /// </summary>
        public int ConfigurarComunicacaoDTEF(string configuracaoIpPortaSsl)
        {
            try
            {
                _fpreset();
                // The whole address, port and SSL setting is passed as one text; the return is the
                // library's code or -1 on an exception.
                StringBuilder pConfiguracaoIpPortaSsl = new StringBuilder();
                pConfiguracaoIpPortaSsl.Append(configuracaoIpPortaSsl);

                gConfiguraComunicacaoDTEF = (ConfiguraComunicacaoDTEF)GetDelegateFromDLL("ConfiguraComunicacaoDTEF", typeof(ConfiguraComunicacaoDTEF));
                int retorno = gConfiguraComunicacaoDTEF(pConfiguracaoIpPortaSsl);
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro configurando a comunicação com o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }

        /// <summary>
        /// Método que busca o certificado do D-TEF.
        /// </summary>
        public bool ExecutaBuscaCertificado(string urlCertificado, string pathCertificado)
        {
            return this.BuscarCertificado(urlCertificado, pathCertificado);
        }

        /// <summary>
        /// Método que busca o certificado do D-TEF.
        /// </summary>
        public bool BuscarCertificado(string urlCertificado, string pathCertificado)
        {
            try
            {
                _fpreset();
                StringBuilder pUrl = new StringBuilder();
                StringBuilder pPathCertificado = new StringBuilder();
                pUrl.Append(urlCertificado);
                pPathCertificado.Append(pathCertificado);

                gBuscaCertificado = (BuscaCertificado)GetDelegateFromDLL("BuscaCertificado", typeof(BuscaCertificado));
                // True only for return code 0; an exception is shown and also yields false.
                int retorno = gBuscaCertificado(pUrl, pPathCertificado);
                _fpreset();
                if (retorno == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro buscando o certificado do D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return false;
            }
        }

        /// <summary>
        /// Verifica se os parâmetros estão corretos
        /// </summary>
        /// <returns>True caso esteja tudo Ok (para continuar) e false para cancelar as configurações da venda</returns>
        public bool VerifyParameters()
        {
            try
            {
                _fpreset();
                // ementaEventArgs collects the names of missing settings, each prefixed with a
                // line break, and becomes the warning shown to the operator.
                DisplayErrorEventArgs ementaEventArgs = new DisplayErrorEventArgs();

                ementaEventArgs.Title = "Atenção";
                ementaEventArgs.Image = MessageWindowImage.Warning;

                // Every condition here counts as a missing setting, including ServerSSL being
                // false, so SSL must be switched on for the check to pass.
                if (this.Company.IsNullOrEmpty() || this.Store.IsNullOrEmpty() || this.Terminal.IsNullOrEmpty() || this.ServerAddress.IsNullOrEmpty()
                    || !this.ServerSSL || this.ServerPort.IsNullOrEmpty() || this.CertifiedURL.IsNullOrEmpty())
                {
                    int ParameterEmpty = 0;
                    if (this.Company.IsNullOrEmpty())
                    {
                        ParameterEmpty++;
                        ementaEventArgs.Message += "\nCódigo Empresa";
                    }
                    if (this.Store.IsNullOrEmpty())
                    {
                        ParameterEmpty++;
                        ementaEventArgs.Message += "\nCódigo Loja";
                    }
                    if (this.Terminal.IsNullOrEmpty())
                    {
                        ParameterEmpty++;
                        ementaEventArgs.Message += "\nCódigo PDV (Terminal)";
                    }
                    if (this.ServerAddress.IsNullOrEmpty())
                    {
                        ParameterEmpty++;
                        ementaEventArgs.Message += "\nEndereço do servidor (IP ou nome)";
                    }
                    if (!this.ServerSSL)
                    {
                        ParameterEmpty++;
                        ementaEventArgs.Message += "\nServidor SSL";
                    }
                    if (this.ServerPort.IsNullOrEmpty())
                    {
                        ParameterEmpty++;
                        ementaEventArgs.Message += "\nPorta do servidor";
                    }
                    if (this.CertifiedURL.IsNullOrEmpty())
                    {
                        ParameterEmpty++;
                        ementaEventArgs.Message += "\nEndereço do certificado";
                    }


                    
                    
                    // The wording depends on how many settings are missing. With one, the list is
                    // rewritten into a sentence choosing "da" or "do" from its first three
                    // characters: only ServerPort missing gives "\nPo" and "A configuração da
                    // \"Porta do servidor\"", only Company missing gives "do". Two or three
                    // missing use "Algumas configurações", four or more "As configurações", each
                    // followed by the list.
                    if (ParameterEmpty == 1)
                    {
                        ementaEventArgs.Message = "A configuração " +
                            (ementaEventArgs.Message.Substring(0, 3) == "\nLo" || ementaEventArgs.Message.Substring(0, 3) == "\nPo" ? "da " : "do ") +
                            "\"" + ementaEventArgs.Message.Replace("\n", "") + "\"" +
                            " para iniciar o D-TEF não foi feita.\n\n";
                    }
                    else if (ParameterEmpty < 4)
                    {
                        ementaEventArgs.Message = "Algumas configurações para iniciar o D-TEF não foram feitas.\n\nConfigurações que faltam:" +
                            ementaEventArgs.Message;
                    }
                    else
                    {
                        ementaEventArgs.Message = "As configurações para iniciar o D-TEF não foram feitas.\n\nConfigurações que faltam:" +
                            ementaEventArgs.Message;
                    }
                    // LastError keeps the same text the operator saw.
                    this.LastError = ementaEventArgs.Message;
                    OnDisplayError(this, ementaEventArgs);
                    return false;
                }
                else
                {
                    // The restart check applies only after Initialize has taken its snapshot;
                    // until then a complete configuration passes.
                    if (this.InitialCompany != null)
                    {
                        if (this.InitialCompany != this.Company || this.InitialTerminal != this.Terminal || this.InitialServerAddress != this.ServerAddress ||
                            this.InitialPinPadPort != this.PinPadPort || this.InitialTypedCreditCard != this.TypedCreditCard || this.InitialTypedDebitCard != this.TypedDebitCard)
                        {
                            ementaEventArgs.Message = "Configurações foram alteradas.\n\nA aplicação deve ser reiniciada para que elas tenham efeito.";
                            this.LastError = ementaEventArgs.Message;
                            OnDisplayError(this, ementaEventArgs);
                            return false;
                        }
                    }
                }
                _fpreset();
                return true;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return false;
            }
        }

        /// <summary>
        /// Consulta os Valores Pré-pagos.<br />
        /// </summary>
        /// <returns>array</returns>
        public string[] ConsultarValoresPrePago()
        {
            _fpreset();
            StringBuilder pmensagemOperador = new StringBuilder();
            string[] retorno = null;
            gConsultaValoresPrePago = (ConsultaValoresPrePago)GetDelegateFromDLL("ConsultaValoresPrePago", typeof(ConsultaValoresPrePago));
            // On return 0 the result file is the first one in WorkingFolder named after the
            // control number padded to six digits and the terminal number padded to three: control
            // "123" and terminal "7" give "000123.007". Terminal must be numeric, and null is
            // returned when the native call fails.
            if (gConsultaValoresPrePago(this.NumeroControle, pmensagemOperador) == 0)
            {
                string CaminhoPasta = System.IO.Directory.GetFiles(this.WorkingFolder, this.NumeroControle.ToString().PadLeft(6, '0') + "." + (int.Parse(this.Terminal).ToString().PadLeft(3, '0')))[0];
                retorno = System.IO.File.ReadAllLines(CaminhoPasta);
            }
            _fpreset();
            return retorno;
        }

        /// <summary>
        /// Faz a recarga de celular.<br />
        /// </summary>
        /// <returns>Ture para sucesso</returns>
        public int RecargaCelular(string DDD, string Telefone, out StringBuilder NumeroControle)
        {

            // The out parameter is bound to the new builder before the native call, so the caller
            // receives it even when the call throws. On success the recharge is confirmed as
            // credit, finalized and the display cleared; the returned code is then the
            // finalization result rather than the recharge result.
            StringBuilder numeroControle = new StringBuilder();
            NumeroControle = numeroControle;
            try
            {
                _fpreset();
                gTransacaoRecargaCelular = (TransacaoRecargaCelular)GetDelegateFromDLL("TransacaoRecargaCelular", typeof(TransacaoRecargaCelular));
                int retorno = gTransacaoRecargaCelular(new StringBuilder(DDD), new StringBuilder(Telefone), numeroControle);
                if (retorno == 0)
                {
                    ConfirmaCredito(numeroControle);

                    gFinaliza = (FinalizaTransacao)GetDelegateFromDLL("FinalizaTransacao", typeof(FinalizaTransacao));
                    retorno = gFinaliza();
                    _DisplayMessage = new DisplayMessageEventArgs();
                    _DisplayMessage.Message = "";
                    _DisplayMessage.Title = "Finalizar";
                    _DisplayMessage.Destination = MessageDestination.Operator;
                    OnDisplayMessage(this, _DisplayMessage);
                }
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }        
        #endregion

        #region Private methods

        /// <summary>
        /// Método para obter as funções da DLL.
        /// </summary>
        private object GetDelegateFromDLL(string pFunction, Type pType)
        {
            _fpreset();
            // A missing export makes GetProcAddress return a zero pointer, and
            // GetDelegateForFunctionPointer then throws ArgumentNullException; most callers catch
            // that and show an error.
            var getFunction = Marshal.GetDelegateForFunctionPointer(GetProcAddress(gDllHandle, pFunction), pType);
            _fpreset();
            return getFunction;
        }

        /// <summary>
        /// Método para pagamento com cheque.
        /// </summary>
        private int VendaCheque(decimal ValorTransacao, int QuantidadeCheques, long NumeroCupom, int PeriodicidadeCheques, DateTime DataPrimeiroCheque, int CarenciaPrimeiroCheque)
        {
            try
            {
                _fpreset();
                gCheque = (TransacaoCheque)GetDelegateFromDLL("TransacaoCheque", typeof(TransacaoCheque));
                // Values are turned into text with the current culture, including the first-cheque
                // date, and the shared NumeroControle receives the control number.
                int retorno = gCheque(new StringBuilder(ValorTransacao.ToString()), new StringBuilder(NumeroCupom.ToString()), NumeroControle, new StringBuilder(QuantidadeCheques.ToString()), new StringBuilder(PeriodicidadeCheques.ToString()), new StringBuilder(DataPrimeiroCheque.ToString()), new StringBuilder(CarenciaPrimeiroCheque.ToString()));
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }

        /// <summary>
        /// Método para pagamento com débito.
        /// </summary>
        private int VendaDebito(decimal pValueTransaction)
        {
            try
            {
                _fpreset();
                // The amount is sent in cents as 12 digits: 12.5 becomes "12.50", then "1250",
                // then "000000001250". The fiscal receipt number is passed as the coupon and the
                // library writes the control number into the shared buffer.
                string ValorTransacao = pValueTransaction.ToString("0.00", new CultureInfo("en-US")).Replace(",", "").Replace(".", "");

                gDebito = (TransacaoCartaoDebito)GetDelegateFromDLL("TransacaoCartaoDebito", typeof(TransacaoCartaoDebito));
                int retorno = gDebito(new StringBuilder(ValorTransacao.PadLeft(12, '0')), new StringBuilder(this.CurrentFiscalReceipt), this.NumeroControle);
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }

        /// <summary>
        /// Método para pagamento com crédito completo.
        /// </summary>
        private int VendaCreditoCompleta(OperationInfo operation)
        {
            try
            {
                _fpreset();

                gCreditoCompleta = (TransacaoCartaoCreditoCompleta)GetDelegateFromDLL("TransacaoCartaoCreditoCompleta", typeof(TransacaoCartaoCreditoCompleta));
                string ValorTransacao = operation.ValorTotal.ToString("0.00", new CultureInfo("en-US")).Replace(",", "").Replace(".", "");
                StringBuilder sbQtdeParcelas = new StringBuilder();
                StringBuilder sbValorParcela = new StringBuilder();
                StringBuilder sbValorEntrada = new StringBuilder();
                StringBuilder sbValorTaxaServico = new StringBuilder();
                StringBuilder pPermiteAlteracao = new StringBuilder();
                int retorno = gCreditoCompleta(new StringBuilder(ValorTransacao.PadLeft(12, '0')),
                                    new StringBuilder(this.CurrentFiscalReceipt),
                                    this.NumeroControle,
                                    new StringBuilder(operation.TipoOperacao.ToString()),
                                    sbQtdeParcelas,
                                    sbValorParcela,
                                    sbValorEntrada,
                                    sbValorTaxaServico,
                                    pPermiteAlteracao);
                                    operation.QtdeParcelas = int.Parse(sbQtdeParcelas.ToString() == "" ? "0" : sbQtdeParcelas.ToString());
                    
                                    operation.ValorEntrada = decimal.Parse(sbValorEntrada.ToString() == "" ? "0" : sbValorEntrada.ToString());
                                    operation.ValorTaxaServico = decimal.Parse(sbValorTaxaServico.Length == 0 ? "0" : sbValorTaxaServico.ToString());
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }

        /// <summary>
        /// Método para pagamento com crédito.
        /// </summary>
        private int VendaCredito(decimal pValueTransaction)
        {
            try
            {
                _fpreset();
                // Same layout as the debit sale: 1234.56 is sent as "000000123456", and the
                // control number comes back in the shared buffer.
                string ValorTransacao = pValueTransaction.ToString("0.00", new CultureInfo("en-US")).Replace(",", "").Replace(".", "");
                gCredito = (TransacaoCartaoCredito)GetDelegateFromDLL("TransacaoCartaoCredito", typeof(TransacaoCartaoCredito));
                int retorno = gCredito(new StringBuilder(ValorTransacao.PadLeft(12, '0')), new StringBuilder(this.CurrentFiscalReceipt), this.NumeroControle);
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }

        private int VendaQRCode(decimal pValueTransaction)
        {
            try
            {
                _fpreset();
                string ValorTransacao = pValueTransaction.ToString("0.00", new CultureInfo("en-US")).Replace(",", "").Replace(".", "");
                // The coupon is forced to exactly six characters: "12345678" keeps its last six,
                // "345678", and "42" becomes "000042". The same value preloads the control-number
                // buffer before the call.
                string numerocupom = this.CurrentFiscalReceipt.Length > 6 ? this.CurrentFiscalReceipt.Remove(0, this.CurrentFiscalReceipt.Length - 6) : this.CurrentFiscalReceipt.PadLeft(6, '0');
                this.NumeroControle.Clear();
                this.NumeroControle.Append(numerocupom);
                gQRCode = (TransacaoQRCode)GetDelegateFromDLL("TransacaoQRCode", typeof(TransacaoQRCode));
                int retorno = gQRCode(new StringBuilder(ValorTransacao.PadLeft(12, '0')), new StringBuilder(numerocupom), this.NumeroControle, null);
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }

        }

        private int VendaPrivateLabel(OperationInfo operation)
        {
            try
            {
                _fpreset();
                gTransacaoPagamentoPrivateLabel = (TransacaoPagamentoPrivateLabel)GetDelegateFromDLL("TransacaoPagamentoPrivateLabel", typeof(TransacaoPagamentoPrivateLabel));
                StringBuilder valorTransacao = new StringBuilder();
                StringBuilder numeroCupom = new StringBuilder();
                // The amount is appended in the current culture's decimal format rather than as
                // cents, and the control buffer is preloaded with operation.Nsu before the call.
                valorTransacao.Append(operation.ValorTotal);
                numeroCupom.Append(operation.NumeroCupom);
                this.NumeroControle.Clear();
                this.NumeroControle.Append(operation.Nsu);

                int retorno = gTransacaoPagamentoPrivateLabel(valorTransacao, numeroCupom, this.NumeroControle);
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }

        /// <summary>
        /// Método responsável por confirmar a operação de credito.
        /// </summary>        
        private int ConfirmaCredito(StringBuilder NumeroControle)
        {
            try
            {
                _fpreset();
                // Resolves and calls the credit confirmation for the given control number; besides
                // non-debit sales it is used by Administration, RecargaCelular,
                // CancelarTransacaoCompleta and TratarFuncoesAdm. Returns the library's code or -1
                // on an exception.
                gConfirmaCredito = (ConfirmaCartaoCredito)GetDelegateFromDLL("ConfirmaCartaoCredito", typeof(ConfirmaCartaoCredito));
                _fpreset();
                return gConfirmaCredito(NumeroControle);
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }

        /// <summary>
        /// Método responsável por confirmar a operação de débito.
        /// </summary>        
        private int ConfirmaDebito(StringBuilder NumeroControle)
        {
            try
            {
                _fpreset();
                // Called only from ConfirmCurrentOperation for debit sales; returns the library's
                // code or -1 on an exception.
                gConfirmaDebito = (ConfirmaCartaoDebito)GetDelegateFromDLL("ConfirmaCartaoDebito", typeof(ConfirmaCartaoDebito));
                _fpreset();
                return gConfirmaDebito(NumeroControle);
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }

        /// <summary>
        /// Método que finaliza a transação.
        /// </summary>
        private int FinalizarTransacao()
        {
            _fpreset();
            // Uses gFinaliza as resolved in Load without resolving again; afterwards the operator
            // display is cleared under the title "Finalizar". Exceptions are not caught here and
            // reach the caller.
            int retorno = gFinaliza();
            _DisplayMessage = new DisplayMessageEventArgs();
            _DisplayMessage.Message = "";
            _DisplayMessage.Title = "Finalizar";
            _DisplayMessage.Destination = MessageDestination.Operator;
            OnDisplayMessage(this, _DisplayMessage);
            _fpreset();
            return retorno;
        }

        /// <summary>
        /// Método responsável por retornar o último LOG da TEF.
        /// </summary>        
        private string ObtemLog(bool isLogEstendido)
        {
            try
            {
                _fpreset();
                // AllocCoTaskMem does not zero the 512 bytes, so a zero byte ends what is written
                // into the buffer. The extended log is requested by writing "LOGESTENDIDO" into the
                // buffer before the call. The text read back ends at the first zero byte.
                IntPtr intPtr = Marshal.AllocCoTaskMem(512);
                Marshal.WriteByte(intPtr, 0, 0);
                if (isLogEstendido)
                {
                    Byte[] parametro = Encoding.ASCII.GetBytes("LOGESTENDIDO");
                    Marshal.Copy(parametro, 0, intPtr, parametro.Length);
                    Marshal.WriteByte(intPtr, parametro.Length, 0);
                }
                gObtemLog = (ObtemLogUltimaTransacao)GetDelegateFromDLL("ObtemLogUltimaTransacao", typeof(ObtemLogUltimaTransacao));
                gObtemLog(intPtr);
                string pRetorno = Marshal.PtrToStringAnsi(intPtr);
                Marshal.FreeCoTaskMem(intPtr);
                _fpreset();
                return pRetorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                // StartOperation slices this text at fixed positions, so this empty fallback makes
                // its Substring calls throw.
                return string.Empty;
            }
        }

        /// <summary>
        /// Método responsável por retornar o LOG da transação da TEF em JSON.
        /// </summary>        
        private string ObtemLogJson(string numeroControle)
        {
            try
            {
                _fpreset();
                // The control number is copied as ASCII with a terminating zero into a 512-byte
                // buffer, so it must stay under 512 bytes.
                IntPtr intPtr = Marshal.AllocCoTaskMem(512);
                Byte[] parametro = Encoding.ASCII.GetBytes(numeroControle);
                Marshal.Copy(parametro, 0, intPtr, parametro.Length);
                Marshal.WriteByte(intPtr, parametro.Length, 0);

                gLogTransacaoJson = (ObtemLogTransacaoJson)GetDelegateFromDLL("ObtemLogTransacaoJson", typeof(ObtemLogTransacaoJson));

                // The pointer returned by the export is only read; the method frees its own
                // buffer, not the returned text.
                string pRetorno = Marshal.PtrToStringAnsi(gLogTransacaoJson(intPtr));
                Marshal.FreeCoTaskMem(intPtr);
                _fpreset();
                return pRetorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return string.Empty;
            }
        }

        /// <summary>
        /// Método que coleta dados do PP.
        /// </summary>
        public bool ColetaPinPad(int iCodigoTransacao, string CodigoMensagem, out string retorno)
        {
            try
            {
                _fpreset();
                // The message code is followed by 32 spaces, so the buffer handed to the library
                // is 32 characters longer than the code. The result is characters 6-19 of the text
                // after the call, which needs at least 20 characters; otherwise Substring throws
                // and the method returns false with an empty string.
                StringBuilder dados = new StringBuilder(CodigoMensagem + "                                ");
                gTransacaoEspecial = (TransacaoEspecial)GetDelegateFromDLL("TransacaoEspecial", typeof(TransacaoEspecial));
                int pRetorno = gTransacaoEspecial(iCodigoTransacao, dados);
                retorno = dados.ToString().Substring(6, 14);
                _fpreset();
                return pRetorno == 0;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                retorno = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Método responsável por retornar a versão do D-TEF.
        /// </summary>
        private string ObtemVersaoDPOS()
        {
            try
            {
                _fpreset();
                // The builder starts with its default capacity, which bounds the text the library
                // can write. On an exception the empty result leads HabilitaModoDesfazimento to
                // leave undo mode off.
                StringBuilder versao = new StringBuilder();
                gVersaoDPOS = (VersaoDPOS)GetDelegateFromDLL("VersaoDPOS", typeof(VersaoDPOS));
                gVersaoDPOS(versao);
                _fpreset();
                return versao.ToString();
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return string.Empty;
            }
        }

        /// <summary>
        /// Método responsável para indicar se o modo de desfazimento está habilitado (true) ou não(false).
        /// </summary>        
        private int ConfigurarModoDesfazimento(int iModoDesfazimento)
        {
            try
            {
                _fpreset();
                StringBuilder modoDesfazimento = new StringBuilder();
                gConfiguraModoDesfazimento = (ConfiguraModoDesfazimento)GetDelegateFromDLL("ConfiguraModoDesfazimento", typeof(ConfiguraModoDesfazimento));
                // Returns the library's code or -1 on an exception; Initialize does not look at
                // it.
                int retorno = gConfiguraModoDesfazimento(iModoDesfazimento);
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }

        /// <summary>
        /// Método usado para efetuar o desfazimento de um cartão..
        /// </summary>
        public int Desfazcartao(string numeroControle)
        {
            try
            {
                _fpreset();
                StringBuilder pNumeroControle = new StringBuilder();
                pNumeroControle.Append(numeroControle);

                // Undoes the card transaction with the given control number;
                // VerifyUnfinishedOperation calls it for each pending restore point and does not
                // look at the code.
                gDesfazCartao = (DesfazCartao)GetDelegateFromDLL("DesfazCartao", typeof(DesfazCartao));
                int retorno = gDesfazCartao(pNumeroControle);
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }

        /// <summary>
        /// Método usado para definir um parâmetro da transação.
        /// </summary>
        private int DefinirParametroTransacao(int codigoParametro, string sValorParametro, int iTamanhoParametro)
        {
            try
            {
                _fpreset();
                StringBuilder strValorParametro = new StringBuilder(sValorParametro);

                gDefineParametroTransacao = (DefineParametroTransacao)GetDelegateFromDLL("DefineParametroTransacao", typeof(DefineParametroTransacao));
                int retorno = gDefineParametroTransacao(codigoParametro, strValorParametro, iTamanhoParametro);
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }
        }



        /// <summary>
        /// Método responsável por habilitar e desabilitar o modo de desfazimento.
        /// </summary>
        private void HabilitaModoDesfazimento()
        {
            int var;
            string[] versaoSplit = VersionNumber.Split('.');

            if (versaoSplit != null && versaoSplit.Length == 4)
            {
                int v1 = Convert.ToInt32(versaoSplit[0]);
                var = Convert.ToInt32(versaoSplit[1]);
                int v3 = Convert.ToInt32(versaoSplit[2]);
                int v4 = Convert.ToInt32(versaoSplit[3]);
                if (v1 >= 8 && var >= 22)
                {
                    ModoDesfazimentoHabilitado = true;
                }
                else
                {
                    ModoDesfazimentoHabilitado = false;
                }
            }
            else
            {
                ModoDesfazimentoHabilitado = false;
            }
        }

        /// <summary>
        /// Método para a validação da pasta de trabalho.
        /// </summary>
        private bool WorkingFolderExists()
        {
            // Directory.Exists returns false for a null or empty path, so an unset WorkingFolder
            // also stops Initialize.
            return Directory.Exists(WorkingFolder);
        }

        /// <summary>
        /// Método para o Menu Administrativo.
        /// </summary>
        private int Administration()
        {
            try
            {
                _fpreset();
                StringBuilder valorTransacao = new StringBuilder();
                gTransacaoFuncoesAdministrativas = (TransacaoFuncoesAdministrativas)GetDelegateFromDLL("TransacaoFuncoesAdministrativas", typeof(TransacaoFuncoesAdministrativas));
                // The library runs its administrative menu through the callbacks;
                // Direcao_OnSelecionaOpcao sets OpcaoMenuAdmSelecionada during this call, so the
                // check below sees the choice just made. Amount and coupon are sent as empty text
                // and valorTransacao fills the reserved argument.
                int retorno = gTransacaoFuncoesAdministrativas(new StringBuilder(""), new StringBuilder(""), this.NumeroControle, valorTransacao);
                
                if (retorno == 0 && OpcaoMenuAdmSelecionada == MenuAdministrativo.Cancelamento)
                {
                    PrintReceipt(this.NumeroControle.ToString());
                }

                // The control number is confirmed whatever the return code was.
                ConfirmaCredito(this.NumeroControle);
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return -1;
            }

        }

        private bool CancelarTransacao(StringBuilder NumeroControle)
        {
            try
            {
                _fpreset();
                bool retorno = true;
                if (NumeroControle != null && NumeroControle.ToString().Length > 0)
                {
                    gTransacaoCancelamentoPagamento = (TransacaoCancelamentoPagamento)GetDelegateFromDLL("TransacaoCancelamentoPagamento", typeof(TransacaoCancelamentoPagamento));
                    retorno = gTransacaoCancelamentoPagamento(NumeroControle) == 0;
                    PrintReceipt(NumeroControle.ToString());
                    ConfirmaCredito(NumeroControle);
                    FinalizarTransacao();
                }
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return false;
            }

        }

        private bool CancelarTransacaoCompleta(OperationInfo operation)
        {
            try
            {
                _fpreset();
                bool retorno = true;
                // A null operation returns true without calling the library.
                if (operation != null)
                {
                    string reservado = operation.Reservado == null ? "0" : operation.Reservado;
                    // Amount formatting: ".00" in the current culture, then both separators
                    // removed and padded to 12, so 45.9 gives "45.90" or "45,90", then "4590",
                    // then "000000004590". Below 1 the integer part is omitted, so 0.5 becomes
                    // ".50" and finally "000000000050".
                    StringBuilder pValorTransacao = new StringBuilder(operation.ValorTotal.ToString(".00").Replace(".", "").Replace(",", "").PadLeft(12, '0'));
                    StringBuilder pNumeroCupomVenda = new StringBuilder(operation.NumeroCupom.ToString().PadLeft(6, '0'));
                    StringBuilder nsu = new StringBuilder(operation.Nsu.PadLeft(6, '0'));
                    StringBuilder pPermiteAlteracao = new StringBuilder("N");
                    StringBuilder pReservado = new StringBuilder(reservado);
                    gTransacaoCancelamentoPagamentoCompleta = (TransacaoCancelamentoPagamentoCompleta)GetDelegateFromDLL("TransacaoCancelamentoPagamentoCompleta", typeof(TransacaoCancelamentoPagamentoCompleta));
                    retorno = gTransacaoCancelamentoPagamentoCompleta(pValorTransacao, pNumeroCupomVenda, nsu, pPermiteAlteracao, pReservado) == 0;
                    // Receipt loading, credit confirmation and finalization follow whatever the
                    // cancellation returned; only the returned flag reflects the native result.
                    PrintReceipt(nsu.ToString());
                    ConfirmaCredito(nsu);
                    FinalizarTransacao();
                }
                _fpreset();
                return retorno;
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
                return false;
            }
        }

        /// <summary>
        /// Set by the sales-summary branch of TratarFuncoesAdm and exposed through
        /// HasFileSalesSummary.
        /// </summary>
        private bool _HasFileSalesSummary;
        /// <summary>
        /// Loads the receipt the library wrote for a control number into OperationData. The normal
        /// file is WorkingFolder\&lt;control&gt;.&lt;last three characters of Terminal&gt; and the
        /// reduced one has an "R" prefix: control "000123" with terminal "0005" gives "000123.005"
        /// and "R000123.005", so Terminal needs at least three characters. The first copy gets
        /// three leading line breaks; when the normal file is missing, _HasFileECF ends false and
        /// OperationData is left untouched.
        /// </summary>
        private void PrintReceipt(string NumeroControle)
        {
            
            Logging.Write(Logging.Event.OnlinePayment, "Carregando os dados de impressão do comprovante...");
            _fpreset();
            FileInfo fi = null;

            string pathArquivoOriginal = WorkingFolder + "\\" + NumeroControle + "." + this.Terminal.Substring(this.Terminal.Length - 3, 3);
            Logging.Write(Logging.Event.OnlinePayment, "Path do recibo normal: " + pathArquivoOriginal);

            string pathArquivoOriginal_Reduzido = WorkingFolder + "\\R" + NumeroControle + "." + this.Terminal.Substring(this.Terminal.Length - 3, 3);
            Logging.Write(Logging.Event.OnlinePayment, "Path do recibo reduzido: " + pathArquivoOriginal_Reduzido);

            _HasFileECF = File.Exists(pathArquivoOriginal);
            Logging.Write(Logging.Event.OnlinePayment, "_HasFile: "+ _HasFileECF);

            if (_HasFileECF)
            {
                fi = new FileInfo(pathArquivoOriginal);
                Logging.Write(Logging.Event.OnlinePayment, "Informações do recibo na memória de tamanho [" + fi.Length.ToString() + "] (bytes).");
            }

            if (fi != null)
            {
                Logging.Write(Logging.Event.OnlinePayment, "Iniciando TrataViasComprovante\r\n FileName: " + pathArquivoOriginal + "\r\n\r\nFileNameReduced: " + pathArquivoOriginal_Reduzido);
                var vias = TrataViasComprovante(pathArquivoOriginal, pathArquivoOriginal_Reduzido);
                Logging.Write(Logging.Event.OnlinePayment, "TrataViasComprovante finalizado.");
                if (this.OperationData == null)
                {
                    this.OperationData = new Dictionary<int, string>();
                }

                this.OperationData[OperationResult.PrimeiraViaComprovante] = "\n\n\n" + vias[0];
                this.OperationData[OperationResult.SegundaViaComprovante] = vias[1];
            }
            else
            {
                _HasFileECF = false;
            }
            _fpreset();
        }

        /// <summary>
        /// Trata as vias do comprovante, caso para o recibo reduzido esteja em branco a 2a via será a 2a metade do comprovante completo caso esteja preenchico imprime o normal.
        /// </summary>
        /// <param name="fileName">Caminho do arquivo do comprovante</param>
        /// <param name="fileNameReduced">Caminho do arquivo do comprovante reduzido</param>
        /// <returns></returns>
        private string[] TrataViasComprovante(string fileName, string fileNameReduced)
        {
            string[] linesFile = null;
            string[] linesMultiCopies = new string[2];
            string aux = string.Empty;
            string aux2 = string.Empty;
            bool isAux2 = false;
            linesFile = File.ReadAllLines(fileName);
            Logging.Write(Logging.Event.OnlinePayment , "qtde de linhas do recibo normal: " + linesFile.Count().ToString());
            // Lines go to the first copy up to and including the first line that contains the NSU
            // marker checked below; everything after it goes to the second copy. Example: "A", "x
            // <marker> y", "B" give first "A\r\nx <marker> y\r\n" and second "B\r\n". Later marker
            // lines stay in the second copy.
            if (linesFile != null && linesFile.Length > 0)
            {
                //Divide as vias do cupom.
                foreach (string line in linesFile)
                {
                    if (!isAux2)
                    {
                        aux += line + "\r\n";
                    }
                    else
                    {
                        aux2 += line + "\r\n";
                    }

                    if (line.Contains("(NSU D-TEF"))
                    {
                        isAux2 = true;
                    }
                }
                linesMultiCopies[0] = aux;
                Logging.Write(Logging.Event.OnlinePayment, "Primeira via: " + linesMultiCopies[0]);
                // With nothing after the marker, or no marker at all, the second copy comes from
                // the reduced file joined without a trailing line break; if that file is missing
                // too, the second copy is empty. An empty normal file leaves both entries null.
                if (aux2 == string.Empty && File.Exists(fileNameReduced))
                {
                    linesFile = File.ReadAllLines(fileNameReduced);
                    linesMultiCopies[1] = string.Join("\r\n", linesFile);
                }    
                else
                {
                    linesMultiCopies[1] = aux2;
                }
                Logging.Write(Logging.Event.OnlinePayment, "Segunda via: " + linesMultiCopies[1]);
            }
            return linesMultiCopies;
        }   

        /// <summary>
        /// Exibe o recibo da função administrativa.
        /// </summary>
        private void TratarFuncoesAdm()
        {
            try
            {
                _fpreset();
                string CaminhoPasta;
                
                FileInfo fi = null;
                // Each branch completes one administrative choice from OpcaoMenuAdmSelecionada;
                // after the switch the transaction is finalized, except when the network-test menu
                // is cancelled, which returns early.
                switch (OpcaoMenuAdmSelecionada)
                {
                    case MenuAdministrativo.Reimpressao:
                        // A reprint reads the last printed receipt from ULTIMO.PRN in the working
                        // folder into LinesFileECF and confirms the control number whether or not
                        // the file exists.
                        CaminhoPasta = WorkingFolder + "\\ULTIMO.PRN";
                        _HasFileECF = File.Exists(CaminhoPasta);
                        if (_HasFileECF)
                        {   
                            fi = new FileInfo(CaminhoPasta);
                        }
                        if (fi != null)
                        {
                            LinesFileECF = File.ReadAllLines(CaminhoPasta);
                        }
                        else
                        {
                            _HasFileECF = false;
                        }
                        
                        
                        if (_HasFileECF)
                        {
                            _DisplayMessage = new DisplayMessageEventArgs();
                            _DisplayMessage.Title = "Reimpressao de comprovante";
                            _DisplayMessage.Message = "Imprimindo comprovante(s)...";
                            OnDisplayMessage(this, _DisplayMessage);
                        }
                        ConfirmaCredito(this.NumeroControle);
                        break;
                    case MenuAdministrativo.ResumoVendas:
                        gTransacaoResumoVendas = (TransacaoResumoVendas)GetDelegateFromDLL("TransacaoResumoVendas", typeof(TransacaoResumoVendas));
                        // The sales-summary call fills the control-number buffer, which then names
                        // the summary file as in ConsultarValoresPrePago: six-digit control number
                        // and terminal number padded to three digits.
                        gTransacaoResumoVendas(this.NumeroControle);
                        CaminhoPasta = WorkingFolder + "\\" + this.NumeroControle.ToString().PadLeft(6, '0') + "." + int.Parse(this.Terminal).ToString().PadLeft(3, '0');
                        _HasFileSalesSummary = File.Exists(CaminhoPasta);
                        if (_HasFileSalesSummary)
                        {
                            LinesFileSalesSummary = File.ReadAllLines(CaminhoPasta);
                        }
                        else
                        {
                            _HasFileSalesSummary = false;
                        }

                        
                        if (_HasFileSalesSummary)
                        {
                            _DisplayMessage = new DisplayMessageEventArgs();
                            _DisplayMessage.Title = "Resumo de vendas";
                            _DisplayMessage.Message = "Imprimindo do resumo de vendas...";
                            OnDisplayMessage(this, _DisplayMessage);
                        }
                        ConfirmaCredito(this.NumeroControle);
                        break;
                    case MenuAdministrativo.Cancelamento:
                        _DisplayMessage = new DisplayMessageEventArgs();
                        _DisplayMessage.Message = "";
                        _DisplayMessage.Title = "Limpar"; 
                        _DisplayMessage.Destination = MessageDestination.Operator;
                        OnDisplayMessage(this, _DisplayMessage);
                        break;
                    case MenuAdministrativo.TesteRedeAtiva:
                        StringBuilder numeroEmpresa = new StringBuilder();
                        StringBuilder status = new StringBuilder();
                        StringBuilder mensagemOperador = new StringBuilder();
                        var opcoes = new Dictionary<int, string>();
                        opcoes.Add(1, "CIELO");
                        opcoes.Add(2, "REDECARD");

                        var dispMenuArgs = new DisplayMenuEventArgs
                        {
                            Header = "Selecione a rede",
                            Options = opcoes
                        };

                        OnDisplayMenu(this, dispMenuArgs);

                        if (dispMenuArgs.Cancel || dispMenuArgs.Back)
                        {
                            return;
                        }
                        // Option 1 appends 10007 and option 2 appends 10001 to the network-code
                        // buffer; Company goes in the second argument and "1" in the first and
                        // third.
                        gTesteRedeAtiva = (TesteRedeAtiva)GetDelegateFromDLL("TesteRedeAtiva", typeof(TesteRedeAtiva));
                        int result = gTesteRedeAtiva(new StringBuilder("1"), new StringBuilder(this.Company), new StringBuilder("1"), numeroEmpresa.Append(dispMenuArgs.Value == 1 ? 10007 : 10001), status, mensagemOperador);
                        if (mensagemOperador.Length > 0)
                        {
                            var args = new ConfirmInfoEventArgs();
                            args.Title = "Teste Rede";
                            args.Buttons = MessageWindowButton.OK;
                            args.Image = MessageWindowImage.Information;
                            args.DefaultButton = (MessageWindowDefaultButton)(-1);
                            // The operator message is shown after the chosen network's label and
                            // without its last two characters; a one-character message makes
                            // Substring throw, which the outer catch reports.
                            args.Message = opcoes[dispMenuArgs.Value].ToString() + " - " + mensagemOperador.ToString().Substring(0, mensagemOperador.Length - 2);


                            OnConfirmInformation(this, args);
                        }
                        break;
                   
                    case MenuAdministrativo.ConsultaResgatePremio:
                        // The prize redemption is called with empty coupon and control buffers,
                        // and its code is not examined.
                        gTransacaoResgatePremio = (TransacaoResgatePremio)GetDelegateFromDLL("TransacaoResgatePremio", typeof(TransacaoResgatePremio));
                        gTransacaoResgatePremio(new StringBuilder(""), new StringBuilder(""));
                        break;
                    default:
                        _DisplayMessage = new DisplayMessageEventArgs();
                        _DisplayMessage.Message = "";
                        _DisplayMessage.Title = "Limpar"; 
                        _DisplayMessage.Destination = MessageDestination.Operator;
                        OnDisplayMessage(this, _DisplayMessage);
                        break;
                }
                _fpreset();
                FinalizarTransacao();
            }
            catch (Exception ex)
            {
                OnDisplayError(this, new DisplayErrorEventArgs() { Message = string.Format("Erro carregando o D-TEF.\n\nErro:\n{0}", ex.GetCompleteExceptionMessage()) });
            }
        }

        /// <summary>
        /// Exclui a pendencia de transação da mémoria.
        /// </summary>
        public void ClearRestorePoint()
        {
            // Deletes the whole "OnlinePaymentsRestorePoint" key under the current user, so all
            // pending records are removed at once.
            RegistryTools.CurrentUserDeleteKey("OnlinePaymentsRestorePoint");
        }

        /// <summary>
        /// Verifica as operações que ficaram pendentes, ficando salvas na memória que a operação não foi concluída.
        /// </summary>
        /// <returns></returns>
        public bool VerifyUnfinishedOperation(bool confirmUnfinishedOperations)
        {
            var pendingTransactions = new List<PendingTransaction>();
            _DisplayMessage = new DisplayMessageEventArgs();
            DisplayErrorEventArgs Erroargs = new DisplayErrorEventArgs();
            try
            {
                // Each value under the restore-point key becomes one PendingTransaction loaded
                // from that value.
                foreach (var val in RegistryTools.CurrentUserEnumValues("OnlinePaymentsRestorePoint"))
                {
                    var pendingTransaction = new PendingTransaction();
                    pendingTransaction.LoadRestorePoint(val);
                    pendingTransactions.Add(pendingTransaction);
                }

                // With undo mode on, each pending NSU is undone and listed in the warning with its
                // value in the current culture's currency format, then transactions are finalized
                // and restore points deleted; with no pending records nothing is finalized.
                // Without undo mode FinishTransactions(true) finalizes and clears the restore
                // points without undoing anything.
                if (ModoDesfazimentoHabilitado)
                {
                    if (pendingTransactions.Count > 0)
                    {
                        string incompleteOperations = string.Empty;
                        foreach (var pendingTransaction in pendingTransactions)
                        {
                            Desfazcartao(pendingTransaction.NSU);
                            incompleteOperations += string.Format("NSU: {0} ({1:C})\r\n", pendingTransaction.NSU, pendingTransaction.Value);
                        }
                        this.FinishTransactions(true);
                        this.ClearRestorePoint();
                        Erroargs = new DisplayErrorEventArgs() { Message = string.Format("\nA T E N Ç Ã O !\r\nA transação TEF não foi concluída com sucesso! Favor reter o cupom:\r\n*** {0} ***\r\n{1}", "D-TEF", incompleteOperations) };
                        OnDisplayError(this, Erroargs);
                    }
                }
                else
                {
                    this.FinishTransactions(true);
                }
            }
            catch (Exception exc)
            {
                // An error while reading or undoing restore points is reported and returns false,
                // which makes Initialize stop.
                Erroargs = new DisplayErrorEventArgs() { Message = $"Não foi possível recuperar os dados de desfazimento: {exc.GetCompleteExceptionMessage()}" };
                OnDisplayError(this, Erroargs);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Faz as validações e solicitação de login e senha para o cancelamento.
        /// </summary>
        /// <returns>True para validação bem sucedida.</returns>
        private bool RequestLoginToCancel()
        {
            _fpreset();
            // The login is requested as data whose IsPassword follows IsRequestCancel; it succeeds
            // unless the handler sets Back.
            RequestDataEventArgs e = new RequestDataEventArgs();

            e.Back = false;
            e.IsPassword = this.IsRequestCancel;
            OnRequestData(this, e);
            _fpreset();
            return !e.Back;
        }

        #endregion

    }
}
