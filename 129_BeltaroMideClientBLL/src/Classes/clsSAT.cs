using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Resources;
using System.Runtime.Serialization.Json;
using System.Xml.XPath;



namespace Beltaro.Mid_e.Client.BLL.Classes
{
    // Classe que cuida de todas as funcionalidades relacionadas ao SAT
    public class clsSAT
    {
        /// <summary>
        /// The size of 100 is what allows the slot at index 99 to be filled alongside codes 0 to
        /// 11.
        /// </summary>
        private String[] strFabricante = new string[100];
        private String[] strIntegrador = new string[100];

        public clsSAT()
        {
            // Carrega os CNPJ Conhecidos dos Fabricantes
            strFabricante[0] = "61099008000141";    // Bematech
            strFabricante[1] = "88979042000167";    // Elgin
            strFabricante[2] = "53485215000106";    // Daruma
            strFabricante[3] = "82373077000171";    // MecaFiscal
            strFabricante[4] = "03654119000176";    // Pointer
            strFabricante[5] = "14200166000166";    // Emgi
            strFabricante[6] = "05761098000113";    // Sweda
            strFabricante[7] = "08723218000186";    // Dimep
            strFabricante[8] = "10261693000120";    // G&D
            strFabricante[9] = "45170289000125";    // InovaNit
            // This holds the same number as code 4, so both codes return the same value.
            strFabricante[10] = "03654119000176";    // Vx
            strFabricante[11] = "08238299000129";    // TVQ

            // Integradores
            strFabricante[99] = "11111111111111";
        }


        /// <summary>
        /// Returns the 14-digit registration number stored at the given code. Codes 0 to 11 and 99
        /// are filled. Any other code from 0 to 99 returns null, and a code outside 0 to 99 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public String Define_CNPJ_Fabricante(int iFabricante)
        {
            return (strFabricante[iFabricante]);
        }
    }
}
