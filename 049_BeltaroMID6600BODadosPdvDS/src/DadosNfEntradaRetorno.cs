/*
 * Returns a result as a byte code, a message string and a list of ListaNfEntradaRetorno items,
 * with no logic of its own. The list is marked XmlArray, so XmlSerializer writes it as a
 * listaNotas element wrapping one child element per item. The data contract serializer uses the
 * DataMember names instead.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion Directives

	[DataContract(Name = "DadosNfEntradaRetorno", IsReference = false)]
    [Serializable()]
    public class DadosNfEntradaRetorno
    {

        #region Fields

        /// <summary>
        /// A byte holds only 0 to 255. Assigning a larger int needs an explicit cast, which wraps
        /// in an unchecked context: 300 becomes 44.
        /// </summary>
        private byte _codigo;
        private string _mensagem;
        private List<ListaNfEntradaRetorno> _listaNotas;

        #endregion Fields

        #region Properties

        [XmlAttribute]
        [DataMember(Name = "codigo", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
        public byte codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        [XmlAttribute]
        [DataMember(Name = "mensagem", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
        public string mensagem
        {
            get { return _mensagem; }
            set { _mensagem = value; }
        }

        /// <summary>
        /// Null until assigned. A null list and an empty list serialize differently, so readers
        /// should check for both.
        /// </summary>
        [XmlArray]
        [DataMember(Name = "listaNotas", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
		[Editable(true)]
        public List<ListaNfEntradaRetorno> listaNotas
        {
            get { return _listaNotas; }
            set { _listaNotas = value; }
        }

        #endregion Properties
    }
}
