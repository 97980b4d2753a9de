using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace PrilaRio.dnaFusion.Engage {
    /// <summary>
    /// Wi-Fi commissioning options; saveCnfgs is written through BoolTorFCvt.
    /// </summary>
    public class WifiCommision {
        ///<summary>
        /// If not included this is treated as false
        ///</summary>
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool saveCnfgs { get; set; }
    }
}
