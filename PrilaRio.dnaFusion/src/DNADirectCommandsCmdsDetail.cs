/*
 * Maps rows of the DNADirectCommandsCmdsDetail table, each linking a command number and direct
 * command ID to a required packed address and two optional GUIDs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion
{
    [Table("DNADirectCommandsCmdsDetail")]
    public class DNADirectCommandsCmdsDetail
    {
        public int ID { get; set; }
        public int DirectCommandID { get; set; }
        public int CommandNumber { get; set; }
        public int PackedAddress { get; set; }
        public Guid? UniqueKey { get; set; }
        public Guid? CtrlKey { get; set; }
    }
}
