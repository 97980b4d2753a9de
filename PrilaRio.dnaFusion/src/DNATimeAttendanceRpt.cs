/*
 * Entity Framework entity mapped to the DNATimeAttendanceRpt table, holding one report row that
 * combines a card holder's name, type, title, department and company with a transaction time,
 * direction and door.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace PrilaRio.dnaFusion
{
    [Table("DNATimeAttendanceRpt")]
    public class DNATimeAttendanceRpt
    {

#pragma warning disable 1591   
        [Column(TypeName = "numeric")]
        public decimal? card { get; set; }

        [StringLength(50)]
        public string fname { get; set; }

        [StringLength(50)]
        public string lname { get; set; }

        [StringLength(50)]
        public string type { get; set; }

        [StringLength(50)]
        public string UDF { get; set; }

        [StringLength(100)]
        public string title { get; set; }

        [StringLength(100)]
        public string dept { get; set; }

        public int? UserID { get; set; }

        /// <summary>
        /// trandate and Direction are nullable, so code reading these rows must handle a missing
        /// time or direction.
        /// </summary>
        public DateTime? trandate { get; set; }

        public int? Direction { get; set; }

        /// <summary>
        /// Key is the int primary key; every other column is nullable or a string, so a row may
        /// carry little more than its key.
        /// </summary>
        [Key]
        public int Key { get; set; }

        [StringLength(100)]
        public string company { get; set; }

        public int? EmpID { get; set; }

        [StringLength(15)]
        public string SSN { get; set; }

        [StringLength(15)]
        public string DoorAddr { get; set; }

        [StringLength(100)]
        public string DoorName { get; set; }
#pragma warning restore 1591   
    }
}
