/*
 * Groups a set of settings. IdEtlTipo, CodigoLoja and Filial are marked [Key]; the rest are a
 * Versao string, a PrefixoErpOrigem string, three boolean switches, and two lists, one of
 * EntityFilter objects and one of strings. CodigoLoja and Filial are normalized on read to
 * string.Empty when the IsNullOrEmpty extension flags them. Every other member is returned as
 * stored, so both lists can be null. Unlike the other classes shown, no property here carries the
 * publication-field attribute or an EdmKey.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    [Serializable()]
    [DataContract(IsReference = false, Name = "ParametrosCarga")]
    public class ParametrosCarga 
    {
        
		/// <summary>
		/// IdEtlTipo uses the same short type as LjEtlTipoComponente.IdEtlTipo, so both share the
		/// range -32768 to 32767.
		/// </summary>
		private short _IdEtlTipo;
        [Editable(true)]
		[DataMember(Name = "IdEtlTipo", EmitDefaultValue = true)]
        [Key]		
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public short IdEtlTipo
        {
			get
            {
				return _IdEtlTipo;
			}
            set
            {
				_IdEtlTipo = value;
			}
		}		
		
		private string _CodigoLoja;
        [Editable(true)]
		[DataMember(Name = "CodigoLoja", EmitDefaultValue = true)]
        [Key]		
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public string CodigoLoja
        {
			get
            {
				// Reading CodigoLoja writes string.Empty into the field when IsNullOrEmpty flags
				// it. A flagged key part therefore reads as empty from the first get onward.
				if(_CodigoLoja.IsNullOrEmpty())
				{
				    _CodigoLoja = (string.Empty);
				}
                return _CodigoLoja;
			}
            set
            {
				_CodigoLoja = value;
			}
		}		
		
		private string _Versao;
        [Editable(true)]
		[DataMember(Name = "Versao", EmitDefaultValue = true)]		
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public string Versao
        {
			get
            {
				return _Versao;
			}
            set
            {
				_Versao = value;
			}
		}		
		
		private string _PrefixoErpOrigem;
        [Editable(true)]
		[DataMember(Name = "PrefixoErpOrigem", EmitDefaultValue = true)]		
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public string PrefixoErpOrigem
        {
			get
            {
				return _PrefixoErpOrigem;
			}
            set
            {
				_PrefixoErpOrigem = value;
			}
		}		
		
		/// <summary>
		/// Prioridade is the only property here with Display Order 8. Every other property uses
		/// Order 0, so they all tie and only Prioridade is placed apart.
		/// </summary>
		private bool _Prioridade;
        [Editable(true)]
		[DataMember(Name = "Prioridade", EmitDefaultValue = true)]		
        [Display(Name = "", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public bool Prioridade
        {
			get
            {
				return _Prioridade;
			}
            set
            {
				_Prioridade = value;
			}
		}		
		
		/// <summary>
		/// EntityFilters has no default list, so it is null until assigned and callers must check
		/// it before iterating. The setter keeps the caller's list reference, so later changes to
		/// that list show through this property.
		/// </summary>
		private List<EntityFilter> _EntityFilters;
        [Editable(true)]
		[DataMember(Name = "EntityFilters", EmitDefaultValue = true)]		
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlArray()]
        public List<EntityFilter> EntityFilters
        {
			get
            {
				return _EntityFilters;
			}
            set
            {
				_EntityFilters = value;
			}
		}		
		
		private string _Filial;
        [Editable(true)]
		[DataMember(Name = "Filial", EmitDefaultValue = true)]
        [Key]		
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public string Filial
        {
			get
            {
				// Filial is the third key part and is normalized the same way as CodigoLoja.
				// Nothing here keeps Filial consistent with the separate Filiais list.
				if(_Filial.IsNullOrEmpty())
				{
				    _Filial = (string.Empty);
				}
                return _Filial;
			}
            set
            {
				_Filial = value;
			}
		}		
		
		/// <summary>
		/// ValidarProdutos and SomenteConsulta both default to false and are serialized even when
		/// false, because EmitDefaultValue is true.
		/// </summary>
		private bool _ValidarProdutos;
        [Editable(true)]
		[DataMember(Name = "ValidarProdutos", EmitDefaultValue = true)]		
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public bool ValidarProdutos
        {
			get
            {
				return _ValidarProdutos;
			}
            set
            {
				_ValidarProdutos = value;
			}
		}		
		
		private bool _SomenteConsulta;
        [Editable(true)]
		[DataMember(Name = "SomenteConsulta", EmitDefaultValue = true)]		
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public bool SomenteConsulta
        {
			get
            {
				return _SomenteConsulta;
			}
            set
            {
				_SomenteConsulta = value;
			}
		}		
		
		/// <summary>
		/// Like EntityFilters, Filiais is null until assigned and keeps the reference the setter
		/// receives. Duplicate or null entries in it are kept exactly as given.
		/// </summary>
		private List<string> _Filiais;
        [Editable(true)]
		[DataMember(Name = "Filiais", EmitDefaultValue = true)]		
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public List<string> Filiais
        {
			get
            {
				return _Filiais;
			}
            set
            {
				_Filiais = value;
			}
		}				
   }
}
