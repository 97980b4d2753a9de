/*
 * Maps one user row. The key is BUserId, which the caller sets, while UserId is an ordinary column
 * outside the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion
{
    [Table("[Bosch.Users]")]
    public class Bosch_Users
    {
        public int UserId { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int BUserId { get; set; }

        public int GroupId { get; set; }

        public int Passcode { get; set; }

        [StringLength(32)]
        public string UserName { get; set; }
    }
}
