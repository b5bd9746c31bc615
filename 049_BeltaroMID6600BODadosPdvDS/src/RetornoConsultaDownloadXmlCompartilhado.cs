/*
 * Returns a download address, a list of SituacaoProcessamento entries, a completion flag and a
 * message in one serializable result. All accessors are plain field reads and writes, with no rule
 * tying the values together.
 */
#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    [DataContract(Name = @"RetornoConsultaDownloadXmlCompartilhado", IsReference = false)]
    [Serializable]
    public class RetornoConsultaDownloadXmlCompartilhado
    {
        #region Primitive Properties
    
        /// <summary>
        /// EnderecoDownload is plain text with no format check. Nothing in this class clears or
        /// requires it based on GeracaoFinalizada, so an address and a false flag can appear
        /// together.
        /// </summary>
        private string _EnderecoDownload;

        [DataMember(Name = @"EnderecoDownload", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string EnderecoDownload
        {
            get
            {
                return _EnderecoDownload;
            }
            set
            {
                _EnderecoDownload = value;
            }
        }
    
        /// <summary>
        /// Andamento keeps its entries in the order they were added, since List preserves insertion
        /// order. The list is stored by reference and may be null or empty.
        /// </summary>
        private List<SituacaoProcessamento> _Andamento;

        [DataMember(Name = @"Andamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public List<SituacaoProcessamento> Andamento
        {
            get
            {
                return _Andamento;
            }
            set
            {
                _Andamento = value;
            }
        }
    
        /// <summary>
        /// GeracaoFinalizada defaults to false, so a result built without setting it reads as not
        /// finished. With EmitDefaultValue true, that false is still written on the wire.
        /// </summary>
        private bool _GeracaoFinalizada;

        [DataMember(Name = @"GeracaoFinalizada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public bool GeracaoFinalizada
        {
            get
            {
                return _GeracaoFinalizada;
            }
            set
            {
                _GeracaoFinalizada = value;
            }
        }
    
        /// <summary>
        /// Mensagem is independent free text and may be null or empty whatever the other members
        /// hold.
        /// </summary>
        private string _Mensagem;

        [DataMember(Name = @"Mensagem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string Mensagem
        {
            get
            {
                return _Mensagem;
            }
            set
            {
                _Mensagem = value;
            }
        }
    
        #endregion

        #region Metadata properties

        #endregion
    }
}

#pragma warning restore 1591
