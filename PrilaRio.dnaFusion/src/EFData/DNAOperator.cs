/*
 * Maps one operator account row for Entity Framework 6, keyed by user name, with profile name,
 * lockout and logon counters, password, dates and notes. Nullable properties map to nullable
 * columns, while the non-nullable ints and PasswordResetDate become NOT NULL columns that need a
 * value on every insert.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNAOperator
    {
        /// <summary>
        /// The primary key, so each user name must be unique, and EF will not let it change on a
        /// tracked instance.
        /// </summary>
        [Key]
        [StringLength(250)]
        public string OperatorUserName { get; set; }

        public int? OperatorProfileLevel { get; set; }

        /// <summary>
        /// Uses the same 50-character limit as the DNAOperatorProfile key, but there is no
        /// navigation property, so EF declares no relation between the two.
        /// </summary>
        [StringLength(50)]
        public string OperatorProfileName { get; set; }

        [StringLength(255)]
        public string OperatorPassword { get; set; }

        public int? OperatorCRC { get; set; }

        public bool? OperatorFileCheck { get; set; }

        public bool? OperatorLockout { get; set; }

        public bool? OperatorLockedOut { get; set; }

        public int? OperatorAttempts { get; set; }

        public int? OperatorLockoutHours { get; set; }

        public int? OperatorLogonLimit { get; set; }

        public int? OperatorLogonDays { get; set; }

        public int? OperatorFailedLogons { get; set; }

        public int? OperatorLogons { get; set; }

        public DateTime? OperatorCreationDate { get; set; }

        public DateTime? OperatorLastLogon { get; set; }

        public int? OperatorSettingsInDB { get; set; }

        public int OperatorAllowWebUse { get; set; }

        public int OperatorEnabled { get; set; }

        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue until it is set, which SQL
        /// Server's datetime type cannot store.
        /// </summary>
        public DateTime PasswordResetDate { get; set; }

        [Column(TypeName = "ntext")]
        public string Notes { get; set; }

        public bool? ForceChangePw { get; set; }
    }
}
