namespace SolsaDex.EDM
{

    #region Entidades
	
	/// <summary>
	/// No Metadoc is available for this EntityType
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName=@"SolsaDexEDM", Name=@"LJ_ETL_MONITOR")]
	[global::System.Serializable()]
	public partial class LJ_ETL_MONITOR : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new LJ_ETL_MONITOR object.
		/// </summary>
		/// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
		/// <param name="fILIAL">Initial value of the FILIAL property.</param>
		/// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
		/// <param name="uF">Initial value of the UF property.</param>
		/// <param name="dIA">Initial value of the DIA property.</param>
		/// <param name="mES">Initial value of the MES property.</param>
		/// <param name="aNO">Initial value of the ANO property.</param>
		/// <param name="dIA1">Initial value of the DIA1 property.</param>
		/// <param name="dIA2">Initial value of the DIA2 property.</param>
		/// <param name="dIA3">Initial value of the DIA3 property.</param>
		/// <param name="dIA4">Initial value of the DIA4 property.</param>
		/// <param name="dIA5">Initial value of the DIA5 property.</param>
		/// <param name="dIA6">Initial value of the DIA6 property.</param>
		/// <param name="dIA7">Initial value of the DIA7 property.</param>
		/// <param name="dIA8">Initial value of the DIA8 property.</param>
		/// <param name="dIA9">Initial value of the DIA9 property.</param>
		/// <param name="dIA10">Initial value of the DIA10 property.</param>
		/// <param name="dIA11">Initial value of the DIA11 property.</param>
		/// <param name="dIA12">Initial value of the DIA12 property.</param>
		/// <param name="dIA13">Initial value of the DIA13 property.</param>
		/// <param name="dIA14">Initial value of the DIA14 property.</param>
		/// <param name="dIA15">Initial value of the DIA15 property.</param>
		/// <param name="dIA16">Initial value of the DIA16 property.</param>
		/// <param name="dIA17">Initial value of the DIA17 property.</param>
		/// <param name="dIA18">Initial value of the DIA18 property.</param>
		/// <param name="dIA19">Initial value of the DIA19 property.</param>
		/// <param name="dIA20">Initial value of the DIA20 property.</param>
		/// <param name="dIA21">Initial value of the DIA21 property.</param>
		/// <param name="dIA22">Initial value of the DIA22 property.</param>
		/// <param name="dIA23">Initial value of the DIA23 property.</param>
		/// <param name="dIA24">Initial value of the DIA24 property.</param>
		/// <param name="dIA25">Initial value of the DIA25 property.</param>
		/// <param name="dIA26">Initial value of the DIA26 property.</param>
		/// <param name="dIA27">Initial value of the DIA27 property.</param>
		/// <param name="dIA28">Initial value of the DIA28 property.</param>
		/// <param name="dIA29">Initial value of the DIA29 property.</param>
		/// <param name="dIA30">Initial value of the DIA30 property.</param>
		/// <param name="dIA31">Initial value of the DIA31 property.</param>
		/// <param name="id">Initial value of the ID property.</param>
		public static LJ_ETL_MONITOR CreateLJ_ETL_MONITOR(global::System.String cODIGO_FILIAL, global::System.String fILIAL, global::System.Int32 eMPRESA, global::System.String uF, global::System.Int32 dIA, global::System.Int32 mES, global::System.Int32 aNO, global::System.Int32 dIA1, global::System.Int32 dIA2, global::System.Int32 dIA3, global::System.Int32 dIA4, global::System.Int32 dIA5, global::System.Int32 dIA6, global::System.Int32 dIA7, global::System.Int32 dIA8, global::System.Int32 dIA9, global::System.Int32 dIA10, global::System.Int32 dIA11, global::System.Int32 dIA12, global::System.Int32 dIA13, global::System.Int32 dIA14, global::System.Int32 dIA15, global::System.Int32 dIA16, global::System.Int32 dIA17, global::System.Int32 dIA18, global::System.Int32 dIA19, global::System.Int32 dIA20, global::System.Int32 dIA21, global::System.Int32 dIA22, global::System.Int32 dIA23, global::System.Int32 dIA24, global::System.Int32 dIA25, global::System.Int32 dIA26, global::System.Int32 dIA27, global::System.Int32 dIA28, global::System.Int32 dIA29, global::System.Int32 dIA30, global::System.Int32 dIA31, global::System.Int32 id)
		{
			LJ_ETL_MONITOR lJ_ETL_MONITOR = new LJ_ETL_MONITOR();
			lJ_ETL_MONITOR.CODIGO_FILIAL = cODIGO_FILIAL;
			lJ_ETL_MONITOR.FILIAL = fILIAL;
			lJ_ETL_MONITOR.EMPRESA = eMPRESA;
			lJ_ETL_MONITOR.UF = uF;
			lJ_ETL_MONITOR.DIA = dIA;
			lJ_ETL_MONITOR.MES = mES;
			lJ_ETL_MONITOR.ANO = aNO;
			lJ_ETL_MONITOR.DIA1 = dIA1;
			lJ_ETL_MONITOR.DIA2 = dIA2;
			lJ_ETL_MONITOR.DIA3 = dIA3;
			lJ_ETL_MONITOR.DIA4 = dIA4;
			lJ_ETL_MONITOR.DIA5 = dIA5;
			lJ_ETL_MONITOR.DIA6 = dIA6;
			lJ_ETL_MONITOR.DIA7 = dIA7;
			lJ_ETL_MONITOR.DIA8 = dIA8;
			lJ_ETL_MONITOR.DIA9 = dIA9;
			lJ_ETL_MONITOR.DIA10 = dIA10;
			lJ_ETL_MONITOR.DIA11 = dIA11;
			lJ_ETL_MONITOR.DIA12 = dIA12;
			lJ_ETL_MONITOR.DIA13 = dIA13;
			lJ_ETL_MONITOR.DIA14 = dIA14;
			lJ_ETL_MONITOR.DIA15 = dIA15;
			lJ_ETL_MONITOR.DIA16 = dIA16;
			lJ_ETL_MONITOR.DIA17 = dIA17;
			lJ_ETL_MONITOR.DIA18 = dIA18;
			lJ_ETL_MONITOR.DIA19 = dIA19;
			lJ_ETL_MONITOR.DIA20 = dIA20;
			lJ_ETL_MONITOR.DIA21 = dIA21;
			lJ_ETL_MONITOR.DIA22 = dIA22;
			lJ_ETL_MONITOR.DIA23 = dIA23;
			lJ_ETL_MONITOR.DIA24 = dIA24;
			lJ_ETL_MONITOR.DIA25 = dIA25;
			lJ_ETL_MONITOR.DIA26 = dIA26;
			lJ_ETL_MONITOR.DIA27 = dIA27;
			lJ_ETL_MONITOR.DIA28 = dIA28;
			lJ_ETL_MONITOR.DIA29 = dIA29;
			lJ_ETL_MONITOR.DIA30 = dIA30;
			lJ_ETL_MONITOR.DIA31 = dIA31;
			lJ_ETL_MONITOR.ID = id;
			return lJ_ETL_MONITOR;
		}
		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.String CODIGO_FILIAL
		{
			get
			{
				return _CODIGO_FILIAL;
			}
			set
			{
				if (_CODIGO_FILIAL != value)
				{
					OnCODIGO_FILIALChanging(value);
					ReportPropertyChanging("CODIGO_FILIAL");
					_CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("CODIGO_FILIAL");
					OnCODIGO_FILIALChanged();
				}
			}
		}
		private global::System.String _CODIGO_FILIAL;
		partial void OnCODIGO_FILIALChanging(global::System.String value);
		partial void OnCODIGO_FILIALChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.String FILIAL
		{
			get
			{
				return _FILIAL;
			}
			set
			{
				if (_FILIAL != value)
				{
					OnFILIALChanging(value);
					ReportPropertyChanging("FILIAL");
					_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("FILIAL");
					OnFILIALChanged();
				}
			}
		}
		private global::System.String _FILIAL;
		partial void OnFILIALChanging(global::System.String value);
		partial void OnFILIALChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 EMPRESA
		{
			get
			{
				return _EMPRESA;
			}
			set
			{
				OnEMPRESAChanging(value);
				ReportPropertyChanging("EMPRESA");
				_EMPRESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EMPRESA");
				OnEMPRESAChanged();
			}
		}
		private global::System.Int32 _EMPRESA;
		partial void OnEMPRESAChanging(global::System.Int32 value);
		partial void OnEMPRESAChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String UF
		{
			get
			{
				return _UF;
			}
			set
			{
				OnUFChanging(value);
				ReportPropertyChanging("UF");
				_UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("UF");
				OnUFChanged();
			}
		}
		private global::System.String _UF;
		partial void OnUFChanging(global::System.String value);
		partial void OnUFChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 DIA
		{
			get
			{
				return _DIA;
			}
			set
			{
				if (_DIA != value)
				{
					OnDIAChanging(value);
					ReportPropertyChanging("DIA");
					_DIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("DIA");
					OnDIAChanged();
				}
			}
		}
		private global::System.Int32 _DIA;
		partial void OnDIAChanging(global::System.Int32 value);
		partial void OnDIAChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 MES
		{
			get
			{
				return _MES;
			}
			set
			{
				if (_MES != value)
				{
					OnMESChanging(value);
					ReportPropertyChanging("MES");
					_MES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("MES");
					OnMESChanged();
				}
			}
		}
		private global::System.Int32 _MES;
		partial void OnMESChanging(global::System.Int32 value);
		partial void OnMESChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 ANO
		{
			get
			{
				return _ANO;
			}
			set
			{
				if (_ANO != value)
				{
					OnANOChanging(value);
					ReportPropertyChanging("ANO");
					_ANO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ANO");
					OnANOChanged();
				}
			}
		}
		private global::System.Int32 _ANO;
		partial void OnANOChanging(global::System.Int32 value);
		partial void OnANOChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA1
		{
			get
			{
				return _DIA1;
			}
			set
			{
				OnDIA1Changing(value);
				ReportPropertyChanging("DIA1");
				_DIA1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA1");
				OnDIA1Changed();
			}
		}
		private global::System.Int32 _DIA1;
		partial void OnDIA1Changing(global::System.Int32 value);
		partial void OnDIA1Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA2
		{
			get
			{
				return _DIA2;
			}
			set
			{
				OnDIA2Changing(value);
				ReportPropertyChanging("DIA2");
				_DIA2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA2");
				OnDIA2Changed();
			}
		}
		private global::System.Int32 _DIA2;
		partial void OnDIA2Changing(global::System.Int32 value);
		partial void OnDIA2Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA3
		{
			get
			{
				return _DIA3;
			}
			set
			{
				OnDIA3Changing(value);
				ReportPropertyChanging("DIA3");
				_DIA3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA3");
				OnDIA3Changed();
			}
		}
		private global::System.Int32 _DIA3;
		partial void OnDIA3Changing(global::System.Int32 value);
		partial void OnDIA3Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA4
		{
			get
			{
				return _DIA4;
			}
			set
			{
				OnDIA4Changing(value);
				ReportPropertyChanging("DIA4");
				_DIA4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA4");
				OnDIA4Changed();
			}
		}
		private global::System.Int32 _DIA4;
		partial void OnDIA4Changing(global::System.Int32 value);
		partial void OnDIA4Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA5
		{
			get
			{
				return _DIA5;
			}
			set
			{
				OnDIA5Changing(value);
				ReportPropertyChanging("DIA5");
				_DIA5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA5");
				OnDIA5Changed();
			}
		}
		private global::System.Int32 _DIA5;
		partial void OnDIA5Changing(global::System.Int32 value);
		partial void OnDIA5Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA6
		{
			get
			{
				return _DIA6;
			}
			set
			{
				OnDIA6Changing(value);
				ReportPropertyChanging("DIA6");
				_DIA6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA6");
				OnDIA6Changed();
			}
		}
		private global::System.Int32 _DIA6;
		partial void OnDIA6Changing(global::System.Int32 value);
		partial void OnDIA6Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA7
		{
			get
			{
				return _DIA7;
			}
			set
			{
				OnDIA7Changing(value);
				ReportPropertyChanging("DIA7");
				_DIA7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA7");
				OnDIA7Changed();
			}
		}
		private global::System.Int32 _DIA7;
		partial void OnDIA7Changing(global::System.Int32 value);
		partial void OnDIA7Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA8
		{
			get
			{
				return _DIA8;
			}
			set
			{
				OnDIA8Changing(value);
				ReportPropertyChanging("DIA8");
				_DIA8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA8");
				OnDIA8Changed();
			}
		}
		private global::System.Int32 _DIA8;
		partial void OnDIA8Changing(global::System.Int32 value);
		partial void OnDIA8Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA9
		{
			get
			{
				return _DIA9;
			}
			set
			{
				OnDIA9Changing(value);
				ReportPropertyChanging("DIA9");
				_DIA9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA9");
				OnDIA9Changed();
			}
		}
		private global::System.Int32 _DIA9;
		partial void OnDIA9Changing(global::System.Int32 value);
		partial void OnDIA9Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA10
		{
			get
			{
				return _DIA10;
			}
			set
			{
				OnDIA10Changing(value);
				ReportPropertyChanging("DIA10");
				_DIA10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA10");
				OnDIA10Changed();
			}
		}
		private global::System.Int32 _DIA10;
		partial void OnDIA10Changing(global::System.Int32 value);
		partial void OnDIA10Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA11
		{
			get
			{
				return _DIA11;
			}
			set
			{
				OnDIA11Changing(value);
				ReportPropertyChanging("DIA11");
				_DIA11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA11");
				OnDIA11Changed();
			}
		}
		private global::System.Int32 _DIA11;
		partial void OnDIA11Changing(global::System.Int32 value);
		partial void OnDIA11Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA12
		{
			get
			{
				return _DIA12;
			}
			set
			{
				OnDIA12Changing(value);
				ReportPropertyChanging("DIA12");
				_DIA12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA12");
				OnDIA12Changed();
			}
		}
		private global::System.Int32 _DIA12;
		partial void OnDIA12Changing(global::System.Int32 value);
		partial void OnDIA12Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA13
		{
			get
			{
				return _DIA13;
			}
			set
			{
				OnDIA13Changing(value);
				ReportPropertyChanging("DIA13");
				_DIA13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA13");
				OnDIA13Changed();
			}
		}
		private global::System.Int32 _DIA13;
		partial void OnDIA13Changing(global::System.Int32 value);
		partial void OnDIA13Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA14
		{
			get
			{
				return _DIA14;
			}
			set
			{
				OnDIA14Changing(value);
				ReportPropertyChanging("DIA14");
				_DIA14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA14");
				OnDIA14Changed();
			}
		}
		private global::System.Int32 _DIA14;
		partial void OnDIA14Changing(global::System.Int32 value);
		partial void OnDIA14Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA15
		{
			get
			{
				return _DIA15;
			}
			set
			{
				OnDIA15Changing(value);
				ReportPropertyChanging("DIA15");
				_DIA15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA15");
				OnDIA15Changed();
			}
		}
		private global::System.Int32 _DIA15;
		partial void OnDIA15Changing(global::System.Int32 value);
		partial void OnDIA15Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA16
		{
			get
			{
				return _DIA16;
			}
			set
			{
				OnDIA16Changing(value);
				ReportPropertyChanging("DIA16");
				_DIA16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA16");
				OnDIA16Changed();
			}
		}
		private global::System.Int32 _DIA16;
		partial void OnDIA16Changing(global::System.Int32 value);
		partial void OnDIA16Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA17
		{
			get
			{
				return _DIA17;
			}
			set
			{
				OnDIA17Changing(value);
				ReportPropertyChanging("DIA17");
				_DIA17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA17");
				OnDIA17Changed();
			}
		}
		private global::System.Int32 _DIA17;
		partial void OnDIA17Changing(global::System.Int32 value);
		partial void OnDIA17Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA18
		{
			get
			{
				return _DIA18;
			}
			set
			{
				OnDIA18Changing(value);
				ReportPropertyChanging("DIA18");
				_DIA18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA18");
				OnDIA18Changed();
			}
		}
		private global::System.Int32 _DIA18;
		partial void OnDIA18Changing(global::System.Int32 value);
		partial void OnDIA18Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA19
		{
			get
			{
				return _DIA19;
			}
			set
			{
				OnDIA19Changing(value);
				ReportPropertyChanging("DIA19");
				_DIA19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA19");
				OnDIA19Changed();
			}
		}
		private global::System.Int32 _DIA19;
		partial void OnDIA19Changing(global::System.Int32 value);
		partial void OnDIA19Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA20
		{
			get
			{
				return _DIA20;
			}
			set
			{
				OnDIA20Changing(value);
				ReportPropertyChanging("DIA20");
				_DIA20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA20");
				OnDIA20Changed();
			}
		}
		private global::System.Int32 _DIA20;
		partial void OnDIA20Changing(global::System.Int32 value);
		partial void OnDIA20Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA21
		{
			get
			{
				return _DIA21;
			}
			set
			{
				OnDIA21Changing(value);
				ReportPropertyChanging("DIA21");
				_DIA21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA21");
				OnDIA21Changed();
			}
		}
		private global::System.Int32 _DIA21;
		partial void OnDIA21Changing(global::System.Int32 value);
		partial void OnDIA21Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA22
		{
			get
			{
				return _DIA22;
			}
			set
			{
				OnDIA22Changing(value);
				ReportPropertyChanging("DIA22");
				_DIA22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA22");
				OnDIA22Changed();
			}
		}
		private global::System.Int32 _DIA22;
		partial void OnDIA22Changing(global::System.Int32 value);
		partial void OnDIA22Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA23
		{
			get
			{
				return _DIA23;
			}
			set
			{
				OnDIA23Changing(value);
				ReportPropertyChanging("DIA23");
				_DIA23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA23");
				OnDIA23Changed();
			}
		}
		private global::System.Int32 _DIA23;
		partial void OnDIA23Changing(global::System.Int32 value);
		partial void OnDIA23Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA24
		{
			get
			{
				return _DIA24;
			}
			set
			{
				OnDIA24Changing(value);
				ReportPropertyChanging("DIA24");
				_DIA24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA24");
				OnDIA24Changed();
			}
		}
		private global::System.Int32 _DIA24;
		partial void OnDIA24Changing(global::System.Int32 value);
		partial void OnDIA24Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA25
		{
			get
			{
				return _DIA25;
			}
			set
			{
				OnDIA25Changing(value);
				ReportPropertyChanging("DIA25");
				_DIA25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA25");
				OnDIA25Changed();
			}
		}
		private global::System.Int32 _DIA25;
		partial void OnDIA25Changing(global::System.Int32 value);
		partial void OnDIA25Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA26
		{
			get
			{
				return _DIA26;
			}
			set
			{
				OnDIA26Changing(value);
				ReportPropertyChanging("DIA26");
				_DIA26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA26");
				OnDIA26Changed();
			}
		}
		private global::System.Int32 _DIA26;
		partial void OnDIA26Changing(global::System.Int32 value);
		partial void OnDIA26Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA27
		{
			get
			{
				return _DIA27;
			}
			set
			{
				OnDIA27Changing(value);
				ReportPropertyChanging("DIA27");
				_DIA27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA27");
				OnDIA27Changed();
			}
		}
		private global::System.Int32 _DIA27;
		partial void OnDIA27Changing(global::System.Int32 value);
		partial void OnDIA27Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA28
		{
			get
			{
				return _DIA28;
			}
			set
			{
				OnDIA28Changing(value);
				ReportPropertyChanging("DIA28");
				_DIA28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA28");
				OnDIA28Changed();
			}
		}
		private global::System.Int32 _DIA28;
		partial void OnDIA28Changing(global::System.Int32 value);
		partial void OnDIA28Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA29
		{
			get
			{
				return _DIA29;
			}
			set
			{
				OnDIA29Changing(value);
				ReportPropertyChanging("DIA29");
				_DIA29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA29");
				OnDIA29Changed();
			}
		}
		private global::System.Int32 _DIA29;
		partial void OnDIA29Changing(global::System.Int32 value);
		partial void OnDIA29Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA30
		{
			get
			{
				return _DIA30;
			}
			set
			{
				OnDIA30Changing(value);
				ReportPropertyChanging("DIA30");
				_DIA30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA30");
				OnDIA30Changed();
			}
		}
		private global::System.Int32 _DIA30;
		partial void OnDIA30Changing(global::System.Int32 value);
		partial void OnDIA30Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 DIA31
		{
			get
			{
				return _DIA31;
			}
			set
			{
				OnDIA31Changing(value);
				ReportPropertyChanging("DIA31");
				_DIA31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DIA31");
				OnDIA31Changed();
			}
		}
		private global::System.Int32 _DIA31;
		partial void OnDIA31Changing(global::System.Int32 value);
		partial void OnDIA31Changed();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();

        #endregion

    }
	
	/// <summary>
	/// No Metadoc is available for this EntityType
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName=@"SolsaDexEDM", Name=@"LJ_ETL_MONITOR_DETALHES")]
	[global::System.Serializable()]
	public partial class LJ_ETL_MONITOR_DETALHES : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new LJ_ETL_MONITOR_DETALHES object.
		/// </summary>
		/// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
		/// <param name="fILIAL">Initial value of the FILIAL property.</param>
		/// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
		/// <param name="iD_ETL_PROCESSO">Initial value of the ID_ETL_PROCESSO property.</param>
		/// <param name="dIA">Initial value of the DIA property.</param>
		/// <param name="mES">Initial value of the MES property.</param>
		/// <param name="aNO">Initial value of the ANO property.</param>
		/// <param name="id">Initial value of the ID property.</param>
		public static LJ_ETL_MONITOR_DETALHES CreateLJ_ETL_MONITOR_DETALHES(global::System.String cODIGO_FILIAL, global::System.String fILIAL, global::System.Int32 iD_ETL_ARQUIVO, global::System.Int32 iD_ETL_PROCESSO, global::System.Int32 dIA, global::System.Int32 mES, global::System.Int32 aNO, global::System.Int32 id)
		{
			LJ_ETL_MONITOR_DETALHES lJ_ETL_MONITOR_DETALHES = new LJ_ETL_MONITOR_DETALHES();
			lJ_ETL_MONITOR_DETALHES.CODIGO_FILIAL = cODIGO_FILIAL;
			lJ_ETL_MONITOR_DETALHES.FILIAL = fILIAL;
			lJ_ETL_MONITOR_DETALHES.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
			lJ_ETL_MONITOR_DETALHES.ID_ETL_PROCESSO = iD_ETL_PROCESSO;
			lJ_ETL_MONITOR_DETALHES.DIA = dIA;
			lJ_ETL_MONITOR_DETALHES.MES = mES;
			lJ_ETL_MONITOR_DETALHES.ANO = aNO;
			lJ_ETL_MONITOR_DETALHES.ID = id;
			return lJ_ETL_MONITOR_DETALHES;
		}
		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.String CODIGO_FILIAL
		{
			get
			{
				return _CODIGO_FILIAL;
			}
			set
			{
				if (_CODIGO_FILIAL != value)
				{
					OnCODIGO_FILIALChanging(value);
					ReportPropertyChanging("CODIGO_FILIAL");
					_CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("CODIGO_FILIAL");
					OnCODIGO_FILIALChanged();
				}
			}
		}
		private global::System.String _CODIGO_FILIAL;
		partial void OnCODIGO_FILIALChanging(global::System.String value);
		partial void OnCODIGO_FILIALChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.String FILIAL
		{
			get
			{
				return _FILIAL;
			}
			set
			{
				if (_FILIAL != value)
				{
					OnFILIALChanging(value);
					ReportPropertyChanging("FILIAL");
					_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("FILIAL");
					OnFILIALChanged();
				}
			}
		}
		private global::System.String _FILIAL;
		partial void OnFILIALChanging(global::System.String value);
		partial void OnFILIALChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String LANCAMENTO_CAIXA
		{
			get
			{
				return _LANCAMENTO_CAIXA;
			}
			set
			{
				OnLANCAMENTO_CAIXAChanging(value);
				ReportPropertyChanging("LANCAMENTO_CAIXA");
				_LANCAMENTO_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LANCAMENTO_CAIXA");
				OnLANCAMENTO_CAIXAChanged();
			}
		}
		private global::System.String _LANCAMENTO_CAIXA;
		partial void OnLANCAMENTO_CAIXAChanging(global::System.String value);
		partial void OnLANCAMENTO_CAIXAChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String MENSAGEM
		{
			get
			{
				return _MENSAGEM;
			}
			set
			{
				OnMENSAGEMChanging(value);
				ReportPropertyChanging("MENSAGEM");
				_MENSAGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MENSAGEM");
				OnMENSAGEMChanged();
			}
		}
		private global::System.String _MENSAGEM;
		partial void OnMENSAGEMChanging(global::System.String value);
		partial void OnMENSAGEMChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 ID_ETL_ARQUIVO
		{
			get
			{
				return _ID_ETL_ARQUIVO;
			}
			set
			{
				OnID_ETL_ARQUIVOChanging(value);
				ReportPropertyChanging("ID_ETL_ARQUIVO");
				_ID_ETL_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ID_ETL_ARQUIVO");
				OnID_ETL_ARQUIVOChanged();
			}
		}
		private global::System.Int32 _ID_ETL_ARQUIVO;
		partial void OnID_ETL_ARQUIVOChanging(global::System.Int32 value);
		partial void OnID_ETL_ARQUIVOChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 ID_ETL_PROCESSO
		{
			get
			{
				return _ID_ETL_PROCESSO;
			}
			set
			{
				OnID_ETL_PROCESSOChanging(value);
				ReportPropertyChanging("ID_ETL_PROCESSO");
				_ID_ETL_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ID_ETL_PROCESSO");
				OnID_ETL_PROCESSOChanged();
			}
		}
		private global::System.Int32 _ID_ETL_PROCESSO;
		partial void OnID_ETL_PROCESSOChanging(global::System.Int32 value);
		partial void OnID_ETL_PROCESSOChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String TICKET
		{
			get
			{
				return _TICKET;
			}
			set
			{
				OnTICKETChanging(value);
				ReportPropertyChanging("TICKET");
				_TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TICKET");
				OnTICKETChanged();
			}
		}
		private global::System.String _TICKET;
		partial void OnTICKETChanging(global::System.String value);
		partial void OnTICKETChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String TERMINAL
		{
			get
			{
				return _TERMINAL;
			}
			set
			{
				OnTERMINALChanging(value);
				ReportPropertyChanging("TERMINAL");
				_TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TERMINAL");
				OnTERMINALChanged();
			}
		}
		private global::System.String _TERMINAL;
		partial void OnTERMINALChanging(global::System.String value);
		partial void OnTERMINALChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> STATUS_MOVIMENTO
		{
			get
			{
				return _STATUS_MOVIMENTO;
			}
			set
			{
				OnSTATUS_MOVIMENTOChanging(value);
				ReportPropertyChanging("STATUS_MOVIMENTO");
				_STATUS_MOVIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("STATUS_MOVIMENTO");
				OnSTATUS_MOVIMENTOChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _STATUS_MOVIMENTO;
		partial void OnSTATUS_MOVIMENTOChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnSTATUS_MOVIMENTOChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String ORIGEM
		{
			get
			{
				return _ORIGEM;
			}
			set
			{
				OnORIGEMChanging(value);
				ReportPropertyChanging("ORIGEM");
				_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ORIGEM");
				OnORIGEMChanged();
			}
		}
		private global::System.String _ORIGEM;
		partial void OnORIGEMChanging(global::System.String value);
		partial void OnORIGEMChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.DateTime> DATA_PROCESSO
		{
			get
			{
				return _DATA_PROCESSO;
			}
			set
			{
				OnDATA_PROCESSOChanging(value);
				ReportPropertyChanging("DATA_PROCESSO");
				_DATA_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DATA_PROCESSO");
				OnDATA_PROCESSOChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _DATA_PROCESSO;
		partial void OnDATA_PROCESSOChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDATA_PROCESSOChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 DIA
		{
			get
			{
				return _DIA;
			}
			set
			{
				if (_DIA != value)
				{
					OnDIAChanging(value);
					ReportPropertyChanging("DIA");
					_DIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("DIA");
					OnDIAChanged();
				}
			}
		}
		private global::System.Int32 _DIA;
		partial void OnDIAChanging(global::System.Int32 value);
		partial void OnDIAChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 MES
		{
			get
			{
				return _MES;
			}
			set
			{
				if (_MES != value)
				{
					OnMESChanging(value);
					ReportPropertyChanging("MES");
					_MES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("MES");
					OnMESChanged();
				}
			}
		}
		private global::System.Int32 _MES;
		partial void OnMESChanging(global::System.Int32 value);
		partial void OnMESChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 ANO
		{
			get
			{
				return _ANO;
			}
			set
			{
				if (_ANO != value)
				{
					OnANOChanging(value);
					ReportPropertyChanging("ANO");
					_ANO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ANO");
					OnANOChanged();
				}
			}
		}
		private global::System.Int32 _ANO;
		partial void OnANOChanging(global::System.Int32 value);
		partial void OnANOChanged();
		
		/// <summary>
		/// No Metadoc is available for this property
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();

        #endregion

    }

    #endregion

    #region Associations

    #endregion
	
}
