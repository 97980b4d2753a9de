using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace PrilaRio.dnaFusion.EFData
{
    public partial class dnaModel : DnaFusionModel
    {
        /// <summary>
        /// Uses the connection string named dnaModel from the application configuration file;
        /// construction fails at first use if that entry is absent.
        /// </summary>
        public dnaModel()
            : base("name=dnaModel")
        {
            // Disable initializer
            Database.SetInitializer<dnaModel>(null);
           
        }
        /// <summary>
        /// The argument may be a full connection string or a "name=..." reference. The initializer
        /// is cleared here as well, so no caller can trigger schema creation or migration.
        /// </summary>
        public dnaModel(string connstr)
            : base(connstr)
        {
            // Disable initializer
            Database.SetInitializer<dnaModel>(null);
           
        }

        /// <summary>
        /// Of the sets in dnaModel.Context.cs (out of the build), the ones a driver uses that
        /// DnaFusionModel, which this context derives from, lacks: the Isonas doors, and the Isonas
        /// access levels with the doors and time zones they grant (the card downloads).
        /// </summary>
        public virtual DbSet<Isonas_Controller> Isonas_Controller { get; set; }
        public virtual DbSet<Isonas_Levels> Isonas_Levels { get; set; }
        public virtual DbSet<Isonas_Levels_Doors> Isonas_Levels_Doors { get; set; }
    }
}
