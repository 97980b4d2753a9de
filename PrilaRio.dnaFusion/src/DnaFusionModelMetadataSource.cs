/*
 * Supplies fluent metadata for the OpenAccess model: the container settings give it a name, a
 * default namespace and naming rules, and PrepareMapping returns the list of mapping
 * configurations.
 */
using System.Collections.Generic; 

using Telerik.OpenAccess; 
using Telerik.OpenAccess.Metadata; 
using Telerik.OpenAccess.Metadata.Fluent; 
using Telerik.OpenAccess.Data.Common; 
using Telerik.OpenAccess.Metadata.Fluent.Advanced; 

using PrilaRio.dnaFusion; 



namespace PrilaRio.dnaFusion
{
	public class DnaFusionModelMetadataSource : FluentMetadataSource
	{
      
		protected override void SetContainerSettings(MetadataContainer container)
		{
            container.Name = "DnaFusionModel"; 
            container.DefaultNamespace = "PrilaRio.dnaFusion.DataAccess"; 
            // Generated names come from properties, and with camel-case removal turned off they
            // keep their casing.
            container.NameGenerator.SourceStrategy = NamingSourceStrategy.Property; 
            container.NameGenerator.RemoveCamelCase = false; 
		}
	
		
		protected override IList<MappingConfiguration> PrepareMapping()
		{
			List<MappingConfiguration> configurations = new List<MappingConfiguration>(); 
			
			
			return configurations; 
		}
	}
}
