/*
 * Gives the 12-byte boost.Triple a copy operation: CopyFrom casts both Triple pointers to
 * TripleStorage and passes them to the native CopyTriple, a first and f second.
 */
namespace boost
{
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB()] [System.Runtime.CompilerServices.NativeCppClass()]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
    [System.Runtime.CompilerServices.UnsafeValueType()]
    internal struct Triple
    {
        [System.Runtime.CompilerServices.SpecialName()]
        public static unsafe void CopyFrom(boost.Triple* a, boost.Triple* f)
        {
            Module1.CopyTriple(((boost.TripleStorage*)a), ((boost.TripleStorage*)f));
        }
    }
}
