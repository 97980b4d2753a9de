/*
 * A JSON-bound record of SSID, psswd, wifiSec and kyIndx; wifiSec is written by enum member name
 * through StringEnumConverter, not through WifiSecurityConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
    public class ApConfig
    {
        #region Properties
        public string SSID { get; set; }
        //PASSWORD
        public string psswd { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public WifiSecurityEnum wifiSec { get; set; }
        //KEY INDEX PROPERTY
        public byte kyIndx {get;set;}
        #endregion
    }
}
