using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.NFSe
{
    /// <summary>
    /// Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    [XmlRoot(Namespace = "http://www.abrasf.org.br/nfse.xsd", IsNullable = false)]
    [BeltaroPublicationView(PrimaryKeys = "ConsultarLoteRpsResposta.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [DataContract(IsReference = false, Name = "ConsultarLoteRpsResposta")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ConsultarLoteRpsResposta];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class ConsultarLoteRpsResposta : Entity
    {
        private sbyte situacaoField;
        private object itemField;

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta.BusinessControl
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }


        /// <summary>
        /// Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta.Situacao
        /// </summary>
        public sbyte Situacao
        {
            get
            {
                return this.situacaoField;
            }
            set
            {
                this.situacaoField = value;
            }
        }

        /// <summary>
        /// Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta.Item
        /// </summary>
        [XmlElement("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [XmlElement("ListaMensagemRetornoLote", typeof(ListaMensagemRetornoLote))]
        [XmlElement("ListaNfse", typeof(ConsultarLoteRpsRespostaListaNfse))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
