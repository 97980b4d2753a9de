/*
 * With no [Key] attribute, Entity Framework's naming convention takes ID as this entity's primary
 * key.
 */
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion {
    public class  FlaggedCard {
        public int ID {get; set;}

        public int UserID {get; set;}
        
        public int? FlagType {get; set;}

        [StringLength(1000)]
        public string Description {get; set;}
    }
}
