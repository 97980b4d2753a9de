/*
 * Holds the current lock state for a device as an enum value.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using Newtonsoft.Json;

    public class LockStatus : SerializableObject
    {
        [JsonProperty(ItemIsReference = true)]
        public LockStateStatusEnum currentLockState { get; set; }
    }
}
