/*
 * Holds the input of a request over a numbered range: CNPJ, series, year, the first and last
 * numbers nNFIni and nNFFin, and flags and origin data, all kept as stored values behind
 * pass-through properties. Construction sets serie to 1 unless setDefaults is false, and sets
 * ExtensaoDanfe to 1 from its initializer. Each member has a fixed DataMember name for the
 * data-contract path and is marked as an XML attribute for XmlSerializer.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.MIDe.Client.Core.Common.Helpers.Validators;

namespace Beltaro.MIDe.Client.Core.Model
{
    /// <summary>
    /// Shares several member names with DadosEvento, such as xJust, versao, tpAmb, DevolveXml,
    /// LxOrigem and ExtensaoDanfe. It is still a separate contract named DadosInutilizacao with no
    /// base type, so a change to one class does not carry over to the other.
    /// </summary>
    [Serializable, DataContract(IsReference = false, Name = "DadosInutilizacao")]
    public class DadosInutilizacao
    {
        /// <summary>
        /// Backing fields. The [Serializable] mark exposes these private names to field-based
        /// formatters, so renaming one alters that format.
        /// </summary>
        private string _CNPJ;
        private int _serie;
        private long _nNFIni;
        private long _nNFFin;
        private string _xJust;
        private int _ano;
        private string _versao;
        private byte _tpAmb;
        private string _Dados_Computador_Origem;
        private bool? _Inutilizar_Sequencial;
        private string _codigoTesteFimAFim;
        private bool? _DevolveXml;
        private bool? _Controle_Retorno_PDV;
        private string _LxOrigem;

        public DadosInutilizacao() : this(true)
        {

        }

        public DadosInutilizacao(bool setDefaults)
        {
            // With setDefaults false, serie stays 0 while ExtensaoDanfe is still 1, because
            // initializers run first. For example, new DadosInutilizacao(false) yields serie 0 and
            // ExtensaoDanfe 1.
            if(setDefaults)
            {
                serie = 1;
            }
        }

        [DataMember(Name = "CNPJ", EmitDefaultValue = true)]
        [XmlAttribute, Key, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "CNPJ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { _CNPJ = value; }
        }

        /// <summary>
        /// An int with no range check. It defaults to 1 through the constructor, and is 0 when
        /// setDefaults is false or when DataContractSerializer, which skips constructors, reads
        /// data lacking this member.
        /// </summary>
        [DataMember(Name = "serie", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "serie", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public int serie
        {
            get { return _serie; }
            set { _serie = value; }
        }

        /// <summary>
        /// nNFIni and nNFFin are long, so values beyond the int range fit. The setters accept any
        /// pair, including a start greater than the end; this class applies no ordering between
        /// them.
        /// </summary>
        [DataMember(Name = "nNFIni", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "nNFIni", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public long nNFIni
        {
            get { return _nNFIni; }
            set { _nNFIni = value; }
        }

        [DataMember(Name = "nNFFin", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "nNFFin", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public long nNFFin
        {
            get { return _nNFFin; }
            set { _nNFFin = value; }
        }

        [DataMember(Name = "xJust", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "xJust", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string xJust
        {
            get { return _xJust; }
            set { _xJust = value; }
        }

        /// <summary>
        /// A plain int; this class does not limit it to any digit count or range.
        /// </summary>
        [DataMember(Name = "ano", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Ano", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public int ano
        {
            get { return _ano; }
            set { _ano = value; }
        }

        [DataMember(Name = "versao", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string versao
        {
            get { return _versao; }
            set { _versao = value; }
        }

        [DataMember(Name = "tpAmb", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public byte tpAmb
        {
            get { return _tpAmb; }
            set { _tpAmb = value; }
        }

        [DataMember(Name = "Dados_Computador_Origem", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string Dados_Computador_Origem
        {
            get { return _Dados_Computador_Origem; }
            set { _Dados_Computador_Origem = value; }
        }

        [DataMember(Name = "Inutilizar_Sequencial", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? Inutilizar_Sequencial
        {
            get { return _Inutilizar_Sequencial; }
            set { _Inutilizar_Sequencial = value; }
        }

        [DataMember(Name = "codigoTesteFimAFim", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string codigoTesteFimAFim
        {
            get { return _codigoTesteFimAFim; }
            set { _codigoTesteFimAFim = value; }
        }

        [DataMember(Name = "DevolveXml", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? DevolveXml
        {
            get { return _DevolveXml; }
            set { _DevolveXml = value; }
        }

        [DataMember(Name = "Controle_Retorno_PDV", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? Controle_Retorno_PDV
        {
            get { return _Controle_Retorno_PDV; }
            set { _Controle_Retorno_PDV = value; }
        }

        [DataMember(Name = "LxOrigem", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string LxOrigem
        {
            get { return _LxOrigem; }
            set { _LxOrigem = value; }
        }

        /// <summary>
        /// Gives 1 to every instance built through a constructor. DataContractSerializer skips
        /// initializers, so on that path the value is whatever the incoming data holds, or 0 if the
        /// member is absent.
        /// </summary>
        private int _ExtensaoDanfe = 1;
        /// <summary> 
        /// ExtensaoDanfe 
        /// </summary> 
        [DataMember(Name = "ExtensaoDanfe", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [DanfeExtension(ErrorMessage = "Valor inválido")]
        public int ExtensaoDanfe
        {
            get { return _ExtensaoDanfe; }
            // Stores any int; the DanfeExtension check runs only when the object is passed to a
            // DataAnnotations validator.
            set { _ExtensaoDanfe = value; }
        }
    }
}
