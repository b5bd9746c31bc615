namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    /// <summary>
    /// Why a note stands in the cleaning queue (TIPO_PROCESSAMENTO of MID_NOTA_LIMPEZA and MID_NOTA_LIMPEZA_PDE), and
    /// what the central answers a PDE's cleaning query with (RetornoLimpezaPDE.ErroEncontrado). 048's cleaning and
    /// reprocessing processes name them; written from those callers, in the shape of dmvLxStatusLoteMov, numbered in
    /// the order the central's cleaning selects its queue (failure, incomplete, duplicate, lots in processing,
    /// missing authorization lot, missing cancellation lot, missing certificate), then the other reasons.
    /// </summary>
    public class dmvLxStatusLimpeza {
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Falha de Processamento");
            values.Add("2", "Processo Incompleto");
            values.Add("3", "Duplicidade");
            values.Add("4", "Lotes em Processamento");
            values.Add("5", "Falta Lote de Autorização");
            values.Add("6", "Falta Lote de Cancelamento");
            values.Add("7", "Falta Certificado Válido");
            values.Add("8", "Falta Definição de Limpeza");
            values.Add("9", "Falta NFC/NFE");
            values.Add("10", "Falta Schema para Limpeza");
            values.Add("11", "Finalizado");
            values.Add("12", "Reprocessar Notas PDE");
            values.Add("13", "Emissor não Cadastrado");
            values.Add("14", "Não é Possível Recuperar");
            values.Add("15", "Falta XML de Distribuição");
            values.Add("16", "Falta Assinatura do XML de Distribuição");
            values.Add("17", "Falta Protocolo de Autorização");
            values.Add("18", "Falta Protocolo de Cancelamento");
            values.Add("19", "Falta Evento de Cancelamento");
            values.Add("20", "Falta XML de Autorização Válido");
            values.Add("21", "Nota não Encontrada no Servidor");
            values.Add("22", "Rejeitado com Chave Diferente");
            values.Add("23", "Rejeitado com Status Diferente");
            values.Add("24", "Situação na Central Menor");
            values.Add("25", "Cancelada no PDE e Autorizada na Central");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "FALHAPROCESSAMENTO");
            Names.Add("2", "PROCESSOINCOMPLETO");
            Names.Add("3", "DUPLICIDADE");
            Names.Add("4", "LOTEEMPROCESSAMENTO");
            Names.Add("5", "FALTA_LOTE_AUTORIZACAO");
            Names.Add("6", "FALTA_LOTE_CANCELAMENTO");
            Names.Add("7", "FALTA_CERTIFICADO_VALIDO");
            Names.Add("8", "FALTA_DEFINICAO_LIMPEZA");
            Names.Add("9", "FALTA_NFC_NFE");
            Names.Add("10", "FALTA_SCHEMA_LIMPEZA");
            Names.Add("11", "FINALIZADO");
            Names.Add("12", "REPROCESSAR_NOTAS_PDE");
            Names.Add("13", "EMISSOR_NAO_CADASTRADO");
            Names.Add("14", "NAO_POSSIVEL_RECUPERAR");
            Names.Add("15", "FALTA_XML_DISTRIBUICAO");
            Names.Add("16", "FALTA_ASSINAUTRA_XML_DISTRIBUICAO");
            Names.Add("17", "FALTA_PROTOCOLO_AUTORIZACAO");
            Names.Add("18", "FALTA_PROTOCOLO_CANCELAMENTO");
            Names.Add("19", "FALTA_EVENTO_CANCELAMENTO");
            Names.Add("20", "FALTA_XML_AUTORIZACAO_VALIDO");
            Names.Add("21", "NOTA_NAO_ENCONTRADA_SERVIDOR");
            Names.Add("22", "REJEITADO_CHAVE_DIFERENTE");
            Names.Add("23", "REJEITADO_STATUS_DIFERENTE");
            Names.Add("24", "SITUACAO_CENTRAL_MENOR");
            Names.Add("25", "CANCELADA_PDE_AUTORIZADA_CENTRAL");
            return Names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Falha de Processamento]")]
        public static DomainKeyPair FALHAPROCESSAMENTO {
            get { return _FALHAPROCESSAMENTO; }
        }
        [FunctionalPoint("Value[2];DisplayName[Processo Incompleto]")]
        public static DomainKeyPair PROCESSOINCOMPLETO {
            get { return _PROCESSOINCOMPLETO; }
        }
        [FunctionalPoint("Value[3];DisplayName[Duplicidade]")]
        public static DomainKeyPair DUPLICIDADE {
            get { return _DUPLICIDADE; }
        }
        [FunctionalPoint("Value[4];DisplayName[Lotes em Processamento]")]
        public static DomainKeyPair LOTEEMPROCESSAMENTO {
            get { return _LOTEEMPROCESSAMENTO; }
        }
        [FunctionalPoint("Value[5];DisplayName[Falta Lote de Autorização]")]
        public static DomainKeyPair FALTA_LOTE_AUTORIZACAO {
            get { return _FALTA_LOTE_AUTORIZACAO; }
        }
        [FunctionalPoint("Value[6];DisplayName[Falta Lote de Cancelamento]")]
        public static DomainKeyPair FALTA_LOTE_CANCELAMENTO {
            get { return _FALTA_LOTE_CANCELAMENTO; }
        }
        [FunctionalPoint("Value[7];DisplayName[Falta Certificado Válido]")]
        public static DomainKeyPair FALTA_CERTIFICADO_VALIDO {
            get { return _FALTA_CERTIFICADO_VALIDO; }
        }
        [FunctionalPoint("Value[8];DisplayName[Falta Definição de Limpeza]")]
        public static DomainKeyPair FALTA_DEFINICAO_LIMPEZA {
            get { return _FALTA_DEFINICAO_LIMPEZA; }
        }
        [FunctionalPoint("Value[9];DisplayName[Falta NFC/NFE]")]
        public static DomainKeyPair FALTA_NFC_NFE {
            get { return _FALTA_NFC_NFE; }
        }
        [FunctionalPoint("Value[10];DisplayName[Falta Schema para Limpeza]")]
        public static DomainKeyPair FALTA_SCHEMA_LIMPEZA {
            get { return _FALTA_SCHEMA_LIMPEZA; }
        }
        [FunctionalPoint("Value[11];DisplayName[Finalizado]")]
        public static DomainKeyPair FINALIZADO {
            get { return _FINALIZADO; }
        }
        [FunctionalPoint("Value[12];DisplayName[Reprocessar Notas PDE]")]
        public static DomainKeyPair REPROCESSAR_NOTAS_PDE {
            get { return _REPROCESSAR_NOTAS_PDE; }
        }
        [FunctionalPoint("Value[13];DisplayName[Emissor não Cadastrado]")]
        public static DomainKeyPair EMISSOR_NAO_CADASTRADO {
            get { return _EMISSOR_NAO_CADASTRADO; }
        }
        [FunctionalPoint("Value[14];DisplayName[Não é Possível Recuperar]")]
        public static DomainKeyPair NAO_POSSIVEL_RECUPERAR {
            get { return _NAO_POSSIVEL_RECUPERAR; }
        }
        [FunctionalPoint("Value[15];DisplayName[Falta XML de Distribuição]")]
        public static DomainKeyPair FALTA_XML_DISTRIBUICAO {
            get { return _FALTA_XML_DISTRIBUICAO; }
        }
        [FunctionalPoint("Value[16];DisplayName[Falta Assinatura do XML de Distribuição]")]
        public static DomainKeyPair FALTA_ASSINAUTRA_XML_DISTRIBUICAO {
            get { return _FALTA_ASSINAUTRA_XML_DISTRIBUICAO; }
        }
        [FunctionalPoint("Value[17];DisplayName[Falta Protocolo de Autorização]")]
        public static DomainKeyPair FALTA_PROTOCOLO_AUTORIZACAO {
            get { return _FALTA_PROTOCOLO_AUTORIZACAO; }
        }
        [FunctionalPoint("Value[18];DisplayName[Falta Protocolo de Cancelamento]")]
        public static DomainKeyPair FALTA_PROTOCOLO_CANCELAMENTO {
            get { return _FALTA_PROTOCOLO_CANCELAMENTO; }
        }
        [FunctionalPoint("Value[19];DisplayName[Falta Evento de Cancelamento]")]
        public static DomainKeyPair FALTA_EVENTO_CANCELAMENTO {
            get { return _FALTA_EVENTO_CANCELAMENTO; }
        }
        [FunctionalPoint("Value[20];DisplayName[Falta XML de Autorização Válido]")]
        public static DomainKeyPair FALTA_XML_AUTORIZACAO_VALIDO {
            get { return _FALTA_XML_AUTORIZACAO_VALIDO; }
        }
        [FunctionalPoint("Value[21];DisplayName[Nota não Encontrada no Servidor]")]
        public static DomainKeyPair NOTA_NAO_ENCONTRADA_SERVIDOR {
            get { return _NOTA_NAO_ENCONTRADA_SERVIDOR; }
        }
        [FunctionalPoint("Value[22];DisplayName[Rejeitado com Chave Diferente]")]
        public static DomainKeyPair REJEITADO_CHAVE_DIFERENTE {
            get { return _REJEITADO_CHAVE_DIFERENTE; }
        }
        [FunctionalPoint("Value[23];DisplayName[Rejeitado com Status Diferente]")]
        public static DomainKeyPair REJEITADO_STATUS_DIFERENTE {
            get { return _REJEITADO_STATUS_DIFERENTE; }
        }
        [FunctionalPoint("Value[24];DisplayName[Situação na Central Menor]")]
        public static DomainKeyPair SITUACAO_CENTRAL_MENOR {
            get { return _SITUACAO_CENTRAL_MENOR; }
        }
        [FunctionalPoint("Value[25];DisplayName[Cancelada no PDE e Autorizada na Central]")]
        public static DomainKeyPair CANCELADA_PDE_AUTORIZADA_CENTRAL {
            get { return _CANCELADA_PDE_AUTORIZADA_CENTRAL; }
        }
        
        private static DomainKeyPair _FALHAPROCESSAMENTO = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Falha de Processamento"
        };
        private static DomainKeyPair _PROCESSOINCOMPLETO = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Processo Incompleto"
        };
        private static DomainKeyPair _DUPLICIDADE = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Duplicidade"
        };
        private static DomainKeyPair _LOTEEMPROCESSAMENTO = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Lotes em Processamento"
        };
        private static DomainKeyPair _FALTA_LOTE_AUTORIZACAO = new DomainKeyPair
        {
            Value = "5",
            DisplayName = "Falta Lote de Autorização"
        };
        private static DomainKeyPair _FALTA_LOTE_CANCELAMENTO = new DomainKeyPair
        {
            Value = "6",
            DisplayName = "Falta Lote de Cancelamento"
        };
        private static DomainKeyPair _FALTA_CERTIFICADO_VALIDO = new DomainKeyPair
        {
            Value = "7",
            DisplayName = "Falta Certificado Válido"
        };
        private static DomainKeyPair _FALTA_DEFINICAO_LIMPEZA = new DomainKeyPair
        {
            Value = "8",
            DisplayName = "Falta Definição de Limpeza"
        };
        private static DomainKeyPair _FALTA_NFC_NFE = new DomainKeyPair
        {
            Value = "9",
            DisplayName = "Falta NFC/NFE"
        };
        private static DomainKeyPair _FALTA_SCHEMA_LIMPEZA = new DomainKeyPair
        {
            Value = "10",
            DisplayName = "Falta Schema para Limpeza"
        };
        private static DomainKeyPair _FINALIZADO = new DomainKeyPair
        {
            Value = "11",
            DisplayName = "Finalizado"
        };
        private static DomainKeyPair _REPROCESSAR_NOTAS_PDE = new DomainKeyPair
        {
            Value = "12",
            DisplayName = "Reprocessar Notas PDE"
        };
        private static DomainKeyPair _EMISSOR_NAO_CADASTRADO = new DomainKeyPair
        {
            Value = "13",
            DisplayName = "Emissor não Cadastrado"
        };
        private static DomainKeyPair _NAO_POSSIVEL_RECUPERAR = new DomainKeyPair
        {
            Value = "14",
            DisplayName = "Não é Possível Recuperar"
        };
        private static DomainKeyPair _FALTA_XML_DISTRIBUICAO = new DomainKeyPair
        {
            Value = "15",
            DisplayName = "Falta XML de Distribuição"
        };
        private static DomainKeyPair _FALTA_ASSINAUTRA_XML_DISTRIBUICAO = new DomainKeyPair
        {
            Value = "16",
            DisplayName = "Falta Assinatura do XML de Distribuição"
        };
        private static DomainKeyPair _FALTA_PROTOCOLO_AUTORIZACAO = new DomainKeyPair
        {
            Value = "17",
            DisplayName = "Falta Protocolo de Autorização"
        };
        private static DomainKeyPair _FALTA_PROTOCOLO_CANCELAMENTO = new DomainKeyPair
        {
            Value = "18",
            DisplayName = "Falta Protocolo de Cancelamento"
        };
        private static DomainKeyPair _FALTA_EVENTO_CANCELAMENTO = new DomainKeyPair
        {
            Value = "19",
            DisplayName = "Falta Evento de Cancelamento"
        };
        private static DomainKeyPair _FALTA_XML_AUTORIZACAO_VALIDO = new DomainKeyPair
        {
            Value = "20",
            DisplayName = "Falta XML de Autorização Válido"
        };
        private static DomainKeyPair _NOTA_NAO_ENCONTRADA_SERVIDOR = new DomainKeyPair
        {
            Value = "21",
            DisplayName = "Nota não Encontrada no Servidor"
        };
        private static DomainKeyPair _REJEITADO_CHAVE_DIFERENTE = new DomainKeyPair
        {
            Value = "22",
            DisplayName = "Rejeitado com Chave Diferente"
        };
        private static DomainKeyPair _REJEITADO_STATUS_DIFERENTE = new DomainKeyPair
        {
            Value = "23",
            DisplayName = "Rejeitado com Status Diferente"
        };
        private static DomainKeyPair _SITUACAO_CENTRAL_MENOR = new DomainKeyPair
        {
            Value = "24",
            DisplayName = "Situação na Central Menor"
        };
        private static DomainKeyPair _CANCELADA_PDE_AUTORIZADA_CENTRAL = new DomainKeyPair
        {
            Value = "25",
            DisplayName = "Cancelada no PDE e Autorizada na Central"
        };
    }
}
