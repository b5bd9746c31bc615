/*
 * Interprets FiscNet command replies and exposes printer status, clock and day totals to the
 * FiscalPrinterBase contract. VerifyReturn reads the numeric code from the second
 * semicolon-separated field of the last reply. It turns any nonzero code into a message through
 * SetLastError. Most status and total properties send one register name to ReadBoolean,
 * ReadDecimal, ReadDate or ReadString, and turn a failed read into Fail, zero, null or a fixed
 * date. Several properties return fixed values without any exchange with the printer.
 * FirmwareDateTime needs a strict call order: EmiteLeituraMF first, then repeated LeImpressao
 * calls until an empty chunk comes back, and then it cuts the date out of the collected report
 * text.
 */
using System;
using System.Diagnostics;
using System.Linq;

namespace Beltaro.OmniPOS.FiscalPrinter;

public partial class FiscNet : FiscalPrinterBase
{
    /// <summary>
    /// Returns true only when the last reply carries code 0; any other code records a message and
    /// returns false.
    /// </summary>
    protected override bool VerifyReturn(bool verifyState = false)
    {
        // An empty reply returns false at once, before any parsing and without calling
        // SetLastError, so the previous error message is left as it was.
        if (ReturnBytes.Count() == 0)
            return false;

        // The code is the second ';'-separated field, so a reply such as "x;8003;..." gives 8003.
        // A reply with no ';' makes the index throw IndexOutOfRangeException, and a field that is
        // not numeric makes int.Parse throw FormatException; neither is caught here.
        var errorCode = int.Parse(Return.Split(';')[1]);

        // Zero is the only success code, and success skips message building entirely.
        if (errorCode == 0)
            return true;

        // When the reply names a Circunstancia field, its text is added on a new line after every
        // message below; otherwise the suffix is empty and the messages end at their own period.
        var circumstancia = Return.Contains("Circunstancia=") ? $"\r\nCircunstância: {GetString("Circunstancia")}." : "";

        // Codes come in blocks by thousands. Every case, the default included, passes the same
        // three flags (true, false, false), so the code only changes the message text, never how
        // the error is flagged.
        switch (errorCode)
        {
            // Codes 1 and 2 report RAM allocation and corruption failures.
            case 1: SetLastError($"Não foi possível alocar mais memória.{circumstancia}", true, false, false); break;
            case 2: SetLastError($"Memória RAM foi corrompida.{circumstancia}", true, false, false); break;

            // The 1000 block covers fiscal memory: disconnection, read and write failures, and
            // full or exhausted counters.
            case 1000: SetLastError($"Memória fiscal foi desconectada.{circumstancia}", true, false, false); break;
            case 1001: SetLastError($"Erro de leitura na memória fiscal.{circumstancia}", true, false, false); break;
            case 1002: SetLastError($"Memória está configurada apenas para leitura.{circumstancia}", true, false, false); break;
            case 1003: SetLastError($"Registro fora dos padrões (erro interno).{circumstancia}", true, false, false); break;
            case 1004: SetLastError($"Memória fiscal está lotada.{circumstancia}", true, false, false); break;
            case 1005: SetLastError($"Número máximo de cartuchos excedidos.{circumstancia}", true, false, false); break;
            case 1006: SetLastError($"Tentativa de gravar novo modelo de ECF.{circumstancia}", true, false, false); break;
            case 1007: SetLastError($"Tentativa de gravação de qualquer dado antes da inicialização da memória fiscal.{circumstancia}", true, false, false); break;
            case 1008: SetLastError($"Número máximo de usuários foi atingido.{circumstancia}", true, false, false); break;
            case 1009: SetLastError($"Número máximo de intervenções foi atingido.{circumstancia}", true, false, false); break;
            case 1010: SetLastError($"Número máximo de versões foi atingido.{circumstancia}", true, false, false); break;
            case 1011: SetLastError($"Número máximo de reduções foi atingido.{circumstancia}", true, false, false); break;
            case 1012: SetLastError($"Erro na gravação de registro na memória fiscal.{circumstancia}", true, false, false); break;

            // The 2000 block covers the transaction device. Code 2000 has the same text as code
            // 4000, so the text alone cannot tell the two blocks apart.
            case 2000: SetLastError($"Erro de leitura no dispositivo físico.{circumstancia}", true, false, false); break;
            case 2001: SetLastError($"Erro de leitura no dispositivo.{circumstancia}", true, false, false); break;
            case 2002: SetLastError($"Dispositivo de transações foi desconectado.{circumstancia}", true, false, false); break;

            // The 3000 block covers the transaction register, including opening a transaction
            // while one is already open and closing one that is not open.
            case 3000: SetLastError($"Tipo de registro a ser gravado inválido.{circumstancia}", true, false, false); break;
            case 3001: SetLastError($"Registro de transações está esgotado.{circumstancia}", true, false, false); break;
            case 3002: SetLastError($"Tentativa de abrir nova transação com transação já aberta.{circumstancia}", true, false, false); break;
            case 3003: SetLastError($"Tentativa de fechar uma transação que não se encontrava aberta.{circumstancia}", true, false, false); break;

            // The 4000 block covers the context device, including reads and writes past the end of
            // the file.
            case 4000: SetLastError($"Erro de leitura no dispositivo físico.{circumstancia}", true, false, false); break;
            case 4001: SetLastError($"Erro de escrita no dispositivo.{circumstancia}", true, false, false); break;
            case 4002: SetLastError($"Dispositivo de contexto foi desconectado.{circumstancia}", true, false, false); break;
            case 4003: SetLastError($"Leitura após final do arquivo.{circumstancia}", true, false, false); break;
            case 4004: SetLastError($"Escrita após final do arquivo.{circumstancia}", true, false, false); break;

            // The 5000 block covers the fiscal context: an unknown version, a wrong CRC, and
            // writes outside the context area.
            case 5000: SetLastError($"Versão de contexto fiscal no dispositivo não foi reconhecida.{circumstancia}", true, false, false); break;
            case 5001: SetLastError($"CRC do dispositivo está incorreto.{circumstancia}", true, false, false); break;
            case 5002: SetLastError($"Tentativa de escrita fora da área de contexto.{circumstancia}", true, false, false); break;

            // The 6000 block covers clock and date/time consistency.
            case 6000: SetLastError($"Relógio do ECF inconsistente.{circumstancia}", true, false, false); break;
            case 6001: SetLastError($"Data/hora informadas não estão consistentes.{circumstancia}", true, false, false); break;

            // The 7000 block covers the print mechanism and paper, including paper running out in
            // the middle of a command.
            case 7000: SetLastError($"Nenhum mecanismo de impressão presente.{circumstancia}", true, false, false); break;
            case 7001: SetLastError($"Atual mecanismo de impressão está desconectado.{circumstancia}", true, false, false); break;
            case 7002: SetLastError($"Mecanismo não possui capacidade suficiente para realizar esta operação.{circumstancia}", true, false, false); break;
            case 7003: SetLastError($"Impressora está sem papel para imprimir.{circumstancia}", true, false, false); break;
            case 7004: SetLastError($"Faltou papel durante a impressão do comando.{circumstancia}", true, false, false); break;

            // The 8000 block runs from 8000 to 8096 without gaps. It holds command-level checks on
            // items, tax rates, payment methods, reports, discounts and surcharges, and the order
            // of steps required around the Z reduction.
            case 8000: SetLastError($"Comando fora de seqüência.{circumstancia}", true, false, false); break;
            case 8001: SetLastError($"Código mercadoria não válido.{circumstancia}", true, false, false); break;
            case 8002: SetLastError($"Descrição inválida.{circumstancia}", true, false, false); break;
            case 8003: SetLastError($"Quantidade inválida.{circumstancia}", true, false, false); break;
            case 8004: SetLastError($"Índice da alíquota inválido.{circumstancia}", true, false, false); break;
            case 8005: SetLastError($"Alíquota não carregada.{circumstancia}", true, false, false); break;
            case 8006: SetLastError($"Valor contém caracter inválido.{circumstancia}", true, false, false); break;
            case 8007: SetLastError($"Total da operação igual a 0 (zero).{circumstancia}", true, false, false); break;
            case 8008: SetLastError($"Alíquota não disponível para carga.{circumstancia}", true, false, false); break;
            case 8009: SetLastError($"Valor da alíquota não válido.{circumstancia}", true, false, false); break;
            case 8010: SetLastError($"Troca de situação tributária somente após redução Z.{circumstancia}", true, false, false); break;
            case 8011: SetLastError($"Índice do meio de pagamento inválido.{circumstancia}", true, false, false); break;
            case 8012: SetLastError($"Meio de pagamento indisponível para carga.{circumstancia}", true, false, false); break;
            case 8013: SetLastError($"Cupom totalizado em 0 (zero).{circumstancia}", true, false, false); break;
            case 8014: SetLastError($"Meio de pagamento indefinido.{circumstancia}", true, false, false); break;
            case 8015: SetLastError($"Carga de usuário permitido somente após redução Z.{circumstancia}", true, false, false); break;
            case 8016: SetLastError($"Dia sem movimento.{circumstancia}", true, false, false); break;
            case 8017: SetLastError($"Total pago inferior ao total do cupom.{circumstancia}", true, false, false); break;
            case 8018: SetLastError($"Gerencial não definido.{circumstancia}", true, false, false); break;
            case 8019: SetLastError($"Índice do gerencial fora da faixa.{circumstancia}", true, false, false); break;
            case 8020: SetLastError($"Gerencial não disponível para carga.{circumstancia}", true, false, false); break;
            case 8021: SetLastError($"Nome do gerencial inválido.{circumstancia}", true, false, false); break;
            case 8022: SetLastError($"Esgotado número de gerenciais.{circumstancia}", true, false, false); break;
            case 8023: SetLastError($"Acerto do horário de verão somente após a redução Z.{circumstancia}", true, false, false); break;
            case 8024: SetLastError($"Já acertou horário de verão.{circumstancia}", true, false, false); break;
            case 8025: SetLastError($"Sem alíquotas disponíveis para carga.{circumstancia}", true, false, false); break;
            case 8026: SetLastError($"Item não vendido no cupom.{circumstancia}", true, false, false); break;
            case 8027: SetLastError($"Quantidade a ser cancelada maior do que a quantidade vendida.{circumstancia}", true, false, false); break;
            case 8028: SetLastError($"Cabeçalho possui campo(s) inválido(s).{circumstancia}", true, false, false); break;
            case 8029: SetLastError($"Nome do departamento inválido.{circumstancia}", true, false, false); break;
            case 8030: SetLastError($"Departamento não encontrado.{circumstancia}", true, false, false); break;
            case 8031: SetLastError($"Departamento não definido.{circumstancia}", true, false, false); break;
            case 8032: SetLastError($"Não há meio de pagamento disponível.{circumstancia}", true, false, false); break;
            case 8033: SetLastError($"Alteração de meio de pagamento somente após a redução Z.{circumstancia}", true, false, false); break;
            case 8034: SetLastError($"Nome do documento não fiscal não pode ser vazio.{circumstancia}", true, false, false); break;
            case 8035: SetLastError($"Não há mais documentos não fiscais disponíveis.{circumstancia}", true, false, false); break;
            case 8036: SetLastError($"Documento não fiscal indisponível para carga.{circumstancia}", true, false, false); break;
            case 8037: SetLastError($"Número da redução inicial inválida.{circumstancia}", true, false, false); break;
            case 8038: SetLastError($"Cabeçalho do documento já foi impresso.{circumstancia}", true, false, false); break;
            case 8039: SetLastError($"Número máximo de linhas de propaganda excedidas.{circumstancia}", true, false, false); break;
            case 8040: SetLastError($"Relógio já está no estado desejado.{circumstancia}", true, false, false); break;
            case 8041: SetLastError($"Valor do acréscimo inconsistente.{circumstancia}", true, false, false); break;
            case 8042: SetLastError($"Não há meio de pagamento definido.{circumstancia}", true, false, false); break;
            case 8043: SetLastError($"COO do documento vinculado inválido.{circumstancia}", true, false, false); break;
            case 8044: SetLastError($"Índice do item inexistente no contexto.{circumstancia}", true, false, false); break;
            case 8045: SetLastError($"Código de item não encontrado no cupom atual.{circumstancia}", true, false, false); break;
            case 8046: SetLastError($"Percentual do desconto ultrapassou 100%.{circumstancia}", true, false, false); break;
            case 8047: SetLastError($"Desconto do item inválido.{circumstancia}", true, false, false); break;
            case 8048: SetLastError($"Falta definir valor percentual ou absoluto em operação de desconto/acréscimo.{circumstancia}", true, false, false); break;
            case 8049: SetLastError($"Tentativa de operação sobre item cancelado.{circumstancia}", true, false, false); break;
            case 8050: SetLastError($"Cancelamento de acréscimo/desconto inválidos.{circumstancia}", true, false, false); break;
            case 8051: SetLastError($"Operação de acréscimo/desconto inválida.{circumstancia}", true, false, false); break;
            case 8052: SetLastError($"Número de departamentos esgotados.{circumstancia}", true, false, false); break;
            case 8053: SetLastError($"Índice de documento não fiscal fora da faixa.{circumstancia}", true, false, false); break;
            case 8054: SetLastError($"Troca de documento não fiscal somente após a redução Z.{circumstancia}", true, false, false); break;
            case 8055: SetLastError($"CNPJ e/ou inscrição estadual inválida(s).{circumstancia}", true, false, false); break;
            case 8056: SetLastError($"Falta(m) parâmetro(s) no comando de abertura de comprovante de crédito ou débito.{circumstancia}", true, false, false); break;
            case 8057: SetLastError($"Código e nome do documento não fiscal indefinidos.{circumstancia}", true, false, false); break;
            case 8058: SetLastError($"Alíquota não definida no comando de venda.{circumstancia}", true, false, false); break;
            case 8059: SetLastError($"Código e nome do meio de pagamento não definidos.{circumstancia}", true, false, false); break;
            case 8060: SetLastError($"Parâmetro de comando não informado.{circumstancia}", true, false, false); break;
            case 8061: SetLastError($"Não há documentos não fiscais definidos.{circumstancia}", true, false, false); break;
            case 8062: SetLastError($"Acréscimo/desconto de item já cancelado.{circumstancia}", true, false, false); break;
            case 8063: SetLastError($"Não há acréscimo/desconto em item.{circumstancia}", true, false, false); break;
            case 8064: SetLastError($"Item já possui acréscimo.{circumstancia}", true, false, false); break;
            case 8065: SetLastError($"Operação de acréscimo em item ou subtotal só é valido para ICMS.{circumstancia}", true, false, false); break;
            case 8066: SetLastError($"Valor do comprovante de crédito ou débito não informado.{circumstancia}", true, false, false); break;
            case 8067: SetLastError($"COO inválido.{circumstancia}", true, false, false); break;
            case 8068: SetLastError($"Índice do meio de pagamento no cupom inválido.{circumstancia}", true, false, false); break;
            case 8069: SetLastError($"Documento não fiscal não encontrado.{circumstancia}", true, false, false); break;
            case 8070: SetLastError($"Seqüência de pagamento não encontrada no cupom.{circumstancia}", true, false, false); break;
            case 8071: SetLastError($"Meio de pagamento não permite CDC.{circumstancia}", true, false, false); break;
            case 8072: SetLastError($"Valor insuficiente para pagar o cupom.{circumstancia}", true, false, false); break;
            case 8073: SetLastError($"Meio de pagamento origem ou destino não encontrado no último cupom emitido.{circumstancia}", true, false, false); break;
            case 8074: SetLastError($"Valor do estorno não pode exceder o valor do pagamento no meio origem.{circumstancia}", true, false, false); break;
            case 8075: SetLastError($"Meios de pagamento origem e destino devem ser diferentes no estorno.{circumstancia}", true, false, false); break;
            case 8076: SetLastError($"Percentual da alíquota inválido.{circumstancia}", true, false, false); break;
            case 8077: SetLastError($"Não houve operação em subtotal para ser cancelada.{circumstancia}", true, false, false); break;
            case 8078: SetLastError($"Só é permitida uma operação de acréscimo em subtotal por cupom.{circumstancia}", true, false, false); break;
            case 8079: SetLastError($"Texto adicional do meio de pagamento deve ter no máximo 2 linhas.{circumstancia}", true, false, false); break;
            case 8080: SetLastError($"Preço unitário ultrapassou o número máximo de dígitos permitido.{circumstancia}", true, false, false); break;
            case 8081: SetLastError($"Código do departamento fora da faixa.{circumstancia}", true, false, false); break;
            case 8082: SetLastError($"O valor do desconto não pode zerar o valo do cupom ou ser maior que o item.{circumstancia}", true, false, false); break;
            case 8083: SetLastError($"Percentual de acréscimo não pode ser superior a 999,99%.{circumstancia}", true, false, false); break;
            case 8084: SetLastError($"Valor do acréscimo ultrapassa o número máximo de dígitos permitido (13 dígitos).{circumstancia}", true, false, false); break;
            case 8085: SetLastError($"Cupom sem venda em alíquota de ICMS.{circumstancia}", true, false, false); break;
            case 8086: SetLastError($"Cancelamento inválido.{circumstancia}", true, false, false); break;
            case 8087: SetLastError($"Texto de cliche do usuário deve ter no máximo três linhas.{circumstancia}", true, false, false); break;
            case 8088: SetLastError($"Não houve venda de item não fiscal.{circumstancia}", true, false, false); break;
            case 8089: SetLastError($"A data não pode ser inferior a data do último documento emitido.{circumstancia}", true, false, false); break;
            case 8090: SetLastError($"A hora informada no comando não pode ser inferior ao horário do último documento.{circumstancia}", true, false, false); break;
            case 8091: SetLastError($"Sem função.{circumstancia}", true, false, false); break;
            case 8092: SetLastError($"Estado inválido para ajuste de relogio ou horário de verão.{circumstancia}", true, false, false); break;
            case 8093: SetLastError($"A operação de CDC deve preceder as operações de estorno de meio de pagamento.{circumstancia}", true, false, false); break;
            case 8094: SetLastError($"Senha inválida para inicialização do proprietário.{circumstancia}", true, false, false); break;
            case 8095: SetLastError($"Erro gerado pelo mecanismo de cheques.{circumstancia}", true, false, false); break;
            case 8096: SetLastError($"Comando válido somente após a abertura do dia.{circumstancia}", true, false, false); break;

            // The 9000 block covers the MFD cartridge: initialization, serial number, positioning,
            // reads and writes, and free space.
            case 9000: SetLastError($"Não foi encontrado nenhum cartucho de dados vazio para ser inicializado.{circumstancia}", true, false, false); break;
            case 9001: SetLastError($"Cartucho com o número de série informado não foi encontrado.{circumstancia}", true, false, false); break;
            case 9002: SetLastError($"Número de série do ECF é inválido na inicialização.{circumstancia}", true, false, false); break;
            case 9003: SetLastError($"Cartucho de MFD desconectado ou com problemas.{circumstancia}", true, false, false); break;
            case 9004: SetLastError($"Erro de escrita no dispositivo de MFD.{circumstancia}", true, false, false); break;
            case 9005: SetLastError($"Erro na tentativa de posicionar ponteiro de leitura.{circumstancia}", true, false, false); break;
            case 9006: SetLastError($"Endereço do Bad Sector informado é inválido.{circumstancia}", true, false, false); break;
            case 9007: SetLastError($"Erro de leitura na MFD.{circumstancia}", true, false, false); break;
            case 9008: SetLastError($"Tentativa de leitura além dos limites da MFD.{circumstancia}", true, false, false); break;
            case 9009: SetLastError($"MFD não possui mais espaço para escrita.{circumstancia}", true, false, false); break;
            case 9010: SetLastError($"Leitura da MFD serial é interrompida por comando diferente de 'LeImpressao'.{circumstancia}", true, false, false); break;

            // The 10000 block covers record encoding and the Logger.
            case 10000: SetLastError($"Estado inválido para registro sendo codificado.{circumstancia}", true, false, false); break;
            case 10001: SetLastError($"Inconsistência nos parâmetros lidos no Logger.{circumstancia}", true, false, false); break;
            case 10002: SetLastError($"Registro inválido detectado no Logger.{circumstancia}", true, false, false); break;
            case 10003: SetLastError($"Erro interno.{circumstancia}", true, false, false); break;

            // The 11000 block covers protocol and parameter errors: syntax, duplicate or missing
            // parameters, unknown commands, timeouts, register access and a full command queue.
            case 11000: SetLastError($"Parâmetro repassado ao comando é inválido.{circumstancia}", true, false, false); break;
            case 11001: SetLastError($"Erro de sintaxe na lista de parâmetros.{circumstancia}", true, false, false); break;
            case 11002: SetLastError($"Valor inválido para parâmetro do comando.{circumstancia}", true, false, false); break;
            case 11003: SetLastError($"String contém seqüência de caracteres inválidos.{circumstancia}", true, false, false); break;
            case 11004: SetLastError($"Parâmetro foi declarado 2 ou mais vezes na lista.{circumstancia}", true, false, false); break;
            case 11005: SetLastError($"Parâmetro obrigatório ausente na lista.{circumstancia}", true, false, false); break;
            case 11006: SetLastError($"Não existe o comando no protocolo.{circumstancia}", true, false, false); break;
            case 11007: SetLastError($"Estado atual não permite a execução deste comando.{circumstancia}", true, false, false); break;
            case 11008: SetLastError($"Sinalização indicando que comando aborta a impressão da segunda via.{circumstancia}", true, false, false); break;
            case 11009: SetLastError($"Sinalização indicando que comando não possui retorno.{circumstancia}", true, false, false); break;
            case 11010: SetLastError($"Tempo de execução esgotado.{circumstancia}", true, false, false); break;
            case 11011: SetLastError($"Nome de registrador inválido.{circumstancia}", true, false, false); break;
            case 11012: SetLastError($"Tipo de registrador inválido.{circumstancia}", true, false, false); break;
            case 11013: SetLastError($"Tentativa de escrita em registrador de apenas leitura.{circumstancia}", true, false, false); break;
            case 11014: SetLastError($"Tentativa de leitura em registrador de apenas escrita.{circumstancia}", true, false, false); break;
            case 11015: SetLastError($"Comando recebido diferente do anterior no buffer de recepção.{circumstancia}", true, false, false); break;
            case 11016: SetLastError($"Fila de comandos cheia.{circumstancia}", true, false, false); break;
            case 11017: SetLastError($"Índice de registrador indexado fora dos limites.{circumstancia}", true, false, false); break;
            case 11018: SetLastError($"Número de emissões do Logger foi excedido na intervenção técnica.{circumstancia}", true, false, false); break;
            case 11019: SetLastError($"Divisão por 0 (zero) nas rotinas de BDC.{circumstancia}", true, false, false); break;

            // The 15000 block starts at 15001, so a reply with code 15000 falls through to the
            // default message. It covers mode and state conditions such as technical intervention
            // mode, a day already open or closed, and a missing Z reduction.
            case 15001: SetLastError($"Comando aceito apenas em modo de intervencao técnica.{circumstancia}", true, false, false); break;
            case 15002: SetLastError($"Comando não pode ser executado em modo de intervenção técnica.{circumstancia}", true, false, false); break;
            case 15003: SetLastError($"Já existe MFD presente neste ECF.{circumstancia}", true, false, false); break;
            case 15004: SetLastError($"Não existe MFD neste ECF.{circumstancia}", true, false, false); break;
            case 15005: SetLastError($"Memória RAM do ECF não está consistente.{circumstancia}", true, false, false); break;
            case 15006: SetLastError($"Memória fiscal não encontrada.{circumstancia}", true, false, false); break;
            case 15007: SetLastError($"Dia já fechado.{circumstancia}", true, false, false); break;
            case 15008: SetLastError($"Dia aberto.{circumstancia}", true, false, false); break;
            case 15009: SetLastError($"Falta redução Z.{circumstancia}", true, false, false); break;
            case 15010: SetLastError($"Mecanismo impressor não selecionado.{circumstancia}", true, false, false); break;
            case 15011: SetLastError($"Sem bobina de papel na estação de documento fiscal.{circumstancia}", true, false, false); break;
            case 15012: SetLastError($"Tentativa de finalizar documento já encerrado.{circumstancia}", true, false, false); break;
            case 15013: SetLastError($"Não há sinal de DTR.{circumstancia}", true, false, false); break;
            case 15014: SetLastError($"Sem inscrições do usuário no ECF.{circumstancia}", true, false, false); break;
            case 15015: SetLastError($"Sem dados do proprietário no ECF.{circumstancia}", true, false, false); break;
            case 15016: SetLastError($"ECF encontra-se indevidamente em linha.{circumstancia}", true, false, false); break;
            case 15017: SetLastError($"ECF não encontra-se em linha para executar o comando.{circumstancia}", true, false, false); break;

            // Any code not listed above, such as 12000 or 15018, gets a generic send-failure
            // message, still with the Circunstancia suffix when one is present.
            default: SetLastError($"Erro inesperado ao enviar o comando.{circumstancia}", true, false, false); break;
        }

        // Each nonzero code ends here, after its message has been recorded.
        return false;
    }

    /// <summary>
    /// Returns true at once, so callers see success without any command reaching the printer and
    /// without any file being read or written.
    /// </summary>
    public override bool GenerateTypeEData(string mfdFile, string fileName, DateTime startDate, DateTime finishDate, string storeName, string storeAddress)
    {
        return true;
    }

    /// <summary>
    /// Returns true at once; the name is not sent to the printer.
    /// </summary>
    public override bool SendApplicationIdentification(string name)
    {
        return true;
    }

    /// <summary>
    /// Marked DebuggerBrowsable Never, so a debugger window does not show this property and so does
    /// not run a getter that checks the serial lines and the fiscal file.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TriStateReturn ECFOnline
    {
        get
        {
            // CTS is checked before DSR. With the cable unplugged, both lines are usually down,
            // and the cable message wins over the power message.
            if (!_SerialPort.CtsHolding)
            {
                SetLastError("Erro de comunicação. Verifique se o cabo está conectado na porta serial do computador.", false, false, true);

                return TriStateReturn.Fail;
            }
            else if (!_SerialPort.DsrHolding)
            {
                // CTS is present here but DSR is not, so the message points at the printer's power
                // and the cable seating rather than at the computer's port.
                SetLastError("Erro de comunicação. Verifique se a impressora está ligada e o cabo está conectado corretamente.", false, false, true);

                return TriStateReturn.Fail;
            }

            // The fiscal file is checked only after both handshake lines are up, so a serial
            // failure never reaches this check.
            try
            {
                FiscalFile.Default.CheckFiscalFile();
            }
            catch (Exception ex)
            {
                // The exception text becomes the error message as it is. The flags here differ
                // from the serial cases above (true, false, false against false, false, true).
                SetLastError(ex.Message, true, false, false);

                return TriStateReturn.Fail;
            }

            return TriStateReturn.True;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TriStateReturn CanCancelReceipt
    {
        get
        {
            // Fixed True: cancellation is always reported as possible, without asking the printer.
            return TriStateReturn.True;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TriStateReturn FiscalReceiptOpen
    {
        get
        {
            // Starts false and is passed by ref, so ReadBoolean can set it from the
            // DocumentoAberto register.
            var result = false;

            // A failed read is reported as Fail, distinct from a receipt that is known to be
            // closed.
            if (!ReadBoolean("DocumentoAberto", ref result))
                return TriStateReturn.Fail;

            return result ? TriStateReturn.True : TriStateReturn.False;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TriStateReturn ReceiptOpen
    {
        get
        {
            // Fixed True without any query, so this property cannot tell an open receipt from a
            // closed one.
            return TriStateReturn.True;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TriStateReturn ManagementReportOpen
    {
        get
        {
            // Fixed True without any query to the printer.
            return TriStateReturn.True;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TriStateReturn CashDrawerClosed
    {
        get
        {
            // Fixed True without any query to the printer.
            return TriStateReturn.True;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TriStateReturn DocumentInserted
    {
        get
        {
            // Fixed True without any query to the printer.
            return TriStateReturn.True;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TriStateReturn LowPaper
    {
        get
        {
            // One variable is reused by ref for both sensor reads, so the second read overwrites
            // the value from the first.
            var result = false;

            // An empty paper roll also counts as low paper. SensorPoucoPapel is read only when
            // SemPapel is false. For example, SemPapel false and SensorPoucoPapel true give True,
            // while SemPapel true gives True after a single read.
            if (!ReadBoolean("SemPapel", ref result))
                return TriStateReturn.Fail;
            else if (result)
                return TriStateReturn.True;
            else if (!ReadBoolean("SensorPoucoPapel", ref result))
                return TriStateReturn.Fail;
            else
                return result ? TriStateReturn.True : TriStateReturn.False;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TriStateReturn NoPaper
    {
        get
        {
            // IgnoreDisplayError stays true for the sensor reads. Each of the four return paths
            // below sets it back to false before returning.
            IgnoreDisplayError = true;

            var result = false;

            // The sensor logic matches LowPaper up to here: SemPapel true gives True, and a failed
            // read gives Fail.
            if (!ReadBoolean("SemPapel", ref result))
            {
                IgnoreDisplayError = false;

                return TriStateReturn.Fail;
            }
            else if (result)
            {
                IgnoreDisplayError = false;

                return TriStateReturn.True;
            }
            else if (!ReadBoolean("SensorPoucoPapel", ref result))
            {
                IgnoreDisplayError = false;

                return TriStateReturn.Fail;
            }
            else
            {
                IgnoreDisplayError = false;

                return TriStateReturn.False;
            }
        }
    }

    public override DateTime PrinterDateTime
    {
        get
        {
            // The defaults are 1900-01-01 and a zero TimeSpan, so the sum starts at midnight of
            // that day.
            var date = new DateTime(1900, 01, 01);
            var time = new TimeSpan();

            // The boolean results of ReadDate and ReadTime are not checked, so the sum below is
            // returned whatever the two reads report.
            ReadDate("Data", ref date);
            ReadTime("Hora", ref time);

            // The time of day is added to the date; for example, a read time of 14:30 yields that
            // date at 14:30:00.
            return date.Add(time);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override string SerialNumber
    {
        get
        {
            var result = "";

            // A failed read returns null rather than the empty starting string, so callers can
            // tell a failure apart from a blank serial number.
            if (!ReadString("NumeroSerieECF", ref result))
                return null;

            return result;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override DateTime FirmwareDateTime
    {
        get 
        {
            // The current Z report counter becomes the starting reduction for the fiscal memory
            // reading, so the report starts at the latest reduction.
            var initialFiscalReduction = ZReportCounter;

            // The buffers are cleared before each command, so parameters from an earlier command
            // are not sent along with this one.
            ClearBuffers();
            AddCommand("EmiteLeituraMF");
            AddParameter($"ReducaoInicial={initialFiscalReduction}");
            AddParameter("LeituraSimplificada=T");
            AddParameter("Destino=\"S\"");

            // A failed command returns the 1900-01-01 midnight value, which callers must treat as
            // "unknown".
            if (!ExecuteCommand())
                return new DateTime(1900, 01, 01, 00, 00, 00);

            var textoImpressao = "";
            string textoInterno;

            // LeImpressao returns the report in chunks through TextoImpressao. The loop appends
            // chunks until one comes back empty, and a failed chunk stops the loop with the 1900
            // value and discards the text read so far.
            do
            {
                ClearBuffers();
                AddCommand("LeImpressao");

                if (!ExecuteCommand())
                    return new DateTime(1900, 01, 01, 00, 00, 00);

                textoInterno = GetString("TextoImpressao");

                textoImpressao = textoImpressao + textoInterno;
            }
            while ((textoInterno != ""));
            // The text is cut to start at the "DADOS GERAIS" section. If that heading is missing,
            // IndexOf gives -1 and Substring throws ArgumentOutOfRangeException.
            textoImpressao = textoImpressao.Substring(textoImpressao.IndexOf("DADOS GERAIS"));
            // The text is then cut again to start at the FirmwareVersion text, so the date offsets
            // below count from that point. A missing match throws in the same way.
            textoImpressao = textoImpressao.Substring(textoImpressao.IndexOf(FirmwareVersion));
            // PadLeft is given the position of "10" as the total width. A width no larger than the
            // text leaves it unchanged, and a missing "10" gives -1, which makes PadLeft throw.
            textoInterno = textoImpressao.PadLeft(textoImpressao.IndexOf("10"));

            // Takes 21 characters starting at offset 9, trims them and removes '/', ' ' and ':'. A
            // "dd/MM/yyyy HH:mm:ss" stamp becomes 14 digits and is parsed as ddMMyyyyHHmmss. Text
            // shorter than 30 characters, or leftover characters, make this line throw.
            return DateTime.ParseExact(textoInterno.Substring(9, 21).Trim().Replace("/", "").Replace(" ", "").Replace(":", ""), "ddMMyyyyHHmmss", System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override DateTime LastDocumentDateTime
    {
        get
        {
            // The 1900 value is only the starting value passed to ReadDate; a failed read returns
            // the current clock time instead.
            var lastdocumentDateTime = new DateTime(1900, 01, 01, 00, 00, 00);

            // A failed DataUltimoDoc read yields DateTime.Now, so a failure looks like a document
            // issued just now rather than a sentinel date.
            if (!ReadDate("DataUltimoDoc", ref lastdocumentDateTime))
                return DateTime.Now;
            else if (!ReadDate("DataUltimoDoc", ref lastdocumentDateTime))
                return DateTime.Now;
            else
                return lastdocumentDateTime;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override DateTime LastZReportDateTime
    {
        // Returns DateTime.MinValue without any query to the printer.
        get { return DateTime.MinValue; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override DateTime UserDateTime
    {
        // Returns the same 1900-01-01 value used as the "unknown" date elsewhere in this class.
        get { return new DateTime(1900, 01, 01); }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal CancelTotal
    {
        get
        {
            // Only the ICMS cancellations total is read here; the ISS side comes from
            // CancelTotalIss.
            var result = 0.0M;

            // A failed read returns zero, which cannot be told apart from a day with no
            // cancellations.
            if (!ReadDecimal("TotalDiaCancelamentosICMS", ref result))
                return 0.00M;

            return result;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal CancelTotalIss
    {
        get
        {
            // The backing field is reset to zero on each get and no register is read, so the
            // result is always 0.00.
            _CancelTotalIss = 0.00M;

            return _CancelTotalIss;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal DiscountTotal
    {
        get
        {
            // The backing field is zeroed before the read. After a failed read, both the field and
            // the result are 0.00 instead of an older total.
            this._DiscountTotal = 0.00M;

            // The backing field is passed by ref, so a successful read leaves the new total in
            // _DiscountTotal as well as returning it.
            if (!ReadDecimal("TotalDiaDescontos", ref this._DiscountTotal))
                return 0.00M;

            return _DiscountTotal;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal DiscountTotalIss
    {
        get
        {
            // Always zero: the field is reset on each get and no register is read.
            _DiscountTotalIss = 0.00M;

            return _DiscountTotalIss;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal GrandTotal
    {
        get
        {
            var result = 0.0M;

            // Reads the GT register; a failure returns 0.00, the same as an empty total.
            if (!ReadDecimal("GT", ref result))
                return 0.00M;

            return result;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override DateTime FiscalDate
    {
        // Returns the cached _FiscalDate as it is, without reading from the printer.
        get { return _FiscalDate; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal IncreaseTotal
    {
        get
        {
            // Zeroed before the by-ref read, so after a failure the field holds 0.00 as well as
            // the returned value.
            _IncreaseTotal = 0.00M;

            if (!ReadDecimal("TotalDiaAcrescimos", ref _IncreaseTotal))
                return 0.00M;

            return _IncreaseTotal;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal IncreaseTotalIss
    {
        get
        {
            // Always zero: the field is reset on each get and nothing is read from the printer.
            _IncreaseTotalIss = 0.00M;

            return _IncreaseTotalIss;
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override decimal NonFiscalTotal
    {
        get
        {
            var result = 0.00M;

            // Reads the day's non-fiscal operations total; a failed read returns 0.00.
            if (!ReadDecimal("TotalDiaOperacoesNaoFiscais", ref result))
                return 0.00M;

            return result;
        }
    }
}
