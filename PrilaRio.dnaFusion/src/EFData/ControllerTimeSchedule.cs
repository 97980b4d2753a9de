/*
 * Assigns time schedules to controllers. The row is only its three-part key, so each TimeSchedule,
 * Site and Controller triple can be stored once.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace PrilaRio.dnaFusion.EFData
{
    public class ControllerTimeSchedule
    {

        /// <summary>
        /// Column Order 0 to 2 sets the key sequence TimeSchedule, Site, Controller, and none of
        /// the three is generated.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 0)]
        public int TimeSchedule { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 1)]
        public int Site { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 2)]
        public int Controller { get; set; }

    }

}
