using System; 
using System.Xml.Serialization; 
using System.Runtime.Serialization; 
using System.ComponentModel.DataAnnotations; 
using Beltaro.Tools; 
namespace Beltaro.TCS0101.BO.TcsTransacao
{  
    /// <summary>
    /// Lookup row for grids and pickers. IsReference=false writes a shared instance once per
    /// reference and cannot serialize cycles.
    /// </summary>
    [Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidObjeto];EdmEntityName[]")]
	public class LookUpTcsObjetoTransacao
	{
		#region Globalization 
		/* 
		* Variáveis de referência para utilização do sistema de globalização 
		* Button: Referencie no parametro ResourceType do Attribute Display do atributo descritivo relevante, 
		*         e referencie o nome do campo no parametro Name. 
		* Grid:   Referencie no parametro ResourceType do Attribute Display da entidade como um todo, 
		*         e referencie o nome do campo no parametro GroupName. 
		*/ 
		#endregion 
		 
		#region Properties 
        private Guid _UidObjeto;
		/// <summary>
		/// Sole [Key], also named by the class's Entities entry, so rename both together. Holds
		/// Guid.Empty until set.
		/// </summary>
		[XmlAttribute()]
		[DataMember()]
		[Key()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]	
		public  Guid UidObjeto
		{
			get
			{
				return _UidObjeto;
			}
			set
			{
				// Assigns only when the value differs, and raises no change notification.
				if (_UidObjeto != value)
				{
					
					_UidObjeto = value;
				}
			}
		}// public  Guid UidObjeto
		private String _DescObjeto;
		/// <summary>
		/// The setter stores any length or null. StringLength(6) is enforced only when validated,
		/// and null passes it.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Classe BO", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLength(6)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]	
		public  String DescObjeto
		{
			get
			{
				return _DescObjeto;
			}
			set
			{
				if (_DescObjeto != value)
				{
					
					_DescObjeto = value;
				}
			}
		}// public  String DescObjeto
		private String _ClasseNome;
		/// <summary>
		/// Hidden from generated columns. Validation caps it at 4 characters.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[StringLength(4)]
		[Editable(true)]
		[Display(Name="", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]	
		public  String ClasseNome
		{
			get
			{
				return _ClasseNome;
			}
			set
			{
				if (_ClasseNome != value)
				{
					
					_ClasseNome = value;
				}
			}
		}// public  String ClasseNome
		#endregion 
        #region Constructor 
        public LookUpTcsObjetoTransacao()
        { 
        } 
		#endregion 
	}  //LookUpTcsObjetoTransacao
} // Beltaro.TCS0101.BO.TcsTransacao
