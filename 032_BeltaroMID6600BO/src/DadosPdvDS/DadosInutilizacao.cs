/*
 * Stores the fields of one request in private backing fields behind get/set pairs that add no
 * logic, so each value a caller assigns is returned and serialized exactly as given. The
 * attributes on each property fix the names used by both DataContractSerializer and XmlSerializer.
 * The Display and Editable annotations serve tools that read DataAnnotations. No member validates
 * its value or checks it against another member, so range, presence and consistency checks belong
 * to the code that fills or reads an instance.
 */
using System;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Request to void a range of invoice numbers for one series. Every member is a data member and,
    /// except the nullable flags (XML elements), an XML attribute; defaults are emitted, so zero numbers or null text still
    /// appear in the output.
    /// </summary>
    [DataContract(IsReference = false, Name = "DadosInutilizacao")]
    [Serializable]
    public class DadosInutilizacao
    {

        /// <summary>
        /// CNPJ is the only member here marked [Key], so DataAnnotations-aware consumers treat it
        /// as the record's identifier. The setter accepts null or any text, and no format or length
        /// check is made.
        /// </summary>
        private System.String _CNPJ;

    [XmlAttribute()]
    [DataMember(Name = "CNPJ", EmitDefaultValue = (true))]
    [Editable(true), Key()]
        [Display(Name = @"CNPJ", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String CNPJ
    {
      get { return _CNPJ; }
      set { _CNPJ = value; }
    }
        /// <summary>
        /// An unset serie stays 0. Because XmlSerializer writes value-type attributes
        /// unconditionally, it appears as serie="0", whereas a null string attribute such as CNPJ
        /// is simply left out of the XML.
        /// </summary>
        private System.Int32 _serie;

    [XmlAttribute()]
    [DataMember(Name = "serie", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"serie", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Int32 serie
    {
      get { return _serie; }
      set { _serie = value; }
    }
        /// <summary>
        /// nNFIni and nNFFin bound the number range as independent Int64 values. Nothing here
        /// requires nNFIni ≤ nNFFin, so a caller setting nNFIni = 10 and nNFFin = 5 gets both
        /// stored and serialized unchanged.
        /// </summary>
        private System.Int64 _nNFIni;

    [XmlAttribute()]
    [DataMember(Name = "nNFIni", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"nNFIni", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Int64 nNFIni
    {
      get { return _nNFIni; }
      set { _nNFIni = value; }
    }
        private System.Int64 _nNFFin;

    [XmlAttribute()]
    [DataMember(Name = "nNFFin", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"nNFFin", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Int64 nNFFin
    {
      get { return _nNFFin; }
      set { _nNFFin = value; }
    }
        private System.String _xJust;

    [XmlAttribute()]
    [DataMember(Name = "xJust", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"xJust", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String xJust
    {
      get { return _xJust; }
      set { _xJust = value; }
    }
        private System.Int32 _ano;

    [XmlAttribute()]
    [DataMember(Name = "ano", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"Ano", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Int32 ano
    {
      get { return _ano; }
      set { _ano = value; }
    }
        private System.String _versao;

    [XmlAttribute()]
    [DataMember(Name = "versao", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String versao
    {
      get { return _versao; }
      set { _versao = value; }
    }
        /// <summary>
        /// tpAmb is a Byte, so it can hold only 0 to 255, and a caller keeping the value in an int
        /// must cast it before assigning.
        /// </summary>
        private System.Byte _tpAmb;

    [XmlAttribute()]
    [DataMember(Name = "tpAmb", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Byte tpAmb
    {
      get { return _tpAmb; }
      set { _tpAmb = value; }
    }
        private System.String _Dados_Computador_Origem;

    [XmlAttribute()]
    [DataMember(Name = "Dados_Computador_Origem", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String Dados_Computador_Origem
    {
      get { return _Dados_Computador_Origem; }
      set { _Dados_Computador_Origem = value; }
    }
        /// <summary>
        /// Null means the flag was not supplied, which is different from false. Readers should test
        /// HasValue or use GetValueOrDefault(), because reading Value on null throws
        /// InvalidOperationException. The same three-state rule applies to Inutilizar_Sequencial,
        /// DevolveXml and Controle_Retorno_PDV.
        /// </summary>
        private System.Nullable<System.Boolean> _permiteInutilizarContingencia;

    [XmlElement()]
    [DataMember(Name = "permiteInutilizarContingencia", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Nullable<System.Boolean> permiteInutilizarContingencia
    {
      get { return _permiteInutilizarContingencia; }
      set { _permiteInutilizarContingencia = value; }
    }
        private System.Nullable<System.Boolean> _Inutilizar_Sequencial;

    [XmlElement()]
    [DataMember(Name = "Inutilizar_Sequencial", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Nullable<System.Boolean> Inutilizar_Sequencial
    {
      get { return _Inutilizar_Sequencial; }
      set { _Inutilizar_Sequencial = value; }
    }
        /// <summary>
        /// Like the other string attributes, codigoTesteFimAFim defaults to null and is left out of
        /// XmlSerializer output until a caller sets it.
        /// </summary>
        private System.String _codigoTesteFimAFim;

    [XmlAttribute()]
    [DataMember(Name = "codigoTesteFimAFim", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String codigoTesteFimAFim
    {
      get { return _codigoTesteFimAFim; }
      set { _codigoTesteFimAFim = value; }
    }
        private System.Nullable<System.Boolean> _DevolveXml;

    [XmlElement()]
    [DataMember(Name = "DevolveXml", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Nullable<System.Boolean> DevolveXml
    {
      get { return _DevolveXml; }
      set { _DevolveXml = value; }
    }
        private System.Nullable<System.Boolean> _Controle_Retorno_PDV;

    [XmlElement()]
    [DataMember(Name = "Controle_Retorno_PDV", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Nullable<System.Boolean> Controle_Retorno_PDV
    {
      get { return _Controle_Retorno_PDV; }
      set { _Controle_Retorno_PDV = value; }
    }
  
  
    }
}
