// Stands in for the obfuscator's runtime helper, which the protected build called first in its
// constructors; this program has nothing to set up there, so it does nothing.
namespace rRFMXQVA29AmVQaTwv
{
    internal static class PY065X8Se1phVQylGy
    {
        internal static void vJKUlINfeR5Al()
        {
        }
    }
}
