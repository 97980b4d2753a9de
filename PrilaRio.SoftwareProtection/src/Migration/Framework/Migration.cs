/*
 * Base for a schema migration. Subclasses implement Up and Down against the provider assigned to
 * Database.
 */
namespace PrilaRio.SoftwareProtection.Migration.Framework
{

    abstract class Migration : IMigration
    {
        private ITransformationProvider _transformationProvider;

        public abstract void Up();
        public abstract void Down();

        public string Name
        {
            // Derived from the runtime class name, for example AddUserTable gives "Add user
            // table".
            get { return StringUtils.ToHumanName(this.GetType().Name); }
        }

        public virtual void AfterUp()
        {
        }

        public virtual void AfterDown()
        {
        }

        public ITransformationProvider Database
        {
            get { return _transformationProvider; }
            set { _transformationProvider = value; }
        }

        public virtual void InitializeOnce(string[] args) { }
    }
}
