/*
 * Builds a fiscal text file of V records: a V1 store identification line, then V2 lines for DAV
 * orders with status 2 and/or V3 lines for status 4, as ControleDeDavsTipo selects, then a V4 date
 * line. GenerateFile fixes that order. Each writer appends through AppendText into one in-memory
 * StreamWriter, whose bytes go to RequisitoXICreateFile and then replace FileName, signed unless
 * PafNfceSc is set. Progress is shown by background threads running TimeThreadFunc, steered
 * through the shared CountTime, TotalReg and Reg values.
 */
using System;
using System.Linq;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.OmniPOS.Base;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.FiscalFiles
{
    public class ControleDeDAVs : FiscalFileBase
    {
        private string _DescRegistros;
        /// <summary>
        /// Reset to false on each GenerateFile call and only ever turned true, so rows found in
        /// either DAV pass mark the file as having data.
        /// </summary>
        private bool _ExistemDadosParaGeracaoDoAquivo;
        private int _TotalRegistrosV4;

        public ControleDeDavsTipoEnum ControleDeDavsTipo { get; set; }

        /// <summary>
        /// After Flush, Position is rewound to 0 because writing left it at the end. Then all
        /// Length bytes are copied to FileName, replacing the file when append is false.
        /// </summary>
        public void WriteToFile(MemoryStream memoryStream, bool append)
        {
            memoryStream.Flush();
            memoryStream.Position = 0;
            var bytes = new byte[memoryStream.Length];
            memoryStream.Read(bytes, 0, (int)memoryStream.Length);
            FileTools.WriteFile(FileName, bytes, append, false);
        }

        public override bool GenerateFile(bool menuFiscal = false, string fileName = null)
        {
            // When LoadInfo fails, nothing is written and false is returned.
            LoadInfoJustBaseInfo = true;
            if (!LoadInfo(menuFiscal))
                return false;

            _DescRegistros = "V1, V2, V3, V4";

            var memoryStream = new MemoryStream();
            _ExistemDadosParaGeracaoDoAquivo = false;
            _TextFile = new StreamWriter(memoryStream);

            WriteIdentificationRecord();

            // Ambos runs both passes, V2 before V3; DAVsEmAberto runs only V2 and
            // DAVsNaoAssociados only V3.
            if (ControleDeDavsTipo.InList(ControleDeDavsTipoEnum.Ambos, ControleDeDavsTipoEnum.DAVsEmAberto))
                WriteOpenDavsRecords();

            if (ControleDeDavsTipo.InList(ControleDeDavsTipoEnum.Ambos, ControleDeDavsTipoEnum.DAVsNaoAssociados))
                WriteDavRecords(false);

            WriteDateRecord();

            // Pushes the writer's buffered text into memoryStream before the stream is passed on
            // and read.
            _TextFile.Flush();
            
            PafNfceSCRequisitoXIBase.RequisitoXICreateFile("IV", FileName, memoryStream, _ExistemDadosParaGeracaoDoAquivo);

            WriteToFile(memoryStream, false);

            if (!PafNfceSc)
                DigitalSignature.SignFile(FileName);

            return true;
        }

        async private Task<MessageWindowReturn> DisplayMessageWindow(DisplayMessageWindowEventArgs args)
        {
            // Forwards only Message, Buttons and Image, and blocks on Result until the window
            // returns.
            return OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
            {
                Message = args.Message,
                Buttons = args.Buttons,
                Image = args.Image
            }).Result;
        }

        public virtual void WriteIdentificationRecord()
        {
            // The as-cast needs _Store to be an LjvLojaModel; otherwise it yields null and the
            // property read throws.
            var razaoSocial = ((_Store as LjvLojaModel).RazaoSocialNomeCompleto ?? "").Left(50).PadRight(50);

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { BottomMessage = "Incluindo registro V1 - Identificação do estabelecimento." });
            
            // Document numbers lose dots, dashes and slashes and are padded to 14 with spaces,
            // e.g. 12.345/6-7 becomes seven spaces then 1234567. Padding never shortens, so longer
            // values widen the line. Only in PafNfceSc mode are the two registrations padded on
            // the right.
            if (PafNfceSc)
            {
                AppendText(string.Format("V1{0}{1}{2}{3}",
                    ((_Store as LjvLojaModel).CnpjCpf ?? "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadLeft(14, ' '),
                    ((_Store as LjvLojaModel).InscrEstadual ?? "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadRight(14, ' '),
                    ((_Store as LjvLojaModel).InscrMunicipal ?? "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadRight(14, ' '),
                    razaoSocial.Left(50).TrimStart().TrimEnd().ToUpper().RemoveSpecialChars().PadRight(50)));
            }
            else
            {
                AppendText(string.Format("V1{0}{1}{2}{3}",
                    ((_Store as LjvLojaModel).CnpjCpf ?? "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadLeft(14, ' '),
                    ((_Store as LjvLojaModel).InscrEstadual ?? "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadLeft(14, ' '),
                    ((_Store as LjvLojaModel).InscrMunicipal ?? "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadLeft(14, ' '),
                    razaoSocial.Left(50).TrimStart().TrimEnd().ToUpper().RemoveSpecialChars().PadRight(50)));
            }
        }

        /// <summary>
        /// Splits _DescRegistros at reg into done and remaining parts for the progress header; 's'
        /// is dropped only for V1 and 'm' only for J1.
        /// </summary>
        public string DescRegistros(string reg)
        {
            return string.Format("Feito{0}: {1}\nFalta{2}: {3}\n\n",
                                 (reg == "V1" ? "" : "s"),
                                 _DescRegistros.Left(_DescRegistros.At(reg + ",") - 2) + (reg == "W1" ? "" : " e ") + reg,
                                 (reg == "J1" ? "" : "m"),
                                 _DescRegistros.Right(_DescRegistros.Length - (_DescRegistros.At(reg + ",") + (reg.Length + 1))).Trim().Replace(", J2,", " e J2").Replace("J2,", "J2"));
        }

        public enum ControleDeDavsTipoEnum
        {
            DAVsEmAberto = 0,
            DAVsNaoAssociados = 1,
            Ambos = 2
        }

        string codigoItem = string.Empty;
        string descricaoItem = string.Empty;

        public virtual void WriteOpenDavsRecords()
        {
            WriteDavRecords(true);
        }

        public virtual void WriteDavRecords(bool v2 = false)
        {
            var descRegistros = DescRegistros("V" + (v2 ? "1" : "2"));

            CountTime = true;
            TotalReg = null;
            Reg = null;

            var thInformacaoAcertaria = new Thread(() => { TimeThreadFunc(descRegistros + "Recuperando informações dos DAVs - registro V" + (v2 ? "2" : "3") + ".", "Recuperação"); })
            { IsBackground = true, Priority = ThreadPriority.Lowest };

            thInformacaoAcertaria.Start();

            // Reads Ljv_Pedido rows of type 5 for the ID_LOJA store, with status 2 for the V2 pass
            // and 4 for V3, newest first.
            var informacoesPreVenda = DatabaseModel.Connection.CreateCommand(
                string.Format("Select * From Ljv_Pedido Where Id_Loja = {0} And Lx_Tipo_Pedido = 5 AND {1} Order By Data_Pedido Desc",
                              Parameter.GetParameter<int>("ID_LOJA"),
                              v2 ? "Lx_Status_Pedido = 2" : "Lx_Status_Pedido = 4")).ExecuteQuery<LjvPedido>().ToList();

            CountTime = false;
            // CountTime is cleared before the retrieval message thread is aborted.
            thInformacaoAcertaria.Abort();

            CountTime = true;
            TotalReg = informacoesPreVenda.Count();
            Reg = 1;

            var vThread = new Thread(() => { TimeThreadFunc(descRegistros + "Incluindo registros V" + (v2 ? "2" : "3") + " - Requisição externa.", "Inclusão"); })
            { IsBackground = true, Priority = ThreadPriority.Lowest };
            vThread.Start();

            _TotalRegistrosV4 = 0;

            if (!_ExistemDadosParaGeracaoDoAquivo)
                _ExistemDadosParaGeracaoDoAquivo = informacoesPreVenda.Count > 0;

            informacoesPreVenda.ForEach(dav =>
            {
                // Reg advances but stops at TotalReg: with 3 rows it goes 2, 3, 3.
                Reg = Reg != TotalReg ? Reg + 1 : Reg;

                // Each line is V2 or V3, then the order date as yyyyMMdd, then the pre-sale number
                // zero-padded to 13, e.g. 42 becomes 0000000000042.
                AppendText(string.Format("V{0}{1}{2}", (v2 ? "2" : "3"), dav.DataPedido.ToString("yyyyMMdd"), dav.NumeroPrevendaDav.ToString().PadLeft(13, '0')));

                _TotalRegistrosV4++;
            });

            Reg = TotalReg;
            CountTime = false;
            vThread.Abort();
        }        

        public virtual void WriteDateRecord()
        {
            // Written after all DAV lines; carries the local current date as yyyyMMdd.
            AppendText(string.Format("V4{0}", DateTime.Now.Date.ToString("yyyyMMdd")));
        }        
    }
}
