namespace Beltaro.OmniPOS.ServiceClient.Inventory
{
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using Beltaro.OmniPOS.ServiceClient;

    /// <summary>
    ///   <para>Definição de um Grupo Mercadológico.</para>
    /// </summary>
    [DataContract(), ClassInterface(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Inventory.PrdMercadologico")]
    public class PrdMercadologico
    {
        /// <summary>
        /// Every property in this class is a DataMember with no explicit Name, so the property name
        /// is the serialized element name. Renaming a property changes the wire contract and breaks
        /// the exchange with the other side. Property values have no validation: whatever is
        /// assigned, including null, is stored and serialized as given.
        /// </summary>
        private string _DescPrdGrupoMercadologico;
        /// <summary>
        ///   <para>A descrição do grupo.</para>
        /// </summary>
        [DataMember()]
        public string DescPrdGrupoMercadologico
        {
            // The setter stores the value unchanged. A null description stays null rather than
            // becoming an empty string.
            set
            {
                _DescPrdGrupoMercadologico = value;
            }
            get
            {
                return _DescPrdGrupoMercadologico;
            }
        }

        /// <summary>
        /// The short descriptions come in ten numbered slots, from 01 to 10, and match the ten
        /// attribute levels of the Merc1 groups further down. The declaration order runs from 10
        /// down to 01. Because the class uses AutoDual, that order is also the order of the COM
        /// interface slots, so moving a property shifts the slots seen by early-bound COM clients.
        /// </summary>
        private string _DescResumidaAtributo10;
        /// <summary>
        ///   <para>A descrição resumida do grupo.</para>
        /// </summary>
        [DataMember()]
        public string DescResumidaAtributo10
        {
            // No check ties this value to the matching Merc1CodAtributo10 or Merc1DescAtributo10.
            // Any of the three can be set or left null on its own.
            set
            {
                _DescResumidaAtributo10 = value;
            }
            get
            {
                return _DescResumidaAtributo10;
            }
        }

        /// <summary>
        /// This is slot 09 of the ten short descriptions. It follows the same rules as slot 10: it
        /// is stored unchanged, may be null and is visible to COM.
        /// </summary>
        private string _DescResumidaAtributo09;
        /// <summary>
        ///   <para>A descrição resumida do grupo.</para>
        /// </summary>
        [DataMember()]
        public string DescResumidaAtributo09
        {
            set
            {
                _DescResumidaAtributo09 = value;
            }
            get
            {
                return _DescResumidaAtributo09;
            }
        }

        /// <summary>
        /// This is slot 08 of the short descriptions. It is a plain string, so unlike the nullable
        /// id fields it stays visible to COM clients.
        /// </summary>
        private string _DescResumidaAtributo08;
        /// <summary>
        ///   <para>A descrição resumida do grupo.</para>
        /// </summary>
        [DataMember()]
        public string DescResumidaAtributo08
        {
            set
            {
                _DescResumidaAtributo08 = value;
            }
            get
            {
                return _DescResumidaAtributo08;
            }
        }

        private string _DescResumidaAtributo07;
        /// <summary>
        ///   <para>A descrição resumida do grupo.</para>
        /// </summary>
        [DataMember()]
        public string DescResumidaAtributo07
        {
            set
            {
                _DescResumidaAtributo07 = value;
            }
            get
            {
                return _DescResumidaAtributo07;
            }
        }

        private string _DescResumidaAtributo06;
        /// <summary>
        ///   <para>A descrição resumida do grupo.</para>
        /// </summary>
        [DataMember()]
        public string DescResumidaAtributo06
        {
            set
            {
                _DescResumidaAtributo06 = value;
            }
            get
            {
                return _DescResumidaAtributo06;
            }
        }

        /// <summary>
        /// This is slot 05 of the short descriptions. It behaves exactly like the other nine slots.
        /// </summary>
        private string _DescResumidaAtributo05;
        /// <summary>
        ///   <para>A descrição resumida do grupo.</para>
        /// </summary>
        [DataMember()]
        public string DescResumidaAtributo05
        {
            set
            {
                _DescResumidaAtributo05 = value;
            }
            get
            {
                return _DescResumidaAtributo05;
            }
        }

        private string _DescResumidaAtributo04;
        /// <summary>
        ///   <para>A descrição resumida do grupo.</para>
        /// </summary>
        [DataMember()]
        public string DescResumidaAtributo04
        {
            set
            {
                _DescResumidaAtributo04 = value;
            }
            get
            {
                return _DescResumidaAtributo04;
            }
        }

        private string _DescResumidaAtributo03;
        /// <summary>
        ///   <para>A descrição resumida do grupo.</para>
        /// </summary>
        [DataMember()]
        public string DescResumidaAtributo03
        {
            set
            {
                _DescResumidaAtributo03 = value;
            }
            get
            {
                return _DescResumidaAtributo03;
            }
        }

        private string _DescResumidaAtributo02;
        /// <summary>
        ///   <para>A descrição resumida do grupo.</para>
        /// </summary>
        [DataMember()]
        public string DescResumidaAtributo02
        {
            set
            {
                _DescResumidaAtributo02 = value;
            }
            get
            {
                return _DescResumidaAtributo02;
            }
        }

        /// <summary>
        /// This is slot 01 of the short descriptions. It is the last one declared, so it takes the
        /// last short-description position in the COM interface.
        /// </summary>
        private string _DescResumidaAtributo01;
        /// <summary>
        ///   <para>A descrição resumida do grupo.</para>
        /// </summary>
        [DataMember()]
        public string DescResumidaAtributo01
        {
            set
            {
                _DescResumidaAtributo01 = value;
            }
            get
            {
                return _DescResumidaAtributo01;
            }
        }

        /// <summary>
        /// All ten upper-attribute ids are int?, and a nullable generic struct cannot be marshalled
        /// through COM. ComVisible(false) therefore removes these properties from the AutoDual
        /// interface. They are still serialized and usable from .NET. If ComVisible(false) were
        /// dropped, COM export of the class would run into a type it cannot represent.
        /// </summary>
        private int? _IdAtributoDefinicaoSuperiorFk10;
        /// <summary>
        ///   <para>Identifica o atributo do grupo superior.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? IdAtributoDefinicaoSuperiorFk10
        {
            // A null here means no upper attribute is set at this level. The value is serialized
            // as nil and not as 0, so callers can tell "absent" apart from id 0.
            set
            {
                _IdAtributoDefinicaoSuperiorFk10 = value;
            }
            get
            {
                return _IdAtributoDefinicaoSuperiorFk10;
            }
        }

        /// <summary>
        /// Level 09 follows the same rule as level 10: it is nullable, hidden from COM and
        /// serialized as nil when unset.
        /// </summary>
        private int? _IdAtributoDefinicaoSuperiorFk09;
        /// <summary>
        ///   <para>Identifica o atributo do grupo superior.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? IdAtributoDefinicaoSuperiorFk09
        {
            set
            {
                _IdAtributoDefinicaoSuperiorFk09 = value;
            }
            get
            {
                return _IdAtributoDefinicaoSuperiorFk09;
            }
        }

        private int? _IdAtributoDefinicaoSuperiorFk08;
        /// <summary>
        ///   <para>Identifica o atributo do grupo superior.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? IdAtributoDefinicaoSuperiorFk08
        {
            set
            {
                _IdAtributoDefinicaoSuperiorFk08 = value;
            }
            get
            {
                return _IdAtributoDefinicaoSuperiorFk08;
            }
        }

        private int? _IdAtributoDefinicaoSuperiorFk07;
        /// <summary>
        ///   <para>Identifica o atributo do grupo superior.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? IdAtributoDefinicaoSuperiorFk07
        {
            set
            {
                _IdAtributoDefinicaoSuperiorFk07 = value;
            }
            get
            {
                return _IdAtributoDefinicaoSuperiorFk07;
            }
        }

        private int? _IdAtributoDefinicaoSuperiorFk06;
        /// <summary>
        ///   <para>Identifica o atributo do grupo superior.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? IdAtributoDefinicaoSuperiorFk06
        {
            set
            {
                _IdAtributoDefinicaoSuperiorFk06 = value;
            }
            get
            {
                return _IdAtributoDefinicaoSuperiorFk06;
            }
        }

        private int? _IdAtributoDefinicaoSuperiorFk05;
        /// <summary>
        ///   <para>Identifica o atributo do grupo superior.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? IdAtributoDefinicaoSuperiorFk05
        {
            set
            {
                _IdAtributoDefinicaoSuperiorFk05 = value;
            }
            get
            {
                return _IdAtributoDefinicaoSuperiorFk05;
            }
        }

        private int? _IdAtributoDefinicaoSuperiorFk04;
        /// <summary>
        ///   <para>Identifica o atributo do grupo superior.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? IdAtributoDefinicaoSuperiorFk04
        {
            set
            {
                _IdAtributoDefinicaoSuperiorFk04 = value;
            }
            get
            {
                return _IdAtributoDefinicaoSuperiorFk04;
            }
        }

        private int? _IdAtributoDefinicaoSuperiorFk03;
        /// <summary>
        ///   <para>Identifica o atributo do grupo superior.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? IdAtributoDefinicaoSuperiorFk03
        {
            set
            {
                _IdAtributoDefinicaoSuperiorFk03 = value;
            }
            get
            {
                return _IdAtributoDefinicaoSuperiorFk03;
            }
        }

        private int? _IdAtributoDefinicaoSuperiorFk02;
        /// <summary>
        ///   <para>Identifica o atributo do grupo superior.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? IdAtributoDefinicaoSuperiorFk02
        {
            set
            {
                _IdAtributoDefinicaoSuperiorFk02 = value;
            }
            get
            {
                return _IdAtributoDefinicaoSuperiorFk02;
            }
        }

        /// <summary>
        /// Level 01 of the upper-attribute ids is nullable like the rest. By contrast,
        /// Merc1IdAtributo01 and Merc1IdAtributoDefinicao01 further down are plain int, so only
        /// level 01 of those two groups can be read from COM.
        /// </summary>
        private int? _IdAtributoDefinicaoSuperiorFk01;
        /// <summary>
        ///   <para>Identifica o atributo do grupo superior.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? IdAtributoDefinicaoSuperiorFk01
        {
            set
            {
                _IdAtributoDefinicaoSuperiorFk01 = value;
            }
            get
            {
                return _IdAtributoDefinicaoSuperiorFk01;
            }
        }

        /// <summary>
        /// The ten attribute codes are strings and are ComVisible. A COM client can read the code
        /// of every level, even though it cannot read the nullable ids of levels 02 to 10. A null
        /// code usually goes with a null id at the same level, but no code enforces that.
        /// </summary>
        private string _Merc1CodAtributo10;
        /// <summary>
        ///   <para>Define o código do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Código do atributo.</value>
        /// <returns>Uma string que representa o código do atributo de um grupo..</returns>
        [DataMember()]
        public string Merc1CodAtributo10
        {
            // The setter does not trim or check length. The code is kept exactly as it is received
            // or assigned.
            set
            {
                _Merc1CodAtributo10 = value;
            }
            get
            {
                return _Merc1CodAtributo10;
            }
        }

        private string _Merc1CodAtributo09;
        /// <summary>
        ///   <para>Define o código do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Código do atributo.</value>
        /// <returns>Uma string que representa o código do atributo de um grupo..</returns>
        [DataMember()]
        public string Merc1CodAtributo09
        {
            set
            {
                _Merc1CodAtributo09 = value;
            }
            get
            {
                return _Merc1CodAtributo09;
            }
        }

        private string _Merc1CodAtributo08;
        /// <summary>
        ///   <para>Define o código do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Código do atributo.</value>
        /// <returns>Uma string que representa o código do atributo de um grupo..</returns>
        [DataMember()]
        public string Merc1CodAtributo08
        {
            set
            {
                _Merc1CodAtributo08 = value;
            }
            get
            {
                return _Merc1CodAtributo08;
            }
        }

        private string _Merc1CodAtributo07;
        /// <summary>
        ///   <para>Define o código do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Código do atributo.</value>
        /// <returns>Uma string que representa o código do atributo de um grupo..</returns>
        [DataMember()]
        public string Merc1CodAtributo07
        {
            set
            {
                _Merc1CodAtributo07 = value;
            }
            get
            {
                return _Merc1CodAtributo07;
            }
        }

        private string _Merc1CodAtributo06;
        /// <summary>
        ///   <para>Define o código do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Código do atributo.</value>
        /// <returns>Uma string que representa o código do atributo de um grupo..</returns>
        [DataMember()]
        public string Merc1CodAtributo06
        {
            set
            {
                _Merc1CodAtributo06 = value;
            }
            get
            {
                return _Merc1CodAtributo06;
            }
        }

        private string _Merc1CodAtributo05;
        /// <summary>
        ///   <para>Define o código do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Código do atributo.</value>
        /// <returns>Uma string que representa o código do atributo de um grupo..</returns>
        [DataMember()]
        public string Merc1CodAtributo05
        {
            set
            {
                _Merc1CodAtributo05 = value;
            }
            get
            {
                return _Merc1CodAtributo05;
            }
        }

        private string _Merc1CodAtributo04;
        /// <summary>
        ///   <para>Define o código do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Código do atributo.</value>
        /// <returns>Uma string que representa o código do atributo de um grupo..</returns>
        [DataMember()]
        public string Merc1CodAtributo04
        {
            set
            {
                _Merc1CodAtributo04 = value;
            }
            get
            {
                return _Merc1CodAtributo04;
            }
        }

        private string _Merc1CodAtributo03;
        /// <summary>
        ///   <para>Define o código do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Código do atributo.</value>
        /// <returns>Uma string que representa o código do atributo de um grupo..</returns>
        [DataMember()]
        public string Merc1CodAtributo03
        {
            set
            {
                _Merc1CodAtributo03 = value;
            }
            get
            {
                return _Merc1CodAtributo03;
            }
        }

        private string _Merc1CodAtributo02;
        /// <summary>
        ///   <para>Define o código do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Código do atributo.</value>
        /// <returns>Uma string que representa o código do atributo de um grupo..</returns>
        [DataMember()]
        public string Merc1CodAtributo02
        {
            set
            {
                _Merc1CodAtributo02 = value;
            }
            get
            {
                return _Merc1CodAtributo02;
            }
        }

        /// <summary>
        /// The code of level 01 pairs with the non-nullable Merc1IdAtributo01. Because that id is
        /// an int, it reads 0 when the data carries no level 01, while this code reads null.
        /// </summary>
        private string _Merc1CodAtributo01;
        /// <summary>
        ///   <para>Define o código do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Código do atributo.</value>
        /// <returns>Uma string que representa o código do atributo de um grupo..</returns>
        [DataMember()]
        public string Merc1CodAtributo01
        {
            set
            {
                _Merc1CodAtributo01 = value;
            }
            get
            {
                return _Merc1CodAtributo01;
            }
        }

        /// <summary>
        /// This is the group's own code, separate from the ten per-level attribute codes. It may be
        /// null because nothing requires it to be assigned.
        /// </summary>
        private string _Merc1CodPrdMercadologico;
        /// <summary>
        ///   <para>O código do grupo mercadológico.</para>
        /// </summary>
        [DataMember()]
        public string Merc1CodPrdMercadologico
        {
            set
            {
                _Merc1CodPrdMercadologico = value;
            }
            get
            {
                return _Merc1CodPrdMercadologico;
            }
        }

        /// <summary>
        /// The ten attribute descriptions follow the same numbering as Merc1CodAtributo01 to 10.
        /// Index n here describes the same level as index n in the code, id and definition
        /// properties.
        /// </summary>
        private string _Merc1DescAtributo10;
        /// <summary>
        ///   <para>Define a descrição do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do atributo.</value>
        /// <returns>Uma string que representa a descrição do atributo de um grupo.</returns>
        [DataMember()]
        public string Merc1DescAtributo10
        {
            set
            {
                _Merc1DescAtributo10 = value;
            }
            get
            {
                return _Merc1DescAtributo10;
            }
        }

        private string _Merc1DescAtributo09;
        /// <summary>
        ///   <para>Define a descrição do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do atributo.</value>
        /// <returns>Uma string que representa a descrição do atributo de um grupo.</returns>
        [DataMember()]
        public string Merc1DescAtributo09
        {
            set
            {
                _Merc1DescAtributo09 = value;
            }
            get
            {
                return _Merc1DescAtributo09;
            }
        }

        private string _Merc1DescAtributo08;
        /// <summary>
        ///   <para>Define a descrição do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do atributo.</value>
        /// <returns>Uma string que representa a descrição do atributo de um grupo.</returns>
        [DataMember()]
        public string Merc1DescAtributo08
        {
            set
            {
                _Merc1DescAtributo08 = value;
            }
            get
            {
                return _Merc1DescAtributo08;
            }
        }

        private string _Merc1DescAtributo07;
        /// <summary>
        ///   <para>Define a descrição do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do atributo.</value>
        /// <returns>Uma string que representa a descrição do atributo de um grupo.</returns>
        [DataMember()]
        public string Merc1DescAtributo07
        {
            set
            {
                _Merc1DescAtributo07 = value;
            }
            get
            {
                return _Merc1DescAtributo07;
            }
        }

        private string _Merc1DescAtributo06;
        /// <summary>
        ///   <para>Define a descrição do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do atributo.</value>
        /// <returns>Uma string que representa a descrição do atributo de um grupo.</returns>
        [DataMember()]
        public string Merc1DescAtributo06
        {
            set
            {
                _Merc1DescAtributo06 = value;
            }
            get
            {
                return _Merc1DescAtributo06;
            }
        }

        private string _Merc1DescAtributo05;
        /// <summary>
        ///   <para>Define a descrição do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do atributo.</value>
        /// <returns>Uma string que representa a descrição do atributo de um grupo.</returns>
        [DataMember()]
        public string Merc1DescAtributo05
        {
            set
            {
                _Merc1DescAtributo05 = value;
            }
            get
            {
                return _Merc1DescAtributo05;
            }
        }

        private string _Merc1DescAtributo04;
        /// <summary>
        ///   <para>Define a descrição do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do atributo.</value>
        /// <returns>Uma string que representa a descrição do atributo de um grupo.</returns>
        [DataMember()]
        public string Merc1DescAtributo04
        {
            set
            {
                _Merc1DescAtributo04 = value;
            }
            get
            {
                return _Merc1DescAtributo04;
            }
        }

        private string _Merc1DescAtributo03;
        /// <summary>
        ///   <para>Define a descrição do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do atributo.</value>
        /// <returns>Uma string que representa a descrição do atributo de um grupo.</returns>
        [DataMember()]
        public string Merc1DescAtributo03
        {
            set
            {
                _Merc1DescAtributo03 = value;
            }
            get
            {
                return _Merc1DescAtributo03;
            }
        }

        private string _Merc1DescAtributo02;
        /// <summary>
        ///   <para>Define a descrição do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do atributo.</value>
        /// <returns>Uma string que representa a descrição do atributo de um grupo.</returns>
        [DataMember()]
        public string Merc1DescAtributo02
        {
            set
            {
                _Merc1DescAtributo02 = value;
            }
            get
            {
                return _Merc1DescAtributo02;
            }
        }

        /// <summary>
        /// This is the description of level 01. Like every string member, it is exposed to COM and
        /// is null until it is set.
        /// </summary>
        private string _Merc1DescAtributo01;
        /// <summary>
        ///   <para>Define a descrição do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do atributo.</value>
        /// <returns>Uma string que representa a descrição do atributo de um grupo.</returns>
        [DataMember()]
        public string Merc1DescAtributo01
        {
            set
            {
                _Merc1DescAtributo01 = value;
            }
            get
            {
                return _Merc1DescAtributo01;
            }
        }

        /// <summary>
        /// The ten definition descriptions name the attribute type for each level. Each one pairs
        /// with Merc1IdAtributoDefinicao of the same number. Only definition 01 has a COM-readable
        /// id, so a COM client sees the description for levels 02 to 10 but not their ids.
        /// </summary>
        private string _Merc1DescAtributoDefinicao10;
        /// <summary>
        ///   <para>Define a descrição do tipo do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do tipo do atributo.</value>
        [DataMember()]
        public string Merc1DescAtributoDefinicao10
        {
            set
            {
                _Merc1DescAtributoDefinicao10 = value;
            }
            get
            {
                return _Merc1DescAtributoDefinicao10;
            }
        }

        private string _Merc1DescAtributoDefinicao09;
        /// <summary>
        ///   <para>Define a descrição do tipo do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do tipo do atributo.</value>
        [DataMember()]
        public string Merc1DescAtributoDefinicao09
        {
            set
            {
                _Merc1DescAtributoDefinicao09 = value;
            }
            get
            {
                return _Merc1DescAtributoDefinicao09;
            }
        }

        private string _Merc1DescAtributoDefinicao08;
        /// <summary>
        ///   <para>Define a descrição do tipo do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do tipo do atributo.</value>
        [DataMember()]
        public string Merc1DescAtributoDefinicao08
        {
            set
            {
                _Merc1DescAtributoDefinicao08 = value;
            }
            get
            {
                return _Merc1DescAtributoDefinicao08;
            }
        }

        private string _Merc1DescAtributoDefinicao07;
        /// <summary>
        ///   <para>Define a descrição do tipo do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do tipo do atributo.</value>
        [DataMember()]
        public string Merc1DescAtributoDefinicao07
        {
            set
            {
                _Merc1DescAtributoDefinicao07 = value;
            }
            get
            {
                return _Merc1DescAtributoDefinicao07;
            }
        }

        private string _Merc1DescAtributoDefinicao06;
        /// <summary>
        ///   <para>Define a descrição do tipo do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do tipo do atributo.</value>
        [DataMember()]
        public string Merc1DescAtributoDefinicao06
        {
            set
            {
                _Merc1DescAtributoDefinicao06 = value;
            }
            get
            {
                return _Merc1DescAtributoDefinicao06;
            }
        }

        private string _Merc1DescAtributoDefinicao05;
        /// <summary>
        ///   <para>Define a descrição do tipo do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do tipo do atributo.</value>
        [DataMember()]
        public string Merc1DescAtributoDefinicao05
        {
            set
            {
                _Merc1DescAtributoDefinicao05 = value;
            }
            get
            {
                return _Merc1DescAtributoDefinicao05;
            }
        }

        private string _Merc1DescAtributoDefinicao04;
        /// <summary>
        ///   <para>Define a descrição do tipo do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do tipo do atributo.</value>
        [DataMember()]
        public string Merc1DescAtributoDefinicao04
        {
            set
            {
                _Merc1DescAtributoDefinicao04 = value;
            }
            get
            {
                return _Merc1DescAtributoDefinicao04;
            }
        }

        private string _Merc1DescAtributoDefinicao03;
        /// <summary>
        ///   <para>Define a descrição do tipo do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do tipo do atributo.</value>
        [DataMember()]
        public string Merc1DescAtributoDefinicao03
        {
            set
            {
                _Merc1DescAtributoDefinicao03 = value;
            }
            get
            {
                return _Merc1DescAtributoDefinicao03;
            }
        }

        private string _Merc1DescAtributoDefinicao02;
        /// <summary>
        ///   <para>Define a descrição do tipo do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do tipo do atributo.</value>
        [DataMember()]
        public string Merc1DescAtributoDefinicao02
        {
            set
            {
                _Merc1DescAtributoDefinicao02 = value;
            }
            get
            {
                return _Merc1DescAtributoDefinicao02;
            }
        }

        /// <summary>
        /// The definition description of level 01 pairs with the int Merc1IdAtributoDefinicao01.
        /// </summary>
        private string _Merc1DescAtributoDefinicao01;
        /// <summary>
        ///   <para>Define a descrição do tipo do atributo de um determinado grupo.</para>
        /// </summary>
        /// <value>Descrição do tipo do atributo.</value>
        [DataMember()]
        public string Merc1DescAtributoDefinicao01
        {
            set
            {
                _Merc1DescAtributoDefinicao01 = value;
            }
            get
            {
                return _Merc1DescAtributoDefinicao01;
            }
        }

        /// <summary>
        /// This is the group's own description. It is kept apart from DescPrdGrupoMercadologico,
        /// and no code keeps the two equal.
        /// </summary>
        private string _Merc1DescPrdMercadologico;
        /// <summary>
        ///   <para>A descrição do grupo mercadológico.</para>
        /// </summary>
        [DataMember()]
        public string Merc1DescPrdMercadologico
        {
            set
            {
                _Merc1DescPrdMercadologico = value;
            }
            get
            {
                return _Merc1DescPrdMercadologico;
            }
        }

        /// <summary>
        /// Level 01 is a non-nullable int, unlike levels 02 to 10, so it is always serialized and
        /// always exposed to COM. When it is never set, or missing from incoming data, it reads 0.
        /// The value 0 cannot be told apart from an absent level 01. Changing it to int? would hide
        /// it from COM and change what the serialized data contains.
        /// </summary>
        private int _Merc1IdAtributo01;
        /// <summary>
        ///   <para>Identifica o atributo de um determinado grupo.</para>
        /// </summary>
        [DataMember()]
        public int Merc1IdAtributo01
        {
            // No range check is made. Any int, including 0 or a negative number, is accepted.
            set
            {
                _Merc1IdAtributo01 = value;
            }
            get
            {
                return _Merc1IdAtributo01;
            }
        }

        /// <summary>
        /// Levels 02 to 10 of the attribute id are nullable and hidden from COM. A null marks a
        /// level that the group does not use.
        /// </summary>
        private int? _Merc1IdAtributo10;
        /// <summary>
        ///   <para>Identifica o atributo de um determinado grupo.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributo10
        {
            set
            {
                _Merc1IdAtributo10 = value;
            }
            get
            {
                return _Merc1IdAtributo10;
            }
        }

        private int? _Merc1IdAtributo09;
        /// <summary>
        ///   <para>Identifica o atributo de um determinado grupo.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributo09
        {
            set
            {
                _Merc1IdAtributo09 = value;
            }
            get
            {
                return _Merc1IdAtributo09;
            }
        }

        private int? _Merc1IdAtributo08;
        /// <summary>
        ///   <para>Identifica o atributo de um determinado grupo.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributo08
        {
            set
            {
                _Merc1IdAtributo08 = value;
            }
            get
            {
                return _Merc1IdAtributo08;
            }
        }

        private int? _Merc1IdAtributo07;
        /// <summary>
        ///   <para>Identifica o atributo de um determinado grupo.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributo07
        {
            set
            {
                _Merc1IdAtributo07 = value;
            }
            get
            {
                return _Merc1IdAtributo07;
            }
        }

        private int? _Merc1IdAtributo06;
        /// <summary>
        ///   <para>Identifica o atributo de um determinado grupo.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributo06
        {
            set
            {
                _Merc1IdAtributo06 = value;
            }
            get
            {
                return _Merc1IdAtributo06;
            }
        }

        private int? _Merc1IdAtributo05;
        /// <summary>
        ///   <para>Identifica o atributo de um determinado grupo.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributo05
        {
            set
            {
                _Merc1IdAtributo05 = value;
            }
            get
            {
                return _Merc1IdAtributo05;
            }
        }

        private int? _Merc1IdAtributo04;
        /// <summary>
        ///   <para>Identifica o atributo de um determinado grupo.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributo04
        {
            set
            {
                _Merc1IdAtributo04 = value;
            }
            get
            {
                return _Merc1IdAtributo04;
            }
        }

        private int? _Merc1IdAtributo03;
        /// <summary>
        ///   <para>Identifica o atributo de um determinado grupo.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributo03
        {
            set
            {
                _Merc1IdAtributo03 = value;
            }
            get
            {
                return _Merc1IdAtributo03;
            }
        }

        /// <summary>
        /// Level 02 is the first nullable level. A COM client reading the attribute ids sees only
        /// level 01.
        /// </summary>
        private int? _Merc1IdAtributo02;
        /// <summary>
        ///   <para>Identifica o atributo de um determinado grupo.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributo02
        {
            set
            {
                _Merc1IdAtributo02 = value;
            }
            get
            {
                return _Merc1IdAtributo02;
            }
        }

        /// <summary>
        /// The definition ids of levels 02 to 10 are nullable and hidden from COM for the same
        /// reason as the attribute ids. Null means no attribute type is assigned at that level.
        /// </summary>
        private int? _Merc1IdAtributoDefinicao10;
        /// <summary>
        ///   <para>Identifica o tipo do atributo do grupo a ser atribuido.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributoDefinicao10
        {
            set
            {
                _Merc1IdAtributoDefinicao10 = value;
            }
            get
            {
                return _Merc1IdAtributoDefinicao10;
            }
        }

        private int? _Merc1IdAtributoDefinicao09;
        /// <summary>
        ///   <para>Identifica o tipo do atributo do grupo a ser atribuido.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributoDefinicao09
        {
            set
            {
                _Merc1IdAtributoDefinicao09 = value;
            }
            get
            {
                return _Merc1IdAtributoDefinicao09;
            }
        }

        private int? _Merc1IdAtributoDefinicao08;
        /// <summary>
        ///   <para>Identifica o tipo do atributo do grupo a ser atribuido.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributoDefinicao08
        {
            set
            {
                _Merc1IdAtributoDefinicao08 = value;
            }
            get
            {
                return _Merc1IdAtributoDefinicao08;
            }
        }

        private int? _Merc1IdAtributoDefinicao07;
        /// <summary>
        ///   <para>Identifica o tipo do atributo do grupo a ser atribuido.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributoDefinicao07
        {
            set
            {
                _Merc1IdAtributoDefinicao07 = value;
            }
            get
            {
                return _Merc1IdAtributoDefinicao07;
            }
        }

        private int? _Merc1IdAtributoDefinicao06;
        /// <summary>
        ///   <para>Identifica o tipo do atributo do grupo a ser atribuido.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributoDefinicao06
        {
            set
            {
                _Merc1IdAtributoDefinicao06 = value;
            }
            get
            {
                return _Merc1IdAtributoDefinicao06;
            }
        }

        private int? _Merc1IdAtributoDefinicao05;
        /// <summary>
        ///   <para>Identifica o tipo do atributo do grupo a ser atribuido.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributoDefinicao05
        {
            set
            {
                _Merc1IdAtributoDefinicao05 = value;
            }
            get
            {
                return _Merc1IdAtributoDefinicao05;
            }
        }

        private int? _Merc1IdAtributoDefinicao04;
        /// <summary>
        ///   <para>Identifica o tipo do atributo do grupo a ser atribuido.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributoDefinicao04
        {
            set
            {
                _Merc1IdAtributoDefinicao04 = value;
            }
            get
            {
                return _Merc1IdAtributoDefinicao04;
            }
        }

        private int? _Merc1IdAtributoDefinicao03;
        /// <summary>
        ///   <para>Identifica o tipo do atributo do grupo a ser atribuido.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributoDefinicao03
        {
            set
            {
                _Merc1IdAtributoDefinicao03 = value;
            }
            get
            {
                return _Merc1IdAtributoDefinicao03;
            }
        }

        private int? _Merc1IdAtributoDefinicao02;
        /// <summary>
        ///   <para>Identifica o tipo do atributo do grupo a ser atribuido.</para>
        /// </summary>
        [DataMember(), ComVisible(false)]
        public int? Merc1IdAtributoDefinicao02
        {
            set
            {
                _Merc1IdAtributoDefinicao02 = value;
            }
            get
            {
                return _Merc1IdAtributoDefinicao02;
            }
        }

        /// <summary>
        /// The definition id of level 01 is a plain int, so it is always serialized and readable
        /// from COM. Its default is 0 when it is not supplied.
        /// </summary>
        private int _Merc1IdAtributoDefinicao01;
        /// <summary>
        ///   <para>Identifica o tipo do atributo do grupo a ser atribuido.</para>
        /// </summary>
        [DataMember()]
        public int Merc1IdAtributoDefinicao01
        {
            set
            {
                _Merc1IdAtributoDefinicao01 = value;
            }
            get
            {
                return _Merc1IdAtributoDefinicao01;
            }
        }

        /// <summary>
        /// This id is a non-nullable int. It is always sent and defaults to 0, so a newly
        /// constructed, unfilled instance carries group id 0.
        /// </summary>
        private int _Merc1IdPrdGrupoMercadologico;
        /// <summary>
        ///   <para>Identifica o grupo mercadológico.</para>
        /// </summary>
        [DataMember()]
        public int Merc1IdPrdGrupoMercadologico
        {
            set
            {
                _Merc1IdPrdGrupoMercadologico = value;
            }
            get
            {
                return _Merc1IdPrdGrupoMercadologico;
            }
        }

        /// <summary>
        /// This is a non-nullable int, separate from Merc1IdPrdGrupoMercadologico. It is always
        /// sent, with 0 when it is unset.
        /// </summary>
        private int _Merc1IdPrdMercadologico;
        /// <summary>
        ///   <para>Identifica o grupo mercadológico pai.</para>
        /// </summary>
        [DataMember()]
        public int Merc1IdPrdMercadologico
        {
            set
            {
                _Merc1IdPrdMercadologico = value;
            }
            get
            {
                return _Merc1IdPrdMercadologico;
            }
        }
    }
}
