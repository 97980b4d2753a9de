using System.Linq;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// The FlexInfo service: the Flex clients in the database and the version of this library.
    /// </summary>
    public class FlexInfo : IFlexInfo
    {
        public FlexClient[] Clients()
        {
            using (var context = DNAFusion.DbContext())
            {
                return context.FlexClients.OrderBy(c => c.Name).AsEnumerable()
                    .Select(c => new FlexClient { Name = c.Name, Description = c.Description, Enabled = c.Enabled })
                    .ToArray();
            }
        }

        public string Version()
        {
            return typeof(FlexInfo).Assembly.GetName().Version.ToString();
        }
    }
}
