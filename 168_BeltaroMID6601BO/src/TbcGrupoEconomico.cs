/*
 * Defines the TbcGrupoEconomico entity of the TbcGrupoEconomicoDS domain service on top of
 * Beltaro.Data.Entity. It maps its two properties onto the TBC_GRUPO_ECONOMICO table and gives new
 * rows a generated key. Property setters validate the value and announce it through the base
 * class's changing and changed events. Separate visual-state-rule properties raise only
 * PropertyChanged. A temporary key copies IdGpecon until set on its own, and is serialized as
 * EntityKeyLocalRelation. A context-free authorization attribute for the domain service closes the
 * file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO;
using Beltaro.Data;


namespace Beltaro.MID6601.BO
{
	namespace TbcGrupoEconomicoDS
	{

		[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcGrupoEconomico];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdGpecon];ReadOnly[false];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];SubQueryInfo[];EdmEntityName[TBC_GRUPO_ECONOMICO];EdmParentEntityName[];IsIQueryable[true]")]
		[DataContract(IsReference=false, Name="TbcGrupoEconomico")]
		[Serializable()]
		[BeltaroPublicationView(PrimaryKeys="TBC_GRUPO_ECONOMICO.ID_GPECON", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
		public class TbcGrupoEconomico: Beltaro.Data.Entity
		{
			/// <summary>
			/// Extends the base metadata list rather than replacing it. It reuses any existing
			/// entry for MID6601.TBC_GRUPO_ECONOMICO, or adds one with CheckExistence off. It then
			/// appends the property-to-column maps, with IdGpecon as the only key.
			/// </summary>
			public override List<EdmEntityMetaData> CreateMetaDataMaps()
			{
			    var attrs = base.CreateMetaDataMaps();
			    
                var tbcGrupoEconomico = attrs.Where(e => e.QualifiedEntitySetName == "MID6601.TBC_GRUPO_ECONOMICO").FirstOrDefault();
                if(tbcGrupoEconomico == null)
                {
                    tbcGrupoEconomico = new EdmEntityMetaData { CheckExistence=false, EdmEntityType = typeof(global::Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO), QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO" };
			        attrs.Add(tbcGrupoEconomico);
                }
                // Each call appends to PropertiesMap. If the same entry object is returned again
                // by the base, the maps would be added again.
                tbcGrupoEconomico.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpecon", Target = "ID_GPECON" , TargetKeyName="", IsKey = true, IsFK=false, QualifiedEntitySetName="MID6601.TBC_GRUPO_ECONOMICO", RelationPropertyName="TBC_GRUPO_ECONOMICO" });
                tbcGrupoEconomico.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescGrupoEconomico", Target = "DESC_GRUPO_ECONOMICO" , IsKey = false,  IsFK=false, QualifiedEntitySetName="MID6601.TBC_GRUPO_ECONOMICO", RelationPropertyName="TBC_GRUPO_ECONOMICO" });
			    return attrs;
			}
			

			
			#region OnAfterAdd & OnBeforeDelete
			#region OnAfterAdd

			public void OnAfterAdd()
			{
                #region 'OnAfterAdd Insert'

                // Takes the first four GUID bytes as an Int32 and clears the sign bit, so the key
                // lies in 0..2147483647. For example, bytes that read as -1 become 2147483647.
                IdGpecon = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;

                #endregion

            }
            #endregion

            #region OnBeforeDelete

            public void OnBeforeDelete()
            {
                
            }
            #endregion

            #endregion
						
			
						
			#region 'BusinessControl'

			[IgnoreDataMember()]
            [XmlIgnore()]
            public IBusinessContextControl BusinessControl
            {
                get
                {
                    return null;
                }
            }
							
			#endregion
			
						
			#region 'VisualStateRule'
			
			#region 'DescGrupoEconomico'

			/// <summary>
			/// Backing field for a UI rule object. It is not serialized, because the property
			/// carries IgnoreDataMember and XmlIgnore.
			/// </summary>
			private VisualStateRule _DescGrupoEconomicoStateRule;

			[IgnoreDataMember()]
            [XmlIgnore()]
			public VisualStateRule DescGrupoEconomicoStateRule
			{
				get 
				{
					return _DescGrupoEconomicoStateRule;
				}
				set
				{
					// Compares by reference, so only a different rule instance raises
					// PropertyChanged.
					if(_DescGrupoEconomicoStateRule != value)
					{
						_DescGrupoEconomicoStateRule = value;
						base.RaisePropertyChanged("DescGrupoEconomicoStateRule");
					}
				}
			}
			#endregion
			
			#region 'IdGpecon'

			private VisualStateRule _IdGpeconStateRule;

			[IgnoreDataMember()]
            [XmlIgnore()]
			public VisualStateRule IdGpeconStateRule
			{
				get 
				{
					return _IdGpeconStateRule;
				}
				set
				{
					// Same reference check as the description rule: only a new instance notifies.
					if(_IdGpeconStateRule != value)
					{
						_IdGpeconStateRule = value;
						base.RaisePropertyChanged("IdGpeconStateRule");
					}
				}
			}
			#endregion
			
			#endregion
			
						
			#region 'Properties'
			
            
            #region 'DescGrupoEconomico'

			 private String _DescGrupoEconomico = default(String);
			
									
			[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
				
			[DataMember(IsRequired=true, Name="DescGrupoEconomico", EmitDefaultValue=true)]
			[Editable(true)]
			[RoundtripOriginal()]
			[XmlAttribute()]
			[Display(AutoGenerateField=true, Name="Nome", Description="", Order=1, GroupName="")]			
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
   			
			[BeltaroStringLength(60)]
			
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
						
			public String DescGrupoEconomico
			{
				get
				{
					return this._DescGrupoEconomico;
				}
				set
				{
					if (this._DescGrupoEconomico != value)
					{
						 // Validation runs on the incoming value before the change is announced
						 // and the field is written. The changing and changed events bracket the
						 // assignment in that order.
						 ValidateProperty("DescGrupoEconomico", value);
						 base.RaiseDataMemberChanging("DescGrupoEconomico");
						 this._DescGrupoEconomico = value;
                		 base.RaiseDataMemberChanged("DescGrupoEconomico");
					}
				}
			}
			#endregion
														
			
            #region 'IdGpecon'

			 private Int32 _IdGpecon = default(Int32);
			
									
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
				
			[DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
			[Editable(true)]
			[RoundtripOriginal()]
			[XmlAttribute()]
			[Display(AutoGenerateField=true, Name="ID", Description="", Order=3, GroupName="")]			
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
   			
    		[Key()]
    		
			
			[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TBC_GRUPO_ECONOMICO.ID_GPECON")]
						
			public Int32 IdGpecon
			{
				get
				{
					return this._IdGpecon;
				}
				set
				{
					if (this._IdGpecon != value)
					{
						 // The key follows the same validate, changing, assign, changed sequence.
						 // OnAfterAdd assigns through this setter, so a generated key is validated
						 // too.
						 ValidateProperty("IdGpecon", value);
						 base.RaiseDataMemberChanging("IdGpecon");
						 this._IdGpecon = value;
                		 base.RaiseDataMemberChanged("IdGpecon");
					}
				}
			}
			#endregion
			
			#region 'Processed Fields'

			#region 'TemporaryIdGpecon'
			[DataMember(Name="EntityKeyLocalRelation")]
			[Editable(true)]
			[Display(AutoGenerateField=false, Name="ID (Tmp)", Description="Temporary Key", Order=3, GroupName="")]
            [XmlAttribute()]
            public Int32 TemporaryIdGpecon
            {
                get
                {
                    // When IsNullOrEmpty reports the stored value as empty, it is refilled from
                    // _IdGpecon. Otherwise the stored value is returned unchanged, independent of
                    // later IdGpecon changes.
                    if (_TemporaryIdGpecon.IsNullOrEmpty())
                    {
                        _TemporaryIdGpecon = _IdGpecon;
                    }
                    return _TemporaryIdGpecon;
                }
                set
                {
                    // An explicit set keeps the value apart from IdGpecon; the two are only linked
                    // through the getter's refill.
                    if (_TemporaryIdGpecon != value)
                    
	                {
                        _TemporaryIdGpecon = value;
	                }
                }
            }
			private System.Int32 _TemporaryIdGpecon = default(System.Int32);
			#endregion

			#endregion
			
			#endregion
		}
		
	    /// <summary>
	    /// Allows every caller for the whole TbcGrupoEconomicoDS domain service, whatever principal
	    /// or context it receives.
	    /// </summary>
	    public class TbcGrupoEconomicoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	    {
	        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	        {
	            return AuthorizationResult.Allowed;
	        }
	    }
	}
}
