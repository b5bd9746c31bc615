/*
 * Pairs an access-group identifier with the collection of MidHostEntrada settings tied to it, so a
 * caller can send or receive all of a group's configurations as one serializable object. The group
 * id is written as an XML attribute, and the collection is marked only as a data member.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.MID6600.BO.DadosPdvDS;
namespace Beltaro.MID6600.BO.DadosPdvDS

{
    /// <summary>
    /// Representa a lista de e-mails com E-mails de entrada, vinculados a um determinado grupo de acesso
    /// </summary>
    [Serializable]
    [DataContract(Name = "EmailsEntradaPorGruposAcesso", IsReference = false)]
    public class EmailsEntradaPorGruposAcesso
    {
		#region Private Attributes

		        private string _UidGrupoAcesso;
        
        private IEnumerable<MidHostEntrada> _MidHostsEntrada;
        
		#endregion

		#region Public Attributes


        		[DataMember(Name = "UidGrupoAcesso", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		
        public string UidGrupoAcesso
        {
            get { return _UidGrupoAcesso; }
            set { _UidGrupoAcesso = value; }
        }
        
        		[DataMember(Name = "MidHostsEntrada", EmitDefaultValue = true)]
		
        public IEnumerable<MidHostEntrada> MidHostsEntrada
        {
            // Lazy getter: a null backing field is replaced with a new empty List on first read,
            // so readers never get null here. Assigning null through the setter is allowed, but
            // the next read turns it back into an empty list, and a serializer reading the
            // property writes an empty collection.
            get { if(_MidHostsEntrada == null) { _MidHostsEntrada = new List<MidHostEntrada>(); } return _MidHostsEntrada; }
            set { _MidHostsEntrada = value; }
        }
        
		#endregion

    }
}
