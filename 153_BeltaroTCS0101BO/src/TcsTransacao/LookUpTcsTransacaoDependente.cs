using System; 
using System.Xml.Serialization; 
using System.Runtime.Serialization; 
using System.ComponentModel.DataAnnotations; 
using Beltaro.Tools; 
namespace Beltaro.TCS0101.BO.TcsTransacao
{  
    /// <summary>
    /// Lookup row for a dependent transaction, identified by UidTransacao, the property the
    /// Entities entry names.
    /// </summary>
    [Serializable]
	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidTransacao];EdmEntityName[]")]
	[DataContract(IsReference = false)]
	public class LookUpTcsTransacaoDependente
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
        private Guid _UidTransacao;
		/// <summary>
		/// Only key, hidden from generated columns. Holds Guid.Empty until set.
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]	
		public  Guid UidTransacao
		{
			get
			{
				return _UidTransacao;
			}
			set
			{
				// Assigns only on change, and raises no notification.
				if (_UidTransacao != value)
				{
					
					_UidTransacao = value;
				}
			}
		}// public  Guid UidTransacao
		private String _DescTransacao;
		/// <summary>
		/// Validation caps it at 6 characters and lets null through. The setter itself stores any
		/// value.
		/// </summary>
		[StringLength(6)]
		[Editable(true)]
		[DataMember()]
		[XmlAttribute()]
		[Display(Name="Transação", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]	
		public  String DescTransacao
		{
			get
			{
				return _DescTransacao;
			}
			set
			{
				if (_DescTransacao != value)
				{
					
					_DescTransacao = value;
				}
			}
		}// public  String DescTransacao
		private String _ClasseNome;
		/// <summary>
		/// Unlike in LookUpTcsObjetoTransacao, ClasseNome is shown here, captioned "Código
		/// Transação" after "Transação", and capped at 4 characters.
		/// </summary>
		[StringLength(4)]
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código Transação", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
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
        public LookUpTcsTransacaoDependente()
        { 
        } 
		#endregion 
	}  //LookUpTcsTransacaoDependente
} // Beltaro.TCS0101.BO.TcsTransacao
