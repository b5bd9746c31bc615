/*
 * Rebuilds Z reduction records that the fiscal printer holds but the local database lacks, and
 * saves each one as a new ECF operation. Control runs in three stages. First, a shortcut requeues
 * reductions already stored for a given Crz. Next, the method picks a day, or takes the caller's
 * date range, and has the printer write an MFD file and a mirror text file. Last, it parses the
 * printer-generated type E text file into LjvEcfReducao objects with totalizers, payments and
 * non-fiscal entries, chains counters and grand totals from the oldest reduction forward, and
 * saves the reductions not yet stored. The cached _FiscalPrinterConfig is shared with the rest of
 * the view model, and isBotao only decides whether outcomes are shown in message windows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.VisualTools;


namespace Beltaro.OmniPOS.Base.ViewModel
{
    public partial class MainWindowViewModel
    {
        /// <summary>
        /// A Crz above zero asks for that counter's reductions, and a Crz of zero searches recent
        /// days. Any other value, null included, goes to the date-range branch, which reads
        /// dataRZinicial.Value and dataRZFinal.Value, so both dates must then be set.
        /// </summary>
        public void CheckLostZReduction(bool isBotao, DateTime? dataRZinicial = null, DateTime? dataRZFinal = null, int? Crz = 0)
        {
            try
            {
                // This serial number is reused for the config lookup, the gerencial totalizer
                // lookup and the ECF row lookup when saving, so all of them refer to the same
                // printer.
                var serialNumber = FiscalPrinter.SerialNumber;

                // The config is cached in the backing field and queried by serial number only
                // while it is empty. A printer with no database row is logged and the run ends
                // there.
                if (this.FiscalPrinterConfig == null)
                {
                    this._FiscalPrinterConfig = LjvEcfModel.Query<LjvEcf>(it => it.NumeroSerie == serialNumber)
                        .FirstOrDefault();

                    if (this._FiscalPrinterConfig == null)
                    {
                        Logging.LogExit("Ecf não encontrado no banco de dados.", false, () => serialNumber);
                        return;
                    }
                }

                // Shortcut for a known counter: reductions already in the database for this Crz
                // are queued again instead of being read from the printer.
                if (Crz > 0)
                {
                    StatusWindowViewModel.Display("Buscando Redução Z na Base.", "", true);
                    // A stored reduction shares its key with its operation, because the save loop
                    // below sets IdEcfReducao to the new operation id. That is why each operation
                    // id is looked up here as a reduction id.
                    var operacoesgeradas = LjvEcfOperacaoModel.Query<LjvEcfOperacao>(f => f.Crz == Crz && f.IdEcf == this._FiscalPrinterConfig.IdEcf).ToList();
                    var listReducaoExistentes = new List<LjvEcfReducao>();
                    foreach (var item in operacoesgeradas)
                    {
                        var reducao = LjvEcfReducaoModel.Query<LjvEcfReducao>(f => f.IdEcfReducao == item.IdEcfOperacao)
                            .FirstOrDefault();
                        if (reducao != null)
                        {
                            listReducaoExistentes.Add(reducao);
                        }
                    }

                    if (listReducaoExistentes.Count > 0)
                    {
                        foreach (var rz in listReducaoExistentes)
                        {
                            StatusWindowViewModel.Display(
                                $"Gerando Reenvio da Redução Z da data de movimento: {rz.DataMovimento} encontrada.", "", true);
                            // Each stored reduction is queued again as a ReducaoZ load, one queue
                            // entry per reduction found.
                            LjEtlRepositorio.InsertNew((short)TipoCargaEnum.ReducaoZ, rz, false);
                        }

                        // Returning here means the printer is read only when no stored reduction
                        // matched the requested Crz.
                        StatusWindowViewModel.Display("", "", true);
                        return;
                    }
                }

                // The printer-name parameter must contain a fixed brand text. Otherwise the run
                // stops, and only isBotao callers see why.
                if (!Parameter.GetParameter<string>("ECF_NOME").Contains("BEMATECH"))
                {
                    if (isBotao)
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = "Recurso disponível apenas para impressoras BEMATECH.",
                            Image = MessageWindowImage.Warning,
                            Buttons = MessageWindowButton.Ok
                        });
                    }

                    return;
                }





                var bematechMfdService = FiscalPrinterBase.GetNewObject("Bematech");
                var escecfMfdService = new EscEcf();

                // MinValue marks "no day chosen yet". Later checks compare against it to decide
                // whether anything is left to recover.
                var datautimaZ = DateTime.MinValue;
                StatusWindowViewModel.Display("Verificando se existe redução Z perdida", "", true);
                // Both output paths are built from the trimmed printer serial and today's date in
                // yyyyMMdd form, so repeated runs on the same day target the same two files.
                var mfd = $@"{EnvironmentBase.CurrentDirectory}MFD\MFD_{Current.FiscalPrinter.SerialNumber.Trim()}_{DateTime.Today.ToString("yyyyMMdd")}.mfd";
                var txt = $@"{EnvironmentBase.CurrentDirectory}MFD\MFD_{Current.FiscalPrinter.SerialNumber.Trim()}_{DateTime.Today.ToString("yyyyMMdd")}.txt";
                // A Crz of zero means discovery mode: find the most recent lost day within a
                // window of days. The else branch reads the caller's explicit date range instead.
                if (Crz == 0)
                {
                    // The parameter is turned negative to serve as an AddDays offset. For example,
                    // 7 becomes -7, so the window starts seven days before today. A value of zero
                    // turns the recovery off.
                    var dias = Parameter.GetParameter<int>("NUMERO_DIAS_RECUPERA_RZ", 7, true);
                    dias *= -1;
                    if (dias.IsNullOrEmpty() || dias == 0)
                        return;

                    var operacoesgeradas = new List<LjvEcfOperacao>();

                    // Only RZ and CF operations of this ECF whose close date falls on or after the
                    // window start are kept.
                    foreach (var f in LjvEcfOperacaoModel.Query<LjvEcfOperacao>(f => f.IdEcf == this.FiscalPrinterConfig.IdEcf
                                    && (f.DenominacaoDocumento == "RZ" || f.DenominacaoDocumento == "CF")).Where(it =>
                            it.DataHoraEncerraDocumento.Value.Date >=
                            DateTime.Now.AddDays(dias).Date))
                    {
                        operacoesgeradas.Add(f);
                    }

                    if (operacoesgeradas.Count > 0)
                    {
                        var guidOpercoesGeradas = operacoesgeradas.Select(it => it.IdEcfOperacao).ToList();

                        if (guidOpercoesGeradas.Count() == 0)
                        {
                            if (isBotao)
                            {
                                DisplayMessage(new DisplayMessageWindowEventArgs
                                {
                                    Message =
                                        "Não há operações para recupeção de Redução Z perdida na base.",
                                    Image = MessageWindowImage.Warning,
                                    Buttons = MessageWindowButton.Ok
                                });

                            }

                            return;
                        }

                        var listReducaoExistentes = new List<LjvEcfReducao>();

                        // For each operation id, a reduction stored under the same id means that
                        // operation's Z reduction is already in the database.
                        foreach (var item in guidOpercoesGeradas)
                        {
                            if (LjvEcfReducaoModel.Query<LjvEcfReducao>(f => f.IdEcfReducao == item)
                                .Count() > 0)
                            {
                                listReducaoExistentes.Add(LjvEcfReducaoModel.Query<LjvEcfReducao>(f => f.IdEcfReducao == item)
                                    .FirstOrDefault());
                            }
                        }

                        var impressora = LjvEcfModel.Query<LjvEcf>().Where(it => it.IdEcf == this.FiscalPrinterConfig.IdEcf)
                            .FirstOrDefault();

                        var listAtendimentos = new List<LjvAtendimento>();

                        if (guidOpercoesGeradas.Count() == 0)
                        {
                            if (isBotao)
                            {
                                DisplayMessage(new DisplayMessageWindowEventArgs
                                {
                                    Message =
                                        "Não há operações para recupeção de Redução Z perdida na base.",
                                    Image = MessageWindowImage.Warning,
                                    Buttons = MessageWindowButton.Ok
                                });

                            }

                            return;
                        }

                        // Each operation contributes at most one attendance, the first one found,
                        // and operations without an attendance are skipped.
                        foreach (var item in guidOpercoesGeradas)
                        {
                            var atendimento = LjvAtendimentoModel.Query<LjvAtendimento>(f => f.IdEcfOperacao == item)
                                .FirstOrDefault();
                            if (!atendimento.IsNullOrEmpty())
                            {
                                listAtendimentos.Add(atendimento);
                            }
                        }

                        if (listReducaoExistentes.Count() > 0 && listReducaoExistentes.Count() == 0)
                        {
                            // Last date get in base
                            var listDatas = listAtendimentos.Join(
                                    operacoesgeradas,
                                    atendimento => atendimento.IdEcfOperacao,
                                    operacao => operacao.IdEcfOperacao,
                                    (atendimento, operacao) => atendimento)
                                .Where(it => it.DataFechamento > DateTime.Now.AddDays(dias))
                                .ToList();

                            if (listDatas.Count() == 0)
                            {
                                // não há atendimento na base com redução Z perdida
                                if (isBotao)
                                {
                                    DisplayMessage(new DisplayMessageWindowEventArgs
                                    {
                                        Message =
                                            "Impressora não possui movimento na base.",
                                        Image = MessageWindowImage.Warning,
                                        Buttons = MessageWindowButton.Ok
                                    });

                                }

                                return;
                            }



                            var lastDate = listDatas.Max(it => (DateTime)it.DataFechamento);
                            datautimaZ = lastDate.Date;
                        }

                        // This folder is relative to the process working directory.
                        if (!Directory.Exists("MFD"))
                            Directory.CreateDirectory("MFD");

                        // A day counts as pending when it has an attendance with a positive final
                        // COO that matches no stored reduction's CooFinal. For example, with
                        // attendance COOs 120 and 130 and a stored reduction ending at 120, only
                        // the closing day of COO 130 remains. Days are deduplicated and kept only
                        // inside the window.
                        var listReducaoEncontradas = listAtendimentos.Where(it =>
                                it.CooFinalAtendimento > 0).ToList().Where(it => !listReducaoExistentes.Any(L =>
                                L.CooFinal == it.CooFinalAtendimento))
                            .Select(it => it.DataFechamento.Value.Date)
                            .Distinct()
                            .Where(it => it.Date >= DateTime.Now.AddDays(dias))
                            .ToList();

                        if (listReducaoEncontradas.Count() == 0)
                        {
                            if (isBotao)
                            {
                                DisplayMessage(new DisplayMessageWindowEventArgs
                                {
                                    Message =
                                        "Não encontrada Redução Z pendente para o período.",
                                    Image = MessageWindowImage.Warning,
                                    Buttons = MessageWindowButton.Ok
                                });

                            }

                            return;
                        }

                        // When no day was chosen yet, the latest pending day strictly before today
                        // is taken. For example, pending days 3, 5 and 8, with today being day 8,
                        // give day 5.
                        if (datautimaZ.Date == DateTime.MinValue.Date)
                        {
                            // Data is the most recent date

                            var RZpendente = listReducaoEncontradas.Where(it => it.Date > datautimaZ && it.Date < DateTime.Now.Date).ToList();

                            if (!RZpendente.IsNullOrEmpty())
                                datautimaZ = RZpendente.Max();
                        }

                        // Nothing to recover if no day was picked or the picked day is today.
                        // Today is never read here.
                        if (datautimaZ.Date == DateTime.Now.Date ||
                            datautimaZ.Date == DateTime.MinValue.Date)
                        {
                            if (isBotao)
                            {
                                DisplayMessage(new DisplayMessageWindowEventArgs
                                {
                                    Message =
                                        "Não encontrada Redução Z pendente para o período.",
                                    Image = MessageWindowImage.Warning,
                                    Buttons = MessageWindowButton.Ok
                                });

                            }
                            return;
                        }


                        try
                        {
                            StatusWindowViewModel.Display("Gerando Informações. Aguarde.", "", true);

                            // The EscEcf printer type also writes the MFD file. Every type writes
                            // the mirror text file, both for the single chosen day.
                            if (this.FiscalPrinter.GetType() == typeof(EscEcf))
                            {
                                Current.FiscalPrinter.ReadMFDFile("MFD", datautimaZ.Date, datautimaZ.Date, mfd, true);
                            }

                            Current.FiscalPrinter.ReadMFDFile("Espelho", datautimaZ.Date, datautimaZ.Date, txt, false);
                        }
                        catch (Exception)
                        {
                            // Any failure while the printer writes its files ends the run. The
                            // generic error is shown only to isBotao callers.
                            if (isBotao)
                            {
                                DisplayMessage(new DisplayMessageWindowEventArgs
                                {
                                    Message =
                                        "Ocorreu um erro no processo de Recuperação de Redução Z perdida.",
                                    Image = MessageWindowImage.Warning,
                                    Buttons = MessageWindowButton.Ok
                                });

                            }

                            return;
                        }
                    }
                    else
                    {
                        if (isBotao)
                        {
                            DisplayMessage(new DisplayMessageWindowEventArgs
                            {
                                Message =
                                    "Impressora não possui movimento na base com Redução Z perdida.",
                                Image = MessageWindowImage.Warning,
                                Buttons = MessageWindowButton.Ok
                            });

                        }

                        return;
                    }
                }
                else
                {
                    // Explicit range mode: null dates make .Value throw, and this catch turns that
                    // into the same generic error.
                    try
                    {
                        StatusWindowViewModel.Display("Gerando Informações. Aguarde.", "", true);

                        // Unlike the discovery branch, this folder is created under
                        // EnvironmentBase.CurrentDirectory.
                        if (!Directory.Exists($@"{EnvironmentBase.CurrentDirectory}MFD\"))
                        {
                            Directory.CreateDirectory($@"{EnvironmentBase.CurrentDirectory}MFD\");
                        }

                        if (this.FiscalPrinter.GetType() == typeof(EscEcf))
                        {
                            Current.FiscalPrinter.ReadMFDFile("MFD", dataRZinicial.Value.Date, dataRZFinal.Value.Date, mfd, true);
                        }

                        Current.FiscalPrinter.ReadMFDFile("Espelho", dataRZinicial.Value.Date, dataRZFinal.Value.Date, txt, false);
                    }
                    catch (Exception)
                    {
                        if (isBotao)
                        {
                            DisplayMessage(new DisplayMessageWindowEventArgs
                            {
                                Message =
                                    "Ocorreu um erro no processo de Recuperação de Redução Z perdida.",
                                Image = MessageWindowImage.Warning,
                                Buttons = MessageWindowButton.Ok
                            });

                        }

                        return;
                    }
                }

                // The missing-MFD check only stops the run when isBotao is true. An automatic run
                // goes on to generate the type E file.
                if (Directory.GetFiles($@"{Directory.GetCurrentDirectory()}\MFD\", "*.mfd").Count() == 0 && isBotao)
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message =
                            "Nenhum arquivo MFD encontrado na pasta. Verifique e tente novamente.",
                        Image = MessageWindowImage.Warning,
                        Buttons = MessageWindowButton.Ok
                    });

                    return;
                }

                // First() throws when the store row is missing. The outer catch then ends the run.
                var idLoja = Parameter.GetParameter<int>("ID_LOJA");
                var loja = LjvLojaModel.Query<LjvLoja>(f => f.IdLoja == idLoja)
                    .First();

                var arquivoMFD = mfd;

                StatusWindowViewModel.Display($"Encontrado o arquivo MFD {mfd}, iniciando geração do arquivo tipo E via DLL da impressora.", "", true);

                // The previous type E output is deleted so that the lines read below come only
                // from this generation.
                if (File.Exists("registrosE.txt"))
                    File.Delete("registrosE.txt");

                var nomearquivotipoE = "registrosE.txt";



                try
                {
                    // With a Crz above zero, the caller's dates bound the type E data. Otherwise
                    // the start and end are both the single recovered day.
                    Current.FiscalPrinter.GenerateTypeEData(arquivoMFD, nomearquivotipoE,
                        Crz > 0 ? dataRZinicial.Value : datautimaZ,
                        Crz > 0 ? dataRZFinal.Value : datautimaZ,
                        loja.RazaoSocialNomeCompleto, loja.Logradouro);

                }
                catch (Exception ex)
                {
                    // The error stays on the status window for five seconds before the run ends.
                    StatusWindowViewModel.Display($"Erro ao gerar o arquivo Tipo E: {ex.Message}", "", true);
                    Thread.Sleep(5000);
                    return;
                }

                if (!Directory.Exists("MFD"))
                    Directory.CreateDirectory("MFD");

                if (!Directory.Exists("MFD\\Processados"))
                    Directory.CreateDirectory("MFD\\Processados");

                // A timestamped copy of the type E file is kept under MFD\Processados next to the
                // working file.
                var fileInfo = new FileInfo(nomearquivotipoE);
                System.IO.File.Copy(nomearquivotipoE,
                    fileInfo.DirectoryName +
                    @"\MFD\Processados\registrosE" + DateTime.Now.ToString("yyymmddhhmmss") + ".txt");

                // Every line must be long enough for these fixed column reads, or Substring throws
                // and the outer catch ends the run.
                var linhasarquivo = File.ReadLines(nomearquivotipoE).ToList();
                // registros2, registros3 and registrosSubTotal are built with the same filter:
                // lines whose characters 52 to 57 are not blank.
                var registros2 = linhasarquivo.Where(it => it.Substring(52, 6).Trim() != "").ToList(); //LINHAS DE REDUÇÃO Z GERENCIAIS
                var registros3 = linhasarquivo.Where(it => it.Substring(52, 6).Trim() != "").ToList(); //LINHAS DE TOTALIZADORES
                var registrosSubTotal = linhasarquivo.Where(it => it.Substring(52, 6).Trim() != "").ToList();
                // registrosDocumentos and registros4 both hold lines with OPPF at character 48,
                // and registros5 holds those with ONF there.
                var registrosDocumentos = linhasarquivo.Where(it => it.Substring(48, 4).Trim() == "OPPF").ToList();
                var registros4 = linhasarquivo.Where(it => it.Substring(48, 4).Trim() == "OPPF").ToList(); ; //LINHAS DE MEIO DE PAGAMENTO
                var registros5 = linhasarquivo.Where(it => it.Substring(48, 4).Trim() == "ONF").ToList(); ; //LINHAS DE MEIO NÃO FISCAIS
                var listReducaoZ = new List<LjvEcfReducao>();

                // Mirror text files named MFD*.txt are needed by the gerencial totalizer lookup
                // below. Without any, the run stops.
                var mfdFiles = Directory.GetFiles($@"{Directory.GetCurrentDirectory()}\MFD\", "MFD*.txt");

                if (mfdFiles.Count() == 0)
                {
                    // Arquivo não encontrado
                    if (isBotao)
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message =
                                "Nenhum arquivo EspelhoMFD encontrado na pasta. Verifique e tente novamente.",
                            Image = MessageWindowImage.Warning,
                            Buttons = MessageWindowButton.Ok
                        });

                    }

                    return;
                }

                StatusWindowViewModel.Display("Obtendo reduções Z.", "", true);

                // One reduction is built per record whose date field, characters 64 to 71, is not
                // blank.
                foreach (var registroEcf in registros2)
                {
                    var rz = new LjvEcfReducao();
                    if (registroEcf.Substring(64, 8).Trim() == "")
                        continue;

                    // The mirror files, the record's characters 52 to 57 and the serial are passed
                    // on. The result is turned into gerencial entries by FillListReducaoGerencial.
                    var listtotalizadores =
                        lstLjvEcfReducaoGerencial(mfdFiles,
                            registroEcf.Substring(52, 6),
                            serialNumber);
                    // The date is read as year from characters 64 to 67, month from 68 to 69 and
                    // day from 70 to 71.
                    rz.DataMovimento = new DateTime(int.Parse(registroEcf.Substring(64, 4)),
                        int.Parse(registroEcf.Substring(68, 2)),
                        int.Parse(registroEcf.Substring(70, 2)));
                    // Crz comes from characters 46 to 51, Cro from 58 to 63 and CooFinal from 52
                    // to 57. Cro is parsed as a 16-bit integer.
                    rz.Crz = int.Parse((registroEcf.Substring(46, 6)));
                    rz.Cro = Int16.Parse(registroEcf.Substring(58, 6));
                    rz.CooFinal = int.Parse(registroEcf.Substring(52, 6));
                    // An 11-digit integer part and a 2-digit fraction are joined with a comma. For
                    // example, 00000012345 and 67 become 12345,67. Parsing reads this as a decimal
                    // only under a culture whose decimal separator is a comma.
                    rz.ValorVendaBruta =
                        decimal.Parse(registroEcf.Substring(87, 11) + "," + registroEcf.Substring(98, 2));
                    rz.LxOrigemMovimento = (byte)LxOrigemMovimentoEnum.Ecf;
                    rz.LjvEcfReducaoGerencialList =
                        new ObservableCollection<LjvEcfReducaoGerencial>(FillListReducaoGerencial(listtotalizadores));
                    listReducaoZ.Add(rz);
                }

                // Each reduction's derived counters are recomputed from the type E lines whose
                // characters 10 to 17 equal its movement day in yyyyMMdd form.
                foreach (var rz in listReducaoZ)
                {

                    var currentDate = rz.DataMovimento.ToString("yyyyMMdd");
                    rz.ValorVendaLiquida = 0;
                    // verifica se no arquivo possui sub-totais
                    var listDataSubTotal = new List<int>(from f in registrosSubTotal
                                                         where f.Substring(10, 8).ToString() == currentDate ||
                                                               f.Substring(19, 22) == "INIC.OPER.NAO-FISCAL  " ||
                                                               f.Substring(19, 27) == "INICIALIZACAO DA IMPRESSORA"
                                                         select int.Parse(f.Substring(46, 6)));

                    // A line feeds listDataSubTotal when its date matches or when its label at
                    // character 19 is one of the two initialization texts, whatever its date. Its
                    // number at characters 46 to 51 is collected.
                    foreach (var item in listDataSubTotal)
                    {
                        // The net sale grows only by initialization lines flagged N at character
                        // 122. The value is read from characters 78 to 98.
                        if (registrosSubTotal.Where(it => it.Substring(46, 6) == item.ToString()
                                                       && (it.Substring(19, 22) == "INIC.OPER.NAO-FISCAL  " ||
                                                           it.Substring(19, 27) ==
                                                           "INICIALIZACAO DA IMPRESSORA")).First().Substring(122,
                                1) == "N")
                        {

                            // For each number, only the first matching initialization line is
                            // summed, so duplicates add once per collected number.
                            var somatorio = decimal.Parse(registrosSubTotal.Where(it => it.Substring(46, 6) == item.ToString()
                                                                                     && (it.Substring(19, 22) ==
                                                                                         "INIC.OPER.NAO-FISCAL  " ||
                                                                                         it.Substring(19, 27) ==
                                                                                         "INICIALIZACAO DA IMPRESSORA"))
                                .Select(it => it.Substring(78, 21)).First());
                            rz.ValorVendaLiquida = rz.ValorVendaLiquida + somatorio;
                        }
                    }

                    // SUBTOTAL lines of the same day add their numbers, so CooInicial below is the
                    // smallest number seen among initialization, dated and subtotal lines.
                    var dataSubTotalGeral = new List<int>(from f in registrosDocumentos
                                                          where f.Substring(10, 8).ToString() == currentDate
                                                                && f.Substring(19, 27) == "SUBTOTAL                   "
                                                          select int.Parse(f.Substring(46, 6)));
                    listDataSubTotal.AddRange(dataSubTotalGeral);
                    if (listDataSubTotal.Count > 0)
                    {
                        rz.CooInicial = listDataSubTotal.Min();
                        // Canceled coupons are counted per day from lines carrying either
                        // cancellation label.
                        rz.CcfCancelado = registrosSubTotal.Where(it => it.Substring(10, 8).ToString() == currentDate
                                                                 && (it.Substring(19, 22) == "CUPOM FISCAL CANCELADO" ||
                                                                     it.Substring(19, 29) ==
                                                                     "CANCELAMENTO CF NAO ENCERRADO")
                        ).Count();
                    }

                    // Ccf, Gnf, Cdc and Grg each take the highest number at characters 46 to 51
                    // among that day's lines with their label, or 0 when none exists. Zeros are
                    // filled from the previous reduction later.
                    var dataDocumentos = from f in registrosSubTotal
                                         where f.Substring(10, 8).ToString() == currentDate
                                               && f.Substring(19, 4) == "CCF."
                                         select int.Parse(f.Substring(46, 6));
                    rz.Ccf = dataDocumentos.Count() > 0 ? dataDocumentos.Max() : 0;

                    dataDocumentos = from f in registrosDocumentos
                                     where f.Substring(10, 8).ToString() == currentDate
                                           && f.Substring(19, 14) == "VENDA BRUTA DI"
                                     select int.Parse(f.Substring(46, 6));
                    rz.Gnf = dataDocumentos.Count() > 0 ? dataDocumentos.Max() : 0;

                    dataDocumentos = from f in registrosDocumentos
                                     where f.Substring(10, 8).ToString() == currentDate
                                           && f.Substring(19, 3) == "CDC"
                                     select int.Parse(f.Substring(46, 6));
                    rz.Cdc = dataDocumentos.Count() > 0 ? dataDocumentos.Max() : 0;

                    dataDocumentos = from f in registrosDocumentos
                                     where f.Substring(10, 8).ToString() == currentDate
                                           && f.Substring(19, 3) == "GRG"
                                     select int.Parse(f.Substring(46, 6));
                    rz.Grg = dataDocumentos.Count() > 0 ? dataDocumentos.Max() : 0;
                }

                StatusWindowViewModel.Display("Obtendo totalizadores.", "", true);
                // A totalizer line attaches to the reduction whose Crz equals characters 46 to 51.
                // Lines matching no reduction are dropped.
                foreach (var registro3 in registros3)
                {
                    int crz = 0;
                    crz = int.Parse(registro3.Substring(46, 6));
                    var item = new LjvEcfReducaoTotalizador();

                    var reducao = listReducaoZ.Where(it => it.Crz == crz).FirstOrDefault();

                    if (reducao != null)
                    {
                        // The sequence is one more than the reduction's current count, so
                        // totalizers are numbered from 1 in file order.
                        item.SeqTotalizador = (byte)(reducao.LjvEcfReducaoTotalizadorList.Count + 1);

                        // Four fixed codes map to fixed legends. Any other code is taken as a tax
                        // legend under the ICMS tax id.
                        switch (registro3.Substring(52, 7).Trim())
                        {
                            case "Can-T":
                                item.LegendaTotalizador = "CANC";
                                break;
                            case "OPNF":
                                item.LegendaTotalizador = "OPNF";
                                break;
                            case "DT":
                                item.LegendaTotalizador = "DESC";
                                break;
                            case "AT":
                                item.LegendaTotalizador = "ACRE";
                                break;
                            default:
                                item.LegendaTotalizador = registro3.Substring(52, 7).Trim();
                                item.IdImposto = (byte)Parameter.GetParameter<short>("ID_IMPOSTO_ICMS");
                                // A legend containing 01T carries its rate in characters 3 to 6.
                                // For example, 01T1800 gives 18,00. Other tax legends get a rate
                                // of 0.
                                if (item.LegendaTotalizador.Contains("01T"))
                                {
                                    item.AliquotaImposto =
                                        decimal.Parse(item.LegendaTotalizador.Substring(3, 2) + "," +
                                                      item.LegendaTotalizador.Substring(5, 2));
                                    break;
                                }

                                item.AliquotaImposto = 0;
                                break;
                        }

                        // The total uses the same comma-joined form: characters 59 to 69 are the
                        // integer part and 70 to 71 the fraction.
                        item.ValorTotalizador =
                            decimal.Parse(registro3.Substring(59, 11) + "," + registro3.Substring(70, 2));

                        reducao.LjvEcfReducaoTotalizadorList.Add(item);
                    }


                }

                foreach (var registro4 in registros4)
                {
                    var crz = 0;
                    crz = int.Parse(registro4.Substring(46, 6));

                    var item = new LjvEcfReducaoPgto();

                    var reducao = listReducaoZ.Where(it => it.Crz == crz).FirstOrDefault();

                    if (reducao != null)
                    {
                        // Payment amounts come from characters 67 to 79, rounded to two places.
                        // The description is characters 52 to 66, untrimmed.
                        var valorPgto = decimal.Parse(registro4.Substring(67, 11) + "," + registro4.Substring(78, 2));
                        item.ValorPgto = Math.Round(valorPgto, 2);
                        // The sequence is taken from the list count before filtering, so skipped
                        // lines leave no gaps in the numbering.
                        item.SeqPgto = (byte)(reducao.LjvEcfReducaoPgtoList.Count + 1);
                        item.DescPgto = registro4.Substring(52, 15);

                        // Change lines labelled TROCO and amounts of zero or less are not kept.
                        if (item.DescPgto.Trim() != "TROCO" && item.ValorPgto > 0.0m)
                            reducao.LjvEcfReducaoPgtoList.Add(item);
                    }
                }

                // This counter runs across all reductions and increases for every matched
                // non-fiscal line, including lines later dropped for a zero value.
                var contador = 1;
                foreach (var registro5 in registros5)
                {
                    var crz = 0;
                    crz = int.Parse(registro5.Substring(46, 6));

                    var item = new LjvEcfReducaoNaoFiscal();

                    var reducao = listReducaoZ.Where(it => it.Crz == crz).FirstOrDefault();

                    if (reducao != null)
                    {
                        var valorPgto = decimal.Parse(registro5.Substring(67, 11) + "," + registro5.Substring(78, 2));
                        item.ValorNaoFiscal = Math.Round(valorPgto, 2);
                        item.SeqNaoFiscal = (byte)(reducao.LjvEcfReducaoNaoFiscalList.Count + 1);
                        item.DescNaoFiscal = registro5.Substring(52, 15);
                        item.ContadorNaoFiscal = contador++;

                        if (item.ValorNaoFiscal > 0.0m)
                            reducao.LjvEcfReducaoNaoFiscalList.Add(item);
                    }
                }

                // After sorting by Crz, index 0 is the oldest reduction and anchors the chain. An
                // empty list makes the index throw, which the outer catch handles.
                listReducaoZ = listReducaoZ.OrderBy(it => it.Crz).ToList();
                var cooFinal = listReducaoZ[0].CooFinal;

                // A stored reduction with the same CooFinal supplies the starting counters and
                // grand total.
                var op = LjvEcfReducaoModel.Query<LjvEcfReducao>(it => it.CooFinal == cooFinal)
                    .FirstOrDefault();


                var valorGT = "";
                var ccf = 0;
                var gnf = 0;
                var cdc = 0;
                var grg = 0;
                decimal? gtFinal = 0;
                // When nothing is stored, the starting grand total is read from the mirror text
                // file.
                if (op == null)
                {
                    //Não existe nenhuma operação gerada para a máquina deve-se buscar no arquivo MFD
                    var listAllLinesInMfd = File.ReadLines(txt).ToList();
                    if (listAllLinesInMfd.Any(f => f.Contains("TOTALIZADOR GERAL:")))
                    {
                        // The line holding COO: followed by the final COO is located first, and
                        // its index is passed as the third argument of the search for the
                        // grand-total line.
                        var crzgt = FindLineContains(listAllLinesInMfd, $"COO:{cooFinal.ToString()}");

                        var totalGeralFinded =
                            FindLineContains(listAllLinesInMfd, "TOTALIZADOR GERAL:", crzgt);
                        valorGT = listAllLinesInMfd[totalGeralFinded];
                    }

                    // Dots are stripped from the text, so 1.234.567,89 becomes 1234567,89. If no
                    // grand-total line exists, the empty text makes the conversion throw, which
                    // the outer catch handles.
                    gtFinal = Convert.ToDecimal(valorGT.Replace("TOTALIZADOR GERAL:", "")
                        .Replace(".", "")
                        .Trim());

                    cooFinal = listReducaoZ[0].CooInicial;
                }
                else
                {
                    // A stored match provides its CooInicial, its four counters and its GtInicial
                    // as the starting values.
                    cooFinal = op.CooInicial;
                    ccf = op.Ccf;
                    gnf = op.Gnf;

                    cdc = op.Cdc;
                    grg = op.Grg;

                    gtFinal = op.GtInicial;

                }

                // Only zero counters on the first reduction are replaced by the starting values.
                // Parsed nonzero counters win.
                listReducaoZ[0].CooInicial = cooFinal;

                if (listReducaoZ[0].Ccf == 0)
                {
                    listReducaoZ[0].Ccf = ccf;
                }

                if (listReducaoZ[0].Gnf == 0)
                {
                    listReducaoZ[0].Gnf = gnf;
                }

                if (listReducaoZ[0].Grg == 0)
                {
                    listReducaoZ[0].Grg = grg;
                }

                if (listReducaoZ[0].Cdc == 0)
                {
                    listReducaoZ[0].Cdc = cdc;
                }

                for (var i = 1; i < listReducaoZ.Count; i++)
                {
                    // Gaps are closed from the previous reduction. For example, a previous
                    // CooFinal of 100 and a CooInicial of 105 differ by 5, so CooInicial becomes
                    // 101. Zero counters inherit the previous reduction's value.
                    if (listReducaoZ[i].CooInicial - listReducaoZ[i - 1].CooFinal > 1)
                    {
                        listReducaoZ[i].CooInicial = listReducaoZ[i - 1].CooFinal + 1;
                    }

                    if (listReducaoZ[i].Ccf == 0)
                    {
                        listReducaoZ[i].Ccf = listReducaoZ[i - 1].Ccf;
                    }

                    if (listReducaoZ[i].Gnf == 0)
                    {
                        listReducaoZ[i].Gnf = listReducaoZ[i - 1].Gnf;
                    }

                    if (listReducaoZ[i].Grg == 0)
                    {
                        listReducaoZ[i].Grg = listReducaoZ[i - 1].Grg;
                    }

                    if (listReducaoZ[i].Cdc == 0)
                    {
                        listReducaoZ[i].Cdc = listReducaoZ[i - 1].Cdc;
                    }

                }

                // Only the first reduction gets an explicit starting grand total. The others take
                // theirs from the previous GtFinal in the save loop.
                listReducaoZ[0].GtInicial = gtFinal;

                var contador2 = 0;

                //salvar na base;
                var idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");

                StatusWindowViewModel.Display("Salvando dados na base.", "", true);

                // contador2 tracks the current index, so contador2 - 1 points at the previous,
                // already chained reduction.
                foreach (var rz in listReducaoZ)
                {
                    if (rz.GtInicial == null)
                    {
                        rz.GtInicial = listReducaoZ[contador2 - 1].GtFinal;
                    }
                    // For example, a GtInicial of 1000 and a gross sale of 250 give a GtFinal of
                    // 1250, which becomes the next reduction's GtInicial.
                    rz.GtFinal = rz.GtInicial + rz.ValorVendaBruta;

                    // Reductions whose CooFinal is already stored are skipped. GT chaining still
                    // runs for them so later reductions stay consistent.
                    if (LjvEcfReducaoModel.Query<LjvEcfReducao>(f => f.CooFinal == rz.CooFinal).Count() == 0)
                    {
                        // The cash control of the movement day links the new operation to the last
                        // cash entry of this terminal. Without a match, the default Guid is
                        // passed.
                        var caixa =
                            LjvCtrlModel.Query<LjvCtrl>(it => it.DataCtrl == rz.DataMovimento).FirstOrDefault();


                        Guid idCaixaCtrlPai = default;
                        if (caixa != null)
                        {
                            idCaixaCtrlPai = caixa.LjvCaixaCtrlList.Where(it => it.IdTerminal == idTerminal)
                                .Select(it => it.IdCaixaCtrl)
                                .LastOrDefault();
                        }

                        var ftecf = LjvEcfModel.Query<LjvEcf>(it => it.NumeroSerie == serialNumber).FirstOrDefault();

                        // A new RZ operation is created first, because the reduction is saved
                        // under the operation's id, the link the lookups above rely on.
                        var idEcfOperacao = LjvEcfOperacao.AddNewOperation(idCaixaCtrlPai, ftecf.IdEcf, FiscalPrinter.PrinterID,
                            "RZ", rz.DataMovimento, rz.CooFinal, rz.Ccf, rz.Gnf, rz.Cdc, rz.Grg, rz.Crz);

                        rz.IdEcfReducao = idEcfOperacao;
                        rz.Save();
                    }

                    contador2++;
                }

                var nomearquivo = mfd;

                // The MFD file is copied to Processados with a timestamp prefix on its own file
                // name, taken as the last part after a backslash, and then deleted. The mirror
                // file follows the same steps.
                System.IO.File.Copy(nomearquivo,
                    fileInfo.DirectoryName +
                    @"\MFD\Processados\" + DateTime.Now.ToString("ddMMyyyyhhmmss") +
                    mfd.Split('\\')[mfd.Split('\\').Length - 1]);

                File.Delete(mfd);


                var nomearquivo2 = txt;

                System.IO.File.Copy(nomearquivo2,
                    EnvironmentBase.CurrentDirectory +
                    @"\MFD\Processados\" + DateTime.Now.ToString("ddMMyyyyhhmmss") +
                    txt.Split('\\')[txt.Split('\\').Length - 1]);

                File.Delete(txt);

                // The completion message appears only for isBotao callers.
                if (isBotao)
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs
                    {
                        Message =
                            "Processo concluído.",
                        Image = MessageWindowImage.Warning,
                        Buttons = MessageWindowButton.Ok
                    });

                }

                // For printers other than EscEcf in discovery mode, RestarPDV(true) is called. All
                // other cases just return.
                if (this.FiscalPrinter.GetType() != typeof(EscEcf))
                {
                    // Re-start pdv
                    if (Crz == 0)
                    {
                        RestarPDV(true);
                        return;
                    }
                    else
                    {
                        return;
                    }

                }
                else
                {
                    return;
                }
            }
            catch (Exception e)
            {
                // Errors surface on the status window only for isBotao callers. Automatic runs end
                // silently.
                if (isBotao)
                {
                    StatusWindowViewModel.Display(e.Message, "", true);
                }

            }
        }
    }
}
