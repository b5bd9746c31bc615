using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Informações do Detalhe do Evento de EPEC
    /// 
    /// #internal.ID = "ID" + TPEVENTO + CHAVE + NSEQEVENTO
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlType("detEvento")]
    public class detEventoEpec
    {
        /// <summary>
        /// Element order in the serialized XML follows the order these properties are declared, so
        /// moving a property changes the document layout.
        /// </summary>
        private string _descEvento;

        /// <summary>
        /// TAG de preenchimento obrigatório do xml de cancelamento
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("descEvento")]
        public string descEvento
        {
            get { return this._descEvento; }
            set { this._descEvento = value; }
        }

        /// <summary>
        /// Kept as a string so the code is written exactly as assigned, leading zeros included.
        /// </summary>
        private string _cOrgaoAutor;

        /// <summary>
        /// Código do Órgão de Recepção do Evento (quando o autor do evento for órgão, 90 SVRS)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("cOrgaoAutor")]
        public string cOrgaoAutor
        {
            get { return this._cOrgaoAutor; }
            set { this._cOrgaoAutor = value; }
        }

        /// <summary>
        /// Any text is accepted here; nothing in this class checks it against the codes listed
        /// below.
        /// </summary>
        private string _tpAutor;

        /// <summary>
        /// Tipo de Autor:
        /// 1- Empresa Emitente
        /// 2- Empresa Destinatária
        /// 3- Empresa Transportadora
        /// 4- Empresa retirada
        /// 5- Fisco
        /// 6 -RFB -SVRS - Secretaria de Fazenda do Rio Grande do Sul (SEFAZ-RS) - em nome do estado do Amazonas e no ambiente de homologação/SVRS quando utilizado pelos demais estados - validação/testes;
        /// 7 - SVAN - Secretaria de Fazenda do Estado do Ceará (SEFAZ-CE) - em nome do estado do Amazonas e no ambiente de produção;
        /// 9 - Demais empresas não relacionadas anteriormente
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tpAutor")]
        public string tpAutor
        {
            get { return this._tpAutor; }
            set { this._tpAutor = value; }
        }

        private string _verAplic;

        /// <summary>
        /// Versão do Autor: 
        /// versão do aplicativo utilizado, no formato AAAA.BBBB.CCCC.DDDD, i.e., SEFAZ.SVRS.20130209.17
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("verAplic")]
        public string verAplic
        {
            get { return this._verAplic; }
            set { this._verAplic = value; }
        }

        /// <summary>
        /// Kept as a string so the offset text is written exactly as supplied; a DateTime here
        /// would be formatted by the serializer instead.
        /// </summary>
        private string _dhEmi;

        /// <summary>
        /// Data e Hora de emissão do evento   
        /// AAAA-MM-DDTHH:MM:SSTDH 
        /// onde DTH = sinal + hora em 2 dígitos + “:” + minuto em 2 dígitos
        /// Ex.: 2010-08-19T13:00:15-03:00           
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dhEmi")]
        public string dhEmi
        {
            get { return _dhEmi; }
            set { _dhEmi = value; }
        }

        /// <summary>
        /// A null value leaves the tpNF element out of the XML entirely, since XmlSerializer skips
        /// null reference members.
        /// </summary>
        private string _tpNF;

        /// <summary>
        /// Tipo da Nota Fiscal:
        /// 0 - Entrada
        /// 1 - Saída
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tpNF")]
        public string tpNF
        {
            get { return this._tpNF; }
            set { this._tpNF = value; }
        }

        private string _IE;

        /// <summary>
        /// Informar a IE da unidade em que o serviço se iniciará; ou em caso de operação interestadual informar a IE da filial de destino do serviço
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IE")]
        public string IE
        {
            get { return this._IE; }
            set { this._IE = value; }
        }

        /// <summary>
        /// When null, no dest element is written; when set, it is serialized with the element and
        /// property names of detEventoDestEpec.
        /// </summary>
        private detEventoDestEpec _dest;

        /// <summary>
        /// Grupo de informações do Destinatário
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dest")]
        public detEventoDestEpec dest
        {
            get { return this._dest; }
            set { this._dest = value; }
        }

        /// <summary>
        /// Amounts are strings so the decimal separator and number of places come out exactly as
        /// formatted by the caller, with no culture conversion.
        /// </summary>
        private string _vNF;
        [System.Xml.Serialization.XmlElementAttribute("vNF")]
        public string vNF
        {
            get { return this._vNF; }
            set { this._vNF = value; }
        }

        /// <summary>
        /// This value and vNF also exist inside dest, and each one is serialized independently, so
        /// filling one leaves the other empty.
        /// </summary>
        private string _vICMS;
        [System.Xml.Serialization.XmlElementAttribute("vICMS")]
        public string vICMS
        {
            get { return this._vICMS; }
            set { this._vICMS = value; }
        }
    }

    /// <summary>
    /// Grupo de informações do Destinatário
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlType("dest")]
    public class detEventoDestEpec
    {
        /// <summary>
        /// The same XML type name dest may be used by other classes; this one is only ever reached
        /// through detEventoEpec.dest.
        /// </summary>
        private string _UF;
        /// <summary>
        /// Sigla da UF do destinatário da mercadoria ou das prestações de serviços (cópia dos dados informados na NF-e/CT-e de origem)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UF")]
        public string UF
        {
            get { return this._UF; }
            set { this._UF = value; }
        }

        /// <summary>
        /// CNPJ, CPF and idEstrangeiro are three separate members; setting more than one writes all
        /// of them, because nothing here enforces a choice.
        /// </summary>
        private string _CNPJ;
        /// <summary>
        /// CNPJ do Destinatário (cópia dos dados informados na NF-e/CT-e de origem, com a exceção da NF de Exportação anterior a versão 2.0)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CNPJ")]
        public string CNPJ
        {
            get { return this._CNPJ; }
            set { this._CNPJ = value; }
        }

        private string _CPF;
        /// <summary>
        /// CPF do Destinatário das mercadorias ou das prestações de serviços(cópia dos dados informados na NF-e/CT-e de origem)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CPF")]
        public string CPF
        {
            get { return this._CPF; }
            set { this._CPF = value; }
        }

        private string _idEstrangeiro;
        /// <summary>
        /// Identificação do Destinatário no caso de comprador estrangeiro. Ver comentários da TAG idEstrangeiro (cópia dos dados informados na NF-e/CT-e de origem)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("idEstrangeiro")]
        public string idEstrangeiro
        {
            get { return this._idEstrangeiro; }
            set { this._idEstrangeiro = value; }
        }

        private string _IE;
        /// <summary>
        /// Inscrição Estadual do Destinatário (cópia dos dados informados na NF-e/CT-e de origem)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IE")]
        public string IE
        {
            get { return this._IE; }
            set { this._IE = value; }
        }

        private string _vNF;
        /// <summary>
        /// Valor indicado nas tags de origem "NF-e/infNFe/total/ICMSTot/vNF" ou "CT-e/infCte/vPrest/vRec"
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("vNF")]
        public string vNF
        {
            get { return this._vNF; }
            set { this._vNF = value; }
        }

        private string _vICMS;
        /// <summary>
        /// Valor indicado nas tags de origem  "NF-e/infNFe/total/ICMSTot/vICMS" ou "CT-e/infCte/vPrest/Comp/[Todos os componentes com Nome G/A/O]/vComp"
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("vICMS")]
        public string vICMS
        {
            get { return this._vICMS; }
            set { this._vICMS = value; }
        }

        /// <summary>
        /// When null, the vST element is omitted, which fits operations where this value is not
        /// required.
        /// </summary>
        private string _vST;
        /// <summary>
        /// Valor indicado na tag de origem "NF-e/infNFe/total/ICMSTot/vST" , somente obrigatório nas operações Interestaduais com remetente do estado de MT/ES/MG quando remetente e destinatário são do regime normal
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("vST")]
        public string vST
        {
            get { return this._vST; }
            set { this._vST = value; }
        }
    }
}
