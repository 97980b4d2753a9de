/*
 * Entity Framework entity holding a named block of text under an integer Index key; EnviromentData
 * is an ntext column, so no annotation limits its length.
 */
using System;
using PrilaRio.Messaging;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion
{
    public class DNAOperatorEnviroment
    {

#pragma warning disable 1591   
        [Key]
        public int Index { get; set; }

        [StringLength(50)]
        public string EnviromentName { get; set; }

        [Column(TypeName = "ntext")]
        public string EnviromentData { get; set; }
#pragma warning restore 1591   
    }
}
