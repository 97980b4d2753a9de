namespace PrilaRio.dnaFusion
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Puts one holiday into one holiday set; the pair is the key.
    /// </summary>
    public class HolidaySetHoliday
    {
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int HolidaySet { get; set; }

        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int HolidayID { get; set; }
    }
}
