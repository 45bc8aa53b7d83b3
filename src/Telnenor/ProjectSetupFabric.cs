/*
 * Project fabric whose AmendProject body is empty, so it amends nothing.
 */
using Metalama.Framework.Fabrics;

namespace Telnenor;

class ProjectSetupFabric : ProjectFabric
{
    public override void AmendProject(IProjectAmender amender)
    {
    }
}
