using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace PrilaRio.dnaFusion {
    /// <summary>
    /// The two-factor mode of one schedule interval on one reader controller. The key is DeviceId,
    /// TSNo then TSInterval, where TSInterval 0 stands for every interval of the schedule.
    /// </summary>
    [Table("[Engage.TwoFactorConfiguration]")]
    public class EngageTwoFactorConfiguration {
        [Key, Column(Order = 0), StringLength(37)]
        public string DeviceId { get; set; }
        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TSNo { get; set; }
        [Key, Column(Order = 2), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TSInterval { get; set; }
        public int AuthMode { get; set; }
    }
}
