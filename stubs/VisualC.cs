// Stand-in for the Microsoft.VisualC attributes that the C++/CLI compiler puts on native types.
// They ship with the .NET Framework only and no package serves them; here they carry no meaning.
namespace Microsoft.VisualC
{
    [System.AttributeUsage(System.AttributeTargets.All)]
    internal sealed class MiscellaneousBitsAttribute : System.Attribute
    {
        public MiscellaneousBitsAttribute(int bits) { }
    }

    [System.AttributeUsage(System.AttributeTargets.All)]
    internal sealed class DebugInfoInPDBAttribute : System.Attribute
    {
    }
}
