// TEMPORARY: replaced by the simulation branch at merge.
namespace IXDATOR
{
    public partial class Coach
    {
        public void GeneratePlaybooks() { }
    }
}
