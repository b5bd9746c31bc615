#pragma warning disable 1591

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    /// <summary>
    /// An article attribute as the table CAT_ARTIGO_ATRIBUTO holds it (article, attribute, value entered).
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "CAT_ARTIGO_ATRIBUTO.ID_ARTIGO,CAT_ARTIGO_ATRIBUTO.ID_ATRIBUTO", IsUpdatable = false, EdmName = "Beltaro.UXPromocao.BM.ConectorPRM")]
    [DataContract(IsReference = false, Name = "CatArtigoAtributoBD")]
    public class CatArtigoAtributoBD : Beltaro.Data.Entity
    {
        int _IdArtigo;
        int _IdAtributo;
        string _ValorInformado;

        /// <summary>
        /// A one-element list holding only this instance: the class has no child entities.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            return new System.Collections.Generic.List<object>() { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name = "IdArtigo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Key()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_ARTIGO_ATRIBUTO.ID_ARTIGO")]
        public int IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                if ((this._IdArtigo != value))
                {
                    ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        [DataMember(Name = "IdAtributo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Key()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_ARTIGO_ATRIBUTO.ID_ATRIBUTO")]
        public int IdAtributo
        {
            get
            {
                return this._IdAtributo;
            }
            set
            {
                if ((this._IdAtributo != value))
                {
                    ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }

        [DataMember(Name = "ValorInformado", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_ARTIGO_ATRIBUTO.VALOR_INFORMADO")]
        public string ValorInformado
        {
            get
            {
                return this._ValorInformado;
            }
            set
            {
                if ((this._ValorInformado != value))
                {
                    ValidateProperty("ValorInformado", value);
                    this.RaiseDataMemberChanging("ValorInformado");
                    this._ValorInformado = value;
                    this.RaiseDataMemberChanged("ValorInformado");
                }
            }
        }
    }
}

#pragma warning restore 1591
