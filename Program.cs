using System.Linq;
using System.Reflection;

// Plays Unity's part: Start, then each AdManager method named on the command line.
static class Program
{
    internal static void Main(string[] args)
    {
        var adManager = new AdManager();
        foreach (string name in args.Prepend("Start"))
        {
            typeof(AdManager).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(adManager, null);
        }
    }
}
