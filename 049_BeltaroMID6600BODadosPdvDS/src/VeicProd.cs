/*
 * Defines a plain data carrier for one vehicle's attributes that can be serialized as XML, as a
 * data contract or by the runtime's binary serializers. Each public property only reads and writes
 * its own private backing field, with no validation, conversion or dependence between members.
 * Members may be set in any order, and no member depends on another. Integer members start at 0
 * and string members start at null until something assigns them.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Data;

namespace Beltaro.MID6600.BO.DadosPdvDS {
	/// <summary>
	/// IsReference = false means DataContractSerializer writes each instance inline without object
	/// ids, so one object referenced twice is written twice. With Json.NET, the presence of
	/// DataContract makes serialization opt-in, so only DataMember properties appear, under their
	/// DataMember names.
	/// </summary>
	[DataContract(IsReference = false, Name="VeicProd")]
	[Serializable]
	public class VeicProd {
        /// <summary>
        /// Backing fields are the only state; since the class is Serializable, binary serializers
        /// read these private fields directly rather than the properties.
        /// </summary>
        private int _tpOp;
        /// <summary>
        /// The same attribute stack repeats on every member: empty Display strings give UI
        /// scaffolding no label or group, XmlAttribute makes XmlSerializer write the value as an
        /// attribute of the VeicProd element instead of a child element, and EmitDefaultValue =
        /// true makes DataContractSerializer write the member even when it holds 0 or null.
        /// </summary>
        [Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="tpOp", EmitDefaultValue = true)]
		public int tpOp {
			get{ return _tpOp; }
			set{ _tpOp = value; }
		}

		/// <summary>
		/// String members default to null; XmlSerializer leaves a null attribute out entirely,
		/// while DataContractSerializer, because of EmitDefaultValue, writes it as an explicit nil
		/// element.
		/// </summary>
		private string _chassi;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="chassi", EmitDefaultValue = true)]
		public string chassi {
			get{ return _chassi; }
			set{ _chassi = value; }
		}

		private string _cCor;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="cCor", EmitDefaultValue = true)]
		public string cCor {
			get{ return _cCor; }
			set{ _cCor = value; }
		}

		private string _xCor;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="xCor", EmitDefaultValue = true)]
		public string xCor {
			get{ return _xCor; }
			set{ _xCor = value; }
		}

		private string _pot;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="pot", EmitDefaultValue = true)]
		public string pot {
			get{ return _pot; }
			set{ _pot = value; }
		}

		private string _cilin;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="cilin", EmitDefaultValue = true)]
		public string cilin {
			get{ return _cilin; }
			set{ _cilin = value; }
		}

		/// <summary>
		/// Like the other text members, pesoL is stored as a string, so whatever format the caller
		/// supplies is serialized unchanged and no numeric parsing happens here.
		/// </summary>
		private string _pesoL;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="pesoL", EmitDefaultValue = true)]
		public string pesoL {
			get{ return _pesoL; }
			set{ _pesoL = value; }
		}

		private string _pesoB;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="pesoB", EmitDefaultValue = true)]
		public string pesoB {
			get{ return _pesoB; }
			set{ _pesoB = value; }
		}

		private string _nSerie;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="nSerie", EmitDefaultValue = true)]
		public string nSerie {
			get{ return _nSerie; }
			set{ _nSerie = value; }
		}

		private string _tpComb;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="tpComb", EmitDefaultValue = true)]
		public string tpComb {
			get{ return _tpComb; }
			set{ _tpComb = value; }
		}

		private string _nMotor;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="nMotor", EmitDefaultValue = true)]
		public string nMotor {
			get{ return _nMotor; }
			set{ _nMotor = value; }
		}

		private string _CMT;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="CMT", EmitDefaultValue = true)]
		public string CMT {
			get{ return _CMT; }
			set{ _CMT = value; }
		}

		private string _dist;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="dist", EmitDefaultValue = true)]
		public string dist {
			get{ return _dist; }
			set{ _dist = value; }
		}

		private string _anoMod;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="anoMod", EmitDefaultValue = true)]
		public string anoMod {
			get{ return _anoMod; }
			set{ _anoMod = value; }
		}

		private string _anoFab;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="anoFab", EmitDefaultValue = true)]
		public string anoFab {
			get{ return _anoFab; }
			set{ _anoFab = value; }
		}

		private string _tpPint;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="tpPint", EmitDefaultValue = true)]
		public string tpPint {
			get{ return _tpPint; }
			set{ _tpPint = value; }
		}

		/// <summary>
		/// Integer members are value types, so an input that lacks the attribute or element leaves
		/// them at 0, which cannot be told apart from an explicit 0 after deserializing.
		/// </summary>
		private int _tpVeic;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="tpVeic", EmitDefaultValue = true)]
		public int tpVeic {
			get{ return _tpVeic; }
			set{ _tpVeic = value; }
		}

		private int _espVeic;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="espVeic", EmitDefaultValue = true)]
		public int espVeic {
			get{ return _espVeic; }
			set{ _espVeic = value; }
		}

		/// <summary>
		/// No length or character check is applied; any string, including an empty one, is accepted
		/// and written back out as given.
		/// </summary>
		private string _VIN;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="VIN", EmitDefaultValue = true)]
		public string VIN {
			get{ return _VIN; }
			set{ _VIN = value; }
		}

		private int _condVeic;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="condVeic", EmitDefaultValue = true)]
		public int condVeic {
			get{ return _condVeic; }
			set{ _condVeic = value; }
		}

		private int _cMod;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="cMod", EmitDefaultValue = true)]
		public int cMod {
			get{ return _cMod; }
			set{ _cMod = value; }
		}

		private int _cCorDENATRAN;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="cCorDENATRAN", EmitDefaultValue = true)]
		public int cCorDENATRAN {
			get{ return _cCorDENATRAN; }
			set{ _cCorDENATRAN = value; }
		}

		private int _lota;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="lota", EmitDefaultValue = true)]
		public int lota {
			get{ return _lota; }
			set{ _lota = value; }
		}

		/// <summary>
		/// tpRest is the last member, and it follows the same pattern: an int that defaults to 0
		/// and is always emitted.
		/// </summary>
		private int _tpRest;
		[Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataMember(Name="tpRest", EmitDefaultValue = true)]
		public int tpRest {
			get{ return _tpRest; }
			set{ _tpRest = value; }
		}

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create instances.
		/// DataContractSerializer does not call it, so field initializers added here or inline
		/// would not run on that path.
		/// </summary>
		public VeicProd() { }
    }
}
