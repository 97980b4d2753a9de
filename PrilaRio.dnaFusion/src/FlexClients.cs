using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace PrilaRio.dnaFusion {
    /// <summary>
    /// A Flex client: an outside program that calls the Flex services with its API key. The
    /// columns are those of the OpenAccess class in FlexClient.cs (table Flex.Clients).
    /// </summary>
    [Table("[Flex.Clients]")]
    public class FlexClient {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid ApiKey { get; set; }
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(512)]
        public string Description { get; set; }
        public bool? Enabled { get; set; }
        public int SystemID { get; set; }
        [StringLength(50)]
        public string SecretKey { get; set; }
    }

    /// <summary>
    /// One Flex operation ("Service.Operation") that the client with this API key may not invoke.
    /// </summary>
    [Table("[Flex.ClientsCannotInvoke]")]
    public class FlexClientsCannotInvoke {
        [Key, Column(Order = 0)]
        public Guid ApiKey { get; set; }
        [Key, Column(Order = 1), StringLength(255)]
        public string Method { get; set; }
    }
}
