using System.Transactions;
using System.Web;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Resources.Localization;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
}
