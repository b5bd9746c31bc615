using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Payment record for one consumer invoice. It is serialized both as a data contract and,
    /// through the XmlAttribute members, as XML attributes (the nullable members as XML elements),
    /// so renaming a DataMember or attribute name breaks the wire format.
    /// </summary>
    [DataContract(IsReference = false, Name = "PagNFCe")]
    [Serializable]
    public class PagNFCe
    {

        private System.Byte _tPag;

    [XmlAttribute()]
    [DataMember(Name = "tPag", EmitDefaultValue = (true))]
    [Editable(true), Key()]
        [Display(Name = @"tPag", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Byte tPag
    {
      get { return _tPag; }
      set { _tPag = value; }
    }
        private System.Double _vPag;

    [XmlAttribute()]
    [DataMember(Name = "vPag", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"vPag", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Double vPag
    {
      get { return _vPag; }
      set { _vPag = value; }
    }
        private System.String _cAdmC;

    [XmlAttribute()]
    [DataMember(Name = "cAdmC", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"Código da Credenciadora", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String cAdmC
    {
      get { return _cAdmC; }
      set { _cAdmC = value; }
    }
        /// <summary>
        /// Nullable so that "no change given" can be told apart from a change of zero.
        /// </summary>
        private System.Nullable<System.Double> _vTroco;

    [XmlElement()]
    [DataMember(Name = "vTroco", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Nullable<System.Double> vTroco
    {
      get { return _vTroco; }
      set { _vTroco = value; }
    }

    /// <summary>
    /// Payment indication of this payment (0 in cash, 1 on credit), written in detPag when given; null leaves it out.
    /// </summary>
    private System.Nullable<System.Byte> _indPag;

    [XmlElement()]
    [DataMember(Name = "indPag", EmitDefaultValue = (true))]
    [Editable(true)]
    public System.Nullable<System.Byte> indPag
    {
      get { return _indPag; }
      set { _indPag = value; }
    }

    /// <summary>
    /// Description of the means of payment when tPag is 99 (NT 2020.006).
    /// </summary>
    private System.String _xPag;

    [XmlAttribute()]
    [DataMember(Name = "xPag", EmitDefaultValue = (true))]
    [Editable(true)]
    public System.String xPag
    {
      get { return _xPag; }
      set { _xPag = value; }
    }

    /// <summary>
    /// No XmlAttribute here: XmlSerializer cannot write a list as an attribute, so the card list
    /// travels only through the data contract path.
    /// </summary>
    private IEnumerable<CardNFCe> _CardNFCeList;
    [XmlIgnore()]
    [DataMember(Name = "CardNFCeList", EmitDefaultValue = (true))]
    public IEnumerable<CardNFCe> CardNFCeList
    {
      // Never returns null, so callers can enumerate without a check; a null sent by the other
      // side becomes an empty list on first read.
      get 
      { 
        if( _CardNFCeList == null ) {
          _CardNFCeList = new List<CardNFCe>();
        }
        return _CardNFCeList;
      }
      set { _CardNFCeList = value; }
    }
  
  
    }
}
