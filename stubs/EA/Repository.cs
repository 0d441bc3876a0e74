// Stand-in for EA's own Interop.EA.dll (Sparx Systems Enterprise Architect, served by no registry):
// only the type that the add-in takes; the add-in calls none of its members.
namespace EA
{
    public class Repository
    {
    }
}
