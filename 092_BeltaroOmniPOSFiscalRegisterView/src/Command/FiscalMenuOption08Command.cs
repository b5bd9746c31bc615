/*
 * Prints the PAF-ECF configuration parameters report as a management report on the fiscal printer
 * from MainWindowViewModel.Current, with the same preamble as the identification report command:
 * printer configured, online check, an offered Z reduction when the printer state is Full, and no
 * open fiscal receipt. The report body is almost all fixed text, a title, an explanatory paragraph
 * and a long run of requirement blocks whose S, N or Nao aplicavel values are literals, not read
 * from any setting. The one computed part is a profile line chosen from the state code of the
 * store named by the ID_LOJA parameter. The text is then printed through Open, Print and Close
 * management report calls, and success is reported only when all three return true.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.FiscalPrinter;
using View = System.Windows;

namespace Beltaro.OmniPOS.FiscalRegister.ViewModel.Command
{
    /// <summary>
    /// Bound as a WPF command; the menu view model passes itself in so that messages and the Z
    /// reduction go through it.
    /// </summary>
    public class FiscalMenuOption08Command : ICommand
    {
        /// <summary>
        /// Set once in the constructor and used for DisplayMessage and CloseFiscal; a null view
        /// model would fail at the first message.
        /// </summary>
        FiscalMenuViewModel _ViewModel;

        public FiscalMenuOption08Command(FiscalMenuViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        /// <summary>
        /// Always true, so a bound control is never disabled by this command.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Nothing in this class raises the event, so bindings never re-query CanExecute.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Every early return leaves the status window showing its last text; only the success path
        /// at the end clears it.
        /// </summary>
        public void Execute(object parameter)
        {
            // Checked first because every later step reads FiscalPrinter through
            // MainWindowViewModel.Current.
            if (MainWindowViewModel.Current.FiscalPrinter == null)
            {
                this._ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O ECF não está configurado." });
                return;
            }

            // The status text is shown before the online check so it is visible while the printer
            // is queried; a Cancel answer ends the command silently here.
            StatusWindowViewModel.Display("Verificando estado do ECF. Aguarde.");
            if (MainWindowViewModel.Current.FiscalPrinter.ECFOnline == TriStateReturn.Cancel)
                return;

            //Fecha fiscal
            if (MainWindowViewModel.Current.FiscalPrinter.PrinterState == PrinterStatus.Full)
            {
                // When the printer state is Full the user must accept a Z reduction to continue;
                // No aborts the report, and any other result runs CloseFiscal(true) before
                // building the text.
                if (this._ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "É necessária a emissão do documento de redução Z.\nDeseja efetuar a emissão agora?",
                    Image = MessageWindowImage.Question,
                    Buttons = MessageWindowButton.YesNo
                }).Result == MessageWindowReturn.No)
                    return;

                // Runs synchronously, so the receipt-open check below sees the printer after the Z
                // reduction.
                _ViewModel.CloseFiscal(true);
            }

            StatusWindowViewModel.Display("Gerando informações. Aguarde.");
            // The check is tri-state: Cancel returns silently, True refuses with a message, and
            // only the remaining answer lets the report text be built.
            var status = MainWindowViewModel.Current.FiscalPrinter.FiscalReceiptOpen;
            if (status == TriStateReturn.Cancel)
                return;

            if (status == TriStateReturn.True)
            {
                this._ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Há um cupom fiscal aberto. Não será possível emitir um relatório no momento." });
                return;
            }

            // The report opens with two blank lines; everything after is appended in print order,
            // so moving a block moves it on paper.
            var msg = Environment.NewLine;
            msg += Environment.NewLine;
            // Only header lines are passed through PadCenter with the printer's Columns; the body
            // lines are sent exactly as written.
            msg += "PARÂMETROS DE CONFIGURAÇÃO".PadCenter(MainWindowViewModel.Current.FiscalPrinter.Columns, ' ') + Environment.NewLine;

            // Centered the same way as the title so the underline sits beneath it.
            msg += "==========================".PadCenter(MainWindowViewModel.Current.FiscalPrinter.Columns, ' ') + Environment.NewLine;
            msg += Environment.NewLine;
            // The paragraph is broken by hand into lines of at most about 40 characters and does
            // not adapt to the printer's Columns value, unlike the headers.
            msg += "Todas as parametrizações relacionadas" + Environment.NewLine;
            msg += "neste relatório são de configuração" + Environment.NewLine;
            msg += "inacessível ao usuário do PAF-ECF. A" + Environment.NewLine;
            msg += "ativação ou não destes parâmetros é" + Environment.NewLine;
            msg += "determinada pela unidade federada e" + Environment.NewLine;
            msg += "somente pode ser feita pela intervenção" + Environment.NewLine;
            msg += "da empresa desenvolvedora do PAF-ECF." + Environment.NewLine;
            msg += "Esse PAF-ECF nao admite o uso de" + Environment.NewLine;
            msg += "qualquer das aplicacoes especiais" + Environment.NewLine;
            msg += "previstas no laudo de analise funcional" + Environment.NewLine;
            msg += "de PAF-ECF." + Environment.NewLine;

            // Each requirement block follows one pattern: blank-line separator, requirement id,
            // optional item id, a description broken over one or more lines, and a final
            // configuration value; the first block gets three blank lines, later ones two.
            msg += Environment.NewLine + Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: I " + Environment.NewLine;
            msg += "Descricao: não permitir registro de" + Environment.NewLine;
            msg += "informacao contabil diferente da" + Environment.NewLine;
            msg += "fornecida a Fazenda Publica." + Environment.NewLine;
            // The value is part of the literal text, so changing what the report states means
            // editing this string.
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: II" + Environment.NewLine;
            msg += "Descricao: integracao com sistema de" + Environment.NewLine;
            msg += "gestao ou retaguarda." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: III" + Environment.NewLine;
            msg += "Descricao: funcionamento do ECF" + Environment.NewLine;
            msg += "independente de rede." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: IV" + Environment.NewLine;
            // An item line appears only where a requirement is split into several blocks, as IV is
            // here, giving one block per item or item range.
            msg += "Identificacao do item: 1" + Environment.NewLine;
            msg += "Descricao: impressão concomitande no" + Environment.NewLine;
            msg += "ECF." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: IV" + Environment.NewLine;
            msg += "Identificacao do item: 2" + Environment.NewLine;
            msg += "Descricao: realiza registro de pré-" + Environment.NewLine;
            msg += "venda." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: IV" + Environment.NewLine;
            msg += "Identificacao do item: 3" + Environment.NewLine;
            msg += "Descricao: emite DAV em equipamento" + Environment.NewLine;
            msg += "nao fiscal." + Environment.NewLine;
            // Blocks with the same requirement id can carry different values, as IV items 1 and 2
            // show S while items 3 and 4 show N.
            msg += "Parametro de configuracao: N" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: IV" + Environment.NewLine;
            msg += "Identificacao do item: 4" + Environment.NewLine;
            msg += "Descricao: emite DAV em ECF." + Environment.NewLine;
            msg += "Parametro de configuracao: N" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: IV" + Environment.NewLine;
            msg += "Identificacao do item: 5" + Environment.NewLine;
            msg += "Descricao: registro de lançamento de" + Environment.NewLine;
            msg += "mesa ou conta de cliente." + Environment.NewLine;
            // Besides S and N, the report uses a third literal value, Nao aplicavel, which also
            // appears further on.
            msg += "Parametro de configuracao: Nao aplicavel" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: V" + Environment.NewLine;
            // Item ids may be ranges written as text, such as 1 a 10; nothing parses them.
            msg += "Identificacao do item: 1 a 10" + Environment.NewLine;
            msg += "Descricao: registro de pré-venda." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: V" + Environment.NewLine;
            msg += "Identificacao do item: 11" + Environment.NewLine;
            msg += "Descricao: impressao da identificacao" + Environment.NewLine;
            msg += "da pre-venda em codigo de barras." + Environment.NewLine;
            msg += "Parametro de configuracao: N" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: VI" + Environment.NewLine;
            msg += "Identificacao do item: 1" + Environment.NewLine;
            msg += "Descricao: emissao de DAV." + Environment.NewLine;
            msg += "Parametro de configuracao: N" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: VI" + Environment.NewLine;
            msg += "Identificacao do item: 2" + Environment.NewLine;
            msg += "Descricao: emissao de DAV em impressora" + Environment.NewLine;
            msg += "nao fiscal." + Environment.NewLine;
            msg += "Parametro de configuracao: N" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: VI" + Environment.NewLine;
            msg += "Identificacao do item: 3" + Environment.NewLine;
            msg += "Descricao: nao autentica DAV." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: VI" + Environment.NewLine;
            msg += "Identificacao do item: 4" + Environment.NewLine;
            msg += "Descricao: nao apaga DAV." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: VI" + Environment.NewLine;
            msg += "Identificacao do item: 5 a 8" + Environment.NewLine;
            msg += "Descricao: manipulacao do DAV." + Environment.NewLine;
            msg += "Parametro de configuracao: N" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: VII" + Environment.NewLine;
            // The item list runs onto the next line, and that second line has no label, so the two
            // strings must stay together and in this order.
            msg += "Identificacao do item: 1 a 5, 11, 13 a" + Environment.NewLine;
            msg += "15 e 17" + Environment.NewLine;
            msg += "Descricao: Menu Fiscal, funcoes para" + Environment.NewLine;
            msg += "todos os PAF-ECF." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: VII" + Environment.NewLine;
            msg += "Identificacao do item: 6 a 10, 12 e 16" + Environment.NewLine;
            msg += "Descricao: Menu Fiscal, funcoes para" + Environment.NewLine;
            msg += "aplicacoes especiais." + Environment.NewLine;
            msg += "Parametro de configuracao: Nao aplicavel" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: VIII" + Environment.NewLine;
            msg += "Descricao: emissao documentos no ECF." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: IX" + Environment.NewLine;
            msg += "Descricao: impressao de codigo composto" + Environment.NewLine;
            // This line and a few others run past 40 characters; they are sent as written with no
            // wrapping in this method.
            msg += "por informacoes relativas ao cupom fiscal." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: X" + Environment.NewLine;
            msg += "Identificacao do item: 1 a 6" + Environment.NewLine;
            msg += "Descricao: geracao do arquivo do Ato" + Environment.NewLine;
            msg += "COTEPE/ICMS 35/2005." + Environment.NewLine;
            msg += "Parametro de configuracao: N" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XI" + Environment.NewLine;
            msg += "Descricao: MD-5 do PAF-ECF." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XII" + Environment.NewLine;
            msg += "Descricao: Leitura da Memoria Fiscal" + Environment.NewLine;
            msg += "do mes." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XIII" + Environment.NewLine;
            msg += "Descricao: uso da Tabela de Mercadorias" + Environment.NewLine;
            msg += "e Servicos." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XIV" + Environment.NewLine;
            msg += "Descricao: emite comprovante nao fiscal" + Environment.NewLine;
            msg += "de retirada e suprimento de caixa." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XV" + Environment.NewLine;
            msg += "Descricao: emite comprovante nao fiscal" + Environment.NewLine;
            msg += "de operacoes nao fiscais." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XVI" + Environment.NewLine;
            // Item ids can also carry lettered sub-items, such as 4(a) and 4(a1), written inside
            // the literal.
            msg += "Identificacao do item: 1 a 4(a)" + Environment.NewLine;
            msg += "Descricao: emite CCD para TEF." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XVI" + Environment.NewLine;
            msg += "Identificacao do item: 4(a1) a 4(a2)" + Environment.NewLine;
            msg += "Descricao: nao permite saque com troco." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XVI" + Environment.NewLine;
            msg += "Identificacao do item: 4(b) a 4(c)" + Environment.NewLine;
            msg += "Descricao: limitacoes ao uso do CCD." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XVII" + Environment.NewLine;
            msg += "Descricao: sincronismo de data e hora" + Environment.NewLine;
            msg += "entre ECF e registro no banco de dados." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XVIII" + Environment.NewLine;
            msg += "Descricao: tratamento de erro no uso" + Environment.NewLine;
            msg += "do ECF." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XIX" + Environment.NewLine;
            // Another item list split over two lines, with the continuation unlabeled as in
            // requirement VII.
            msg += "Identificacao do item: 1, 1(a) a 1(c)" + Environment.NewLine;
            msg += "e 1(e) a 1(h)" + Environment.NewLine;
            msg += "Descricao: operacao quando nao tiver" + Environment.NewLine;
            msg += "condicao de emitir documento fiscal." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XIX" + Environment.NewLine;
            msg += "Identificacao do item: 1(d)" + Environment.NewLine;
            msg += "Descricao: controle de consumo." + Environment.NewLine;
            msg += "Parametro de configuracao: Nao aplicavel" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XX" + Environment.NewLine;
            msg += "Identificacao do item: 1" + Environment.NewLine;
            msg += "Descricao: consulta de preco." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XX" + Environment.NewLine;
            msg += "Identificacao do item: 1(a)" + Environment.NewLine;
            msg += "Descricao: totalizacao na consulta de" + Environment.NewLine;
            msg += "preco." + Environment.NewLine;
            msg += "Parametro de configuracao: N" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XX" + Environment.NewLine;
            msg += "Identificacao do item: 1(b)" + Environment.NewLine;
            msg += "Descricao: importacao da consulta de" + Environment.NewLine;
            msg += "preco para pre-venda." + Environment.NewLine;
            msg += "Parametro de configuracao: N" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XX" + Environment.NewLine;
            msg += "Identificacao do item: 1(c)" + Environment.NewLine;
            msg += "Descricao: importacao da consulta de" + Environment.NewLine;
            msg += "preco para DAV." + Environment.NewLine;
            msg += "Parametro de configuracao: N" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXI" + Environment.NewLine;
            msg += "Descricao: uso da Tabela de Mercadorias" + Environment.NewLine;
            msg += "e Servicos em documento fiscal." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXII" + Environment.NewLine;
            msg += "Descricao: uso da Tabela de Mercadorias" + Environment.NewLine;
            msg += "e Servicos no arquivo do Anexo IV." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXIII" + Environment.NewLine;
            msg += "Descricao: normas para o registro de venda." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXIV" + Environment.NewLine;
            // The same requirement is split by item into three blocks, 1 a 7a, 7b and 8, each with
            // its own value.
            msg += "Identificacao do item: 1 a 7a" + Environment.NewLine;
            msg += "Descricao: permite apenas o uso de ECF" + Environment.NewLine;
            msg += "autorizado." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXIV" + Environment.NewLine;
            msg += "Identificacao do item: 7b" + Environment.NewLine;
            msg += "Descricao: recompoe o GT por incremento" + Environment.NewLine;
            msg += "do CRO." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXIV" + Environment.NewLine;
            msg += "Identificacao do item: 8" + Environment.NewLine;
            msg += "Descricao: recompoe dados no arquivo" + Environment.NewLine;
            msg += "criptografado por comparacao entre dados" + Environment.NewLine;
            msg += "do ECF e do banco de dados." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXV" + Environment.NewLine;
            msg += "Descricao: procedimentos por impedimento" + Environment.NewLine;
            msg += "de uso durante cupom fiscal." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXVI" + Environment.NewLine;
            msg += "Descricao: obtem dados e gera arquivo" + Environment.NewLine;
            msg += "do Anexo IV." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXVII" + Environment.NewLine;
            msg += "Identificacao do item: 1 a 3" + Environment.NewLine;
            msg += "Descricao: atualiza estoque no banco de" + Environment.NewLine;
            msg += "dados." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXVII" + Environment.NewLine;
            // Requirement XXVII appears twice with the same description, told apart only by the
            // item range and the value.
            msg += "Identificacao do item: 4 a 7" + Environment.NewLine;
            msg += "Descricao: atualiza estoque no banco de" + Environment.NewLine;
            msg += "dados." + Environment.NewLine;
            msg += "Parametro de configuracao: Nao aplicavel" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXVIII" + Environment.NewLine;
            msg += "Identificacao do item: 1 a 6" + Environment.NewLine;
            msg += "Descricao: fidedignidade entre os arquivos" + Environment.NewLine;
            msg += "dos itens 13 e 17 do requisito VII e os" + Environment.NewLine;
            msg += "documentos fiscais emitidos." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXVIII" + Environment.NewLine;
            msg += "Identificacao do item: 7" + Environment.NewLine;
            msg += "Descricao: registro de documento fiscal" + Environment.NewLine;
            msg += "nao emitido por ECF em tela diversa da" + Environment.NewLine;
            msg += "utilizada para cupom fiscal." + Environment.NewLine;
            msg += "Parametro de configuracao: N" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXVIII" + Environment.NewLine;
            msg += "Identificacao do item: 8" + Environment.NewLine;
            msg += "Descricao: registro de nota fiscal" + Environment.NewLine;
            msg += "emitida manualmente na mesma tela" + Environment.NewLine;
            msg += "utilizada para cupom fiscal." + Environment.NewLine;
            msg += "Parametro de configuracao: N" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXIX" + Environment.NewLine;
            msg += "Descricao: grava no banco de dados" + Environment.NewLine;
            msg += "os pagamentos." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXX" + Environment.NewLine;
            msg += "Descricao: geracao de registros para" + Environment.NewLine;
            msg += "o arquivo do ANEXO IV referentes a" + Environment.NewLine;
            msg += "todos os ECFs do estabelecimento." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXXI" + Environment.NewLine;
            msg += "Descricao: assina digitalmente os" + Environment.NewLine;
            msg += "arquivos gerando registro EAD." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXXII" + Environment.NewLine;
            msg += "Descricao: nao emite relatório gerencial" + Environment.NewLine;
            msg += "semelhante a cupom fiscal." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            msg += "Identificacao do requisito: XXXIII" + Environment.NewLine;
            msg += "Descricao: impressao no ECF do relatorio" + Environment.NewLine;
            msg += "“IDENTIFICACAO DO PAF-ECF”." + Environment.NewLine;
            msg += "Parametro de configuracao: S" + Environment.NewLine;

            msg += Environment.NewLine + Environment.NewLine;
            // The last block covers a whole range of requirement ids in one entry and closes the
            // fixed part of the text.
            msg += "Identificacao do requisito: XXXIV a LVII" + Environment.NewLine;
            msg += "Descricao: requisitos para aplicacoes" + Environment.NewLine;
            msg += "especiais." + Environment.NewLine;
            msg += "Parametro de configuracao: Nao aplicavel" + Environment.NewLine;

            // The prefix is kept only when the state matches a case below; the default branch
            // resets it to empty, so no profile label is printed.
            String profile = "Perfil PAF-ECF: ";
            // The store id comes from the ID_LOJA parameter and is the only input to the profile
            // choice.
            int storeId = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<int>("ID_LOJA");
            // FirstOrDefault gives null when no store has that id, and the null-conditional below
            // then sends a null state code into the switch.
            LjvLoja loja = LjvLoja.Query<LjvLoja>(it => it.IdLoja == storeId).FirstOrDefault();
            // Matching is exact and case-sensitive: DescUf "BA" gives "Perfil PAF-ECF: A", "MG"
            // gives B, "PB" gives C, while "ba", any unlisted code or a null store falls to
            // default.
            switch (loja?.DescUf)
            {
                // Ten state codes share profile A through case fall-through; adding one means
                // another case label in this group.
                case "AM":
                case "BA":
                case "MA":
                case "DF":
                case "GO":
                case "TO":
                case "MS":
                case "PE":
                case "RJ":
                case "RR":
                    profile += "A";
                    break;
                case "MG":
                    profile += "B";
                    break;
                case "PB":
                    profile += "C";
                    break;
                // Reached for unlisted codes and for a missing store; profile becomes an empty
                // string, not null, so the concatenation below still works.
                default:
                    profile = "";
                    break;
            }

            // The line break is added even when profile is empty, so the text always ends with a
            // newline after the last block.
            msg += Environment.NewLine + profile;

            // The title comes from DESC_GERENCIAL_IDENT_PAF_ECF, or IDENT. PAF-ECF when that
            // parameter is null, empty or whitespace; the parameter is read twice when set. If
            // opening fails the command stops before printing.
            if (!MainWindowViewModel.Current.FiscalPrinter.OpenManagementReport(string.IsNullOrWhiteSpace(Parameter.GetParameter<string>("DESC_GERENCIAL_IDENT_PAF_ECF")) ? "IDENT. PAF-ECF" : Parameter.GetParameter<string>("DESC_GERENCIAL_IDENT_PAF_ECF")))
                return;

            // On a print failure the report is still closed, ignoring that call's result, before
            // returning without a message.
            if (!MainWindowViewModel.Current.FiscalPrinter.PrintManagementReport(msg))
            {
                MainWindowViewModel.Current.FiscalPrinter.CloseManagementReport();
                return;
            }

            // A failed close also ends the command without the success message.
            if (!MainWindowViewModel.Current.FiscalPrinter.CloseManagementReport())
                return;

            // The status text is cleared only here, after all three report calls succeeded.
            StatusWindowViewModel.Display("");
            this._ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O relatório foi emitido." });
        }
    }
}
