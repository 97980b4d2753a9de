/*
 * Runs a fixed list of migrations against one transformation provider created from the dialect and
 * connection string.
 */
using System.Collections;
using PrilaRio.SoftwareProtection.Migration.Framework;
using PrilaRio.SoftwareProtection.Migration.Providers;

namespace PrilaRio.SoftwareProtection.Migration
{
    class Migrator
    {
        protected bool _dryrun;

        private readonly string _connectionString;
        private readonly IList _migrations;
        private readonly Dialect _dialect;

        public Migrator(Dialect dialect, string connectionString, params Framework.Migration[] migrations)
        {
            _dialect = dialect;
            _connectionString = connectionString;
            _migrations = migrations;
        }

        public virtual bool DryRun
        {
            get { return _dryrun; }
            set { _dryrun = value; }
        }

        /// <summary>
        /// Runs Up for each migration in array order, commits, then calls AfterUp, so AfterUp sees
        /// committed changes. An exception stops the loop, and earlier migrations stay committed.
        /// </summary>
        public void Apply()
        {
            ITransformationProvider db = _dialect.NewProviderForDialect(_connectionString);
            for (int i = 0; i < _migrations.Count; i++)
            {
                Framework.Migration migration = (Framework.Migration)_migrations[i];
                migration.Database = db;
                migration.Up();
                db.Commit();
                migration.AfterUp();
            }
        }

        /// <summary>
        /// Uses the same array order as Apply rather than the reverse, so callers pass migrations
        /// in the order they want them undone.
        /// </summary>
        public void Revert()
        {
            ITransformationProvider db = _dialect.NewProviderForDialect(_connectionString);
            for (int i = 0; i < _migrations.Count; i++)
            {
                Framework.Migration migration = (Framework.Migration)_migrations[i];

                migration.Database = db;
                migration.Down();
                db.Commit();
                migration.AfterDown();
            }
        }
    }
}
