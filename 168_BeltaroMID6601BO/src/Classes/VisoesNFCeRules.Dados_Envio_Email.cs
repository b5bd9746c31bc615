using System;

namespace Beltaro.MID6601.BO.Classes
{
    public partial class VisoesNFCeRules
    {
        /// <summary>
        /// One e-mail of a note to send (a MID_NOTA_LOTE_MOV_EMAIL row with its note): the row, the
        /// emitter, the note's series, number and issue date, its access keys and protocols, its QR
        /// code, its distribution XMLs (the note's and the event's, and where they are exported to)
        /// and the addresses to send to. Read and sent by 048's EnviaEmailNFCe and EnviaEmailNFe.
        /// </summary>
        public class Dados_Envio_Email
        {
            public int ID_NOTA_LOTE_MOV_EMAIL { get; set; }
            public int ID_CADASTRO_EMISSOR { get; set; }
            public string NF_SERIE { get; set; }
            public long NF_NUMERO { get; set; }
            public DateTime NF_EMISSAO { get; set; }
            public string CHAVE_ACESSO_MID { get; set; }
            public string CHAVE_ACESSO_RECEBIDA { get; set; }
            public string PROTOCOLO_AUTORIZACAO { get; set; }
            public string PROTOCOLO_CANCELAMENTO { get; set; }
            public string QRCODE { get; set; }
            public string XML_DISTRIBUICAO { get; set; }
            public string XML_EVENTO_DISTRIBUICAO { get; set; }
            public string XML_EXPORT_PATH { get; set; }
            public string EMAIL_ENVIO { get; set; }
        }
    }
}
