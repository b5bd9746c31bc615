/*
 * Holds the fiscal printer settings and keeps them in an encrypted JSON file named PAF-ECF.bin.
 * LoadFiscalFile fixes the source path under the Config folder, decrypts the file and fills the
 * properties. UpdateData later rewrites that same path, and CheckFiscalFile re-reads it to compare
 * serial numbers, so both rely on LoadFiscalFile having set _SourceFile first. SaveFile instead
 * writes to a directory the caller names. Properties with backing fields and notifying setters
 * raise PropertyChanged so bound views refresh, while auto-properties change silently.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.FiscalPrinter
{
    public class FiscalFile : INotifyPropertyChanged
    {
        #region Atributos (25)

        /// <summary>
        /// Created once when the type initializes and exposed through Default; the public
        /// constructor still allows other, unrelated instances.
        /// </summary>
        private static FiscalFile _Default = new FiscalFile();
        /// <summary>
        /// The only backing field with a non-default initializer, so a new instance reports
        /// FormatoBobina as true until loaded data or the setter changes it.
        /// </summary>
        private bool _FormatoBobina = true;
        /// <summary>
        /// Assigned only by LoadFiscalFile; UpdateData writes to it and CheckFiscalFile reads from
        /// it, so calling either first leaves this path null.
        /// </summary>
        private string _SourceFile;
        private string _PrinterName;
        private bool _AutoConfig;
        private decimal _GrandTotal;
        private string _SerialNumber;
        private string _UFRequisito;
        private bool _VerificaMD5;
        private bool _EcfIndependenteRede;
        private bool _EfetuaPreVenda;
        private bool _EfetuaDav;
        private bool _FormatoA5;
        private bool _EfetuaOrcamento;
        private bool _EmiteNFe;
        private bool _BloquearMD5Incorreto;
        private bool _RegistroTelaDiversa;
        private bool _RegistroMesmaTela;
        private bool _EnviaReducaoZ;
        private bool _BloqueiaPorPendenciasDeReducaoZ;
        private bool _EnviaEstoque;
        private bool _BloqueiaPorPendenciasDeEstoque;
        private string _VersaoMideClient;
        private string _NfceSerie;
        private string _NfceModelo;

        #endregion Atributos

        #region Construtores (1)

        public FiscalFile()
        {
            // FiscalTypeOriginal is not set here and keeps the enum's default value.
            FiscalType = FiscalTypeEnum.Null;
        }

        #endregion Construtores

        #region Propriedades (65)

        public static FiscalFile Default => _Default;

        /// <summary>
        /// Auto-property with no change notification, which is why LoadFiscalFile raises
        /// PropertyChanged for it by hand after loading.
        /// </summary>
        public FiscalTypeEnum FiscalType { get; set; }
        public FiscalTypeEnum FiscalTypeOriginal { get; set; }

        /// <summary>
        /// Like the other notifying setters, this assigns and then raises the event with no
        /// equality check, so assigning the same value again still notifies listeners.
        /// </summary>
        public string PrinterName
        {
            get { return _PrinterName; }
            set
            {
                _PrinterName = value;
                OnPropertyChanged(nameof(PrinterName));
            }
        }

        public bool AutoConfig
        {
            get { return _AutoConfig; }
            set
            {
                _AutoConfig = value;
                OnPropertyChanged(nameof(AutoConfig));
            }
        }

        public decimal GrandTotal
        {
            get { return _GrandTotal; }
            set
            {
                _GrandTotal = value;
                OnPropertyChanged(nameof(GrandTotal));
            }
        }

        public string SerialNumber
        {
            get { return _SerialNumber; }
            set
            {
                _SerialNumber = value;
                OnPropertyChanged(nameof(SerialNumber));
            }
        }

        public DateTime ExpirationDate { get; set; }

        public DateTime LastModifiedDate { get; set; }

        public string CustomerCode { get; set; }

        public bool PreSale { get; set; }

        public bool Estimate { get; set; }

        public byte EstimatePrintType { get; set; }

        public bool QueryPriceTotal { get; set; }

        public bool QueryPricePreSale { get; set; }

        public bool QueryPriceEstimate { get; set; }

        public bool RebuildGrandTotalByRestart { get; set; }

        public string CustomerState { get; set; }

        public byte NonFiscalDocType { get; set; }

        public bool OfflinePrinter { get; set; }

        public bool PrintIncentiveProgram { get; set; }

        public string FiscalFile352005 { get; set; }

        public bool RebuildGrandTotalByReset { get; set; }

        public string UFRequisito
        {
            get { return _UFRequisito; }
            set
            {
                _UFRequisito = value;
                OnPropertyChanged(nameof(UFRequisito));
            }
        }

        public bool Signatario { get; set; }

        public string PerfilRequisito { get; set; }

        public string SystemMD5 { get; set; }

        public bool VerificaMD5
        {
            get { return _VerificaMD5; }
            set
            {
                _VerificaMD5 = value;
                OnPropertyChanged(nameof(VerificaMD5));
            }
        }
        public bool EcfIndependenteRede
        {
            get { return _EcfIndependenteRede; }
            set
            {
                _EcfIndependenteRede = value;
                OnPropertyChanged(nameof(EcfIndependenteRede));
            }
        }

        public bool EfetuaPreVenda
        {
            get { return _EfetuaPreVenda; }
            set
            {
                _EfetuaPreVenda = value;
                OnPropertyChanged(nameof(EfetuaPreVenda));
            }
        }

        public bool EfetuaDav
        {
            get { return _EfetuaDav; }
            set
            {
                _EfetuaDav = value;
                OnPropertyChanged(nameof(EfetuaDav));
            }
        }

        public bool FormatoBobina

        {
            get { return _FormatoBobina; }
            set
            {
                _FormatoBobina = value;
                OnPropertyChanged(nameof(FormatoBobina));
            }
        }

        public bool FormatoA5
        {
            get { return _FormatoA5; }
            set
            {
                _FormatoA5 = value;
                OnPropertyChanged(nameof(FormatoA5));
            }
        }

        public bool EfetuaOrcamento
        {
            get { return _EfetuaOrcamento; }
            set
            {
                _EfetuaOrcamento = value;
                OnPropertyChanged(nameof(EfetuaOrcamento));
            }
        }

        public bool EmiteNFe
        {
            get { return _EmiteNFe; }
            set
            {
                _EmiteNFe = value;
                OnPropertyChanged(nameof(EmiteNFe));
            }
        }

        public bool EmiteNFCe { get; set; }

        public bool BloquearMD5Incorreto
        {
            get { return _BloquearMD5Incorreto; }
            set
            {
                _BloquearMD5Incorreto = value;
                OnPropertyChanged(nameof(BloquearMD5Incorreto));
            }
        }

        public bool RegistroTelaDiversa
        {
            get { return _RegistroTelaDiversa; }
            set
            {
                _RegistroTelaDiversa = value;
                OnPropertyChanged(nameof(RegistroTelaDiversa));
            }
        }

        public bool RegistroMesmaTela
        {
            get { return _RegistroMesmaTela; }
            set
            {
                _RegistroMesmaTela = value;
                OnPropertyChanged(nameof(RegistroMesmaTela));
            }
        }

        public bool EnviaReducaoZ
        {
            get { return _EnviaReducaoZ; }
            set
            {
                _EnviaReducaoZ = value;
                OnPropertyChanged(nameof(EnviaReducaoZ));
            }
        }

        public bool BloqueiaPorPendenciasDeReducaoZ
        {
            get { return _BloqueiaPorPendenciasDeReducaoZ; }
            set
            {
                _BloqueiaPorPendenciasDeReducaoZ = value;
                OnPropertyChanged(nameof(BloqueiaPorPendenciasDeReducaoZ));
            }
        }

        public bool EnviaEstoque
        {
            get { return _EnviaEstoque; }
            set
            {
                _EnviaEstoque = value;
                OnPropertyChanged(nameof(EnviaEstoque));
            }
        }

        public bool BloqueiaPorPendenciasDeEstoque
        {
            get { return _BloqueiaPorPendenciasDeEstoque; }
            set
            {
                _BloqueiaPorPendenciasDeEstoque = value;
                OnPropertyChanged(nameof(BloqueiaPorPendenciasDeEstoque));
            }
        }

        public bool UfAderenteConvIcms2516 { get; set; }

        public bool UFIcmsDesonCalcAlternativo { get; set; }

        public bool UFExigeMensagemSemFCP { get; set; }

        public bool UFNaoPermiteRelacionarDocECF { get; set; }

        public bool ObrigaDocumentoFiscalOrigemDevolucao { get; set; }

        /// <summary>
        /// Has a backing field but raises no PropertyChanged, so bindings on this, NfceSerie and
        /// NfceModelo behave like those on auto-properties.
        /// </summary>
        public string VersaoMideClient {
            get { return _VersaoMideClient; }
            set { _VersaoMideClient = value; }
        }

        public string NfceSerie {
            get { return _NfceSerie; }
            set { _NfceSerie = value; }
        }

        public string NfceModelo {
            get { return _NfceModelo; }
            set { _NfceModelo = value; }
        }

        public Guid IdEcfNFCe { get; set; }

        public string ReceiptHeaderNFCe { get; set; }

        public bool NFCeEnableIssue { get; set; }
        public bool SATEnableIssue { get; set; }
        public bool NFeEnableIssue { get; set; }
        public bool SATOnline { get; set; }
        public bool AmbienteHomologacao { get; set; }
        public DateTime ValidadeCertificado { get; set; }
        public string UrlDanfeConsulta { get; set; }
        public bool ObrigaIdentificacaoDestinatarioNFCe { get; set; }
        public bool ObrigaIdentificacaoDestinatarioNFCeLimiteUF { get; set; }
        public string SerieOficialSAT { get; set; }
        public string FabricanteSAT { get; set; }
        public string ApplicationName { get; set; }

        #endregion Propriedades

        #region Metodos (4)

        /// <summary>
        /// Applies only the arguments that were supplied, then serializes the whole object and
        /// overwrites _SourceFile, so any other in-memory changes are saved too. For example,
        /// UpdateData(150.75m) sets GrandTotal to 150.75, leaves the serial number and MD5 as they
        /// were, and rewrites the file.
        /// </summary>
        public void UpdateData(decimal? grandTotalValue = null, string serialNumber = null, string systemMD5 = null)
        {
            // Tests for null rather than zero, so UpdateData(0m) does reset GrandTotal to 0.
            if (grandTotalValue != null)
                this.GrandTotal = grandTotalValue.GetValueOrDefault();

            if (!serialNumber.IsNullOrEmpty())
            {
                // AutoConfig is cleared before SerialNumber is set, so listeners get the
                // AutoConfig event first.
                this.AutoConfig = false;
                this.SerialNumber = serialNumber;
            }

            if (!systemMD5.IsNullOrEmpty())
                this.SystemMD5 = systemMD5;

            // Throws if _SourceFile is still null because LoadFiscalFile has not run.
            File.WriteAllText(_SourceFile, this.AsJson().Encrypt());
        }

        public void LoadFiscalFile()
        {
            #region Atribui valores default

            // These two are reset before the file is read, so they start empty and zero before the
            // file's values are applied, and they stay reset if loading then throws.
            this.PrinterName = "";
            this.GrandTotal = 0;

            #endregion

            // The directory and "Config" are joined with no separator, so
            // EnvironmentBase.CurrentDirectory must end with one. The path is stored before the
            // existence check, so it is kept even when the next line throws.
            _SourceFile = $"{EnvironmentBase.CurrentDirectory}{"Config"}\\PAF-ECF.bin";
            if (!File.Exists(_SourceFile))
                throw new Exception("O arquivo de parametrização fiscal não existe.");

            // Any failure in here, whether from reading, decrypting or JSON parsing, is replaced
            // by the same corrupted-file exception and the original exception is dropped.
            try
            {
                var input = File.ReadAllText(_SourceFile);
                // Decrypt replaces input with the plain text through the ref parameter and signals
                // failure by returning false.
                if (!Encryption.Decrypt(ref input))
                    throw new Exception("O arquivo de parametrização fiscal está corrompido.");

                this.LoadPropertiesFromJson(input);
                // FiscalType has no notifying setter, so listeners only learn of the loaded value
                // through this explicit call; EfetuaPreVenda is raised again here as well.
                OnPropertyChanged(nameof(FiscalType));
                OnPropertyChanged(nameof(EfetuaPreVenda));
            }
            catch
            {
                throw new Exception("O arquivo de parametrização fiscal está corrompido.");
            }
        }

        /// <summary>
        /// Validates and adjusts the settings, then writes them to the given directory rather than
        /// to _SourceFile. It returns true or throws, so a false result never occurs.
        /// </summary>
        public bool SaveFile(string directory)
        {
            // The ?? "" makes a null PrinterName fail the same way as an empty one, but only when
            // the type is ECF.
            if (this.FiscalType == FiscalTypeEnum.ECF &&
                (this.PrinterName ?? "") == "")
                throw new Exception("Você deve escolher uma impressora fiscal.");

            // Se o ECF não utiliza uma impressora especial, limpa o nome da impressora
            if (this.FiscalType.InList(FiscalTypeEnum.NFCE, FiscalTypeEnum.Null))
                this.PrinterName = null;

            // Se é ECF local, seta validade para amanhã
            if (this.AutoConfig)
                this.ExpirationDate = DateTime.Now.AddDays(1);

            // The directory is joined with a backslash, so a directory of C:\Out gives
            // C:\Out\PAF-ECF.bin; a directory that already ends in a backslash gives a doubled
            // separator.
            File.WriteAllText($"{directory}\\PAF-ECF.bin", this.AsJson().Encrypt());

            return true;
        }

        /// <summary>
        /// Compares the serial number stored on disk with the one in memory; the file is read but
        /// its data is not copied into this instance.
        /// </summary>
        public void CheckFiscalFile()
        {
            if (!File.Exists(_SourceFile))
                throw new Exception("O arquivo de parametrização fiscal não existe.");

            // The read happens outside the try, so I/O errors reach the caller unchanged, unlike
            // errors raised while decrypting or comparing.
            var input = File.ReadAllText(_SourceFile);
            try
            {
                if (!Encryption.Decrypt(ref input))
                    throw new Exception("O arquivo de parametrização fiscal está corrompido.");

                // FromJson returns an object that is cast to FiscalFile; only its SerialNumber is
                // used.
                var data = (FiscalFile)this.FromJson(input);

                // The catch below also wraps this exception, so a serial mismatch reaches the
                // caller as the corrupted-file message.
                if (this.SerialNumber != data.SerialNumber)
                    throw new Exception("O arquivo de parametrização fiscal está incorreto.");
            }
            catch
            {
                throw new Exception("O arquivo de parametrização fiscal está corrompido.");
            }
        }

        #endregion Metodos

        #region Eventos (1)

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Eventos

        #region Metodos auxiliares (1)

        /// <summary>
        /// Public, so outside code can raise notifications too; the null-conditional call does
        /// nothing when there are no subscribers.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Metodos auxiliares
    }
}
