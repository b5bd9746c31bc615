using System; 
using System.Xml.Serialization; 
using System.Runtime.Serialization; 
using System.ComponentModel.DataAnnotations; 
using Beltaro.Tools; 
namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
    /// <summary>
    /// Lookup row pairing a module with one of its menu entries. Identity is UidModuloMenu alone,
    /// the property the Entities entry names.
    /// </summary>
    [Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidModuloMenu];EdmEntityName[]")]
	public class LookUpTcsTransacaoMenuChildTcsModuloMenu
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
        private Guid _UidModulo;
		/// <summary>
		/// Not a key, so several rows may share one module, each with a different menu. Hidden from
		/// generated columns.
		/// </summary>
		[XmlAttribute()]
		[DataMember()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]	
		public  Guid UidModulo
		{
			get
			{
				return _UidModulo;
			}
			set
			{
				// Assigns only on change, and raises no notification.
				if (_UidModulo != value)
				{
					
					_UidModulo = value;
				}
			}
		}// public  Guid UidModulo
		private Guid _UidModuloMenu;
		/// <summary>
		/// Sole key. Two rows with the same menu id count as one entity even if UidModulo differs.
		/// Holds Guid.Empty until set.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]	
		public  Guid UidModuloMenu
		{
			get
			{
				return _UidModuloMenu;
			}
			set
			{
				if (_UidModuloMenu != value)
				{
					
					_UidModuloMenu = value;
				}
			}
		}// public  Guid UidModuloMenu
		private String _DescModulo;
		/// <summary>
		/// Columns appear as "Módulo" then "Menu" by Order 2 and 3. Validation caps each at 6
		/// characters and lets null through.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[StringLength(6)]
		[Editable(true)]
		[Display(Name="Módulo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]	
		public  String DescModulo
		{
			get
			{
				return _DescModulo;
			}
			set
			{
				if (_DescModulo != value)
				{
					
					_DescModulo = value;
				}
			}
		}// public  String DescModulo
		private String _DescModuloMenu;
		[DataMember()]
		[XmlAttribute()]
		[StringLength(6)]
		[Editable(true)]
		[Display(Name="Menu", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]	
		public  String DescModuloMenu
		{
			get
			{
				return _DescModuloMenu;
			}
			set
			{
				if (_DescModuloMenu != value)
				{
					
					_DescModuloMenu = value;
				}
			}
		}// public  String DescModuloMenu 
		#endregion 
		#region Constructor 
        public LookUpTcsTransacaoMenuChildTcsModuloMenu()
        { 
        } 
		#endregion 
	}  //LookUpTcsTransacaoMenuChildTcsModuloMenu
} // Beltaro.TCS0101.BO.TcsTransacao
