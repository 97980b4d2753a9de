/*
 * Detail row tying a direct command ID and command number to a packed address, with two optional
 * Guid values.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    /// <summary>
    /// Fixes the table name rather than deriving it by convention. ID is the key by naming
    /// convention.
    /// </summary>
    [Table("DNADirectCommandsCmdsDetail")]
    public class DNADirectCommandsCmdsDetail
    {

        public int ID { get; set; }
        public int DirectCommandID { get; set; }
        public int CommandNumber { get; set; }
        public int PackedAddress { get; set; }
        public Nullable<Guid> UniqueKey { get; set; }
        public Nullable<Guid> CtrlKey { get; set; }

    }

}
