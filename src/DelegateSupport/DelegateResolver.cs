/*
 * Fills static delegate fields at run time. BindDelegateFields resolves a type in this assembly's
 * manifest module from a row number, then sets each of its public fields to a delegate built from
 * a method resolved by token.
 */
namespace DelegateSupport
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    internal class DelegateResolver
    {
        internal delegate void ObjectHandler(object o);
        /// <summary>
        /// The static constructor sets this before any static member runs, so BindDelegateFields
        /// always sees it.
        /// </summary>
        internal static Module ResolvedModule;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BindDelegateFields(int typemdt)
        {
            // 0x2000000 is the TypeDef table tag, so typemdt 5 gives token 0x2000005.
            Type type = ResolvedModule.ResolveType(0x2000000 + typemdt);
            foreach (FieldInfo info in type.GetFields())
            {
                // The method token is the field's own token plus 0x6000000, so field token
                // 0x4000003 becomes 0xA000003.
                MethodInfo method = (MethodInfo) ResolvedModule.ResolveMethod(info.MetadataToken + 0x6000000);
                // Passing a null target requires each field to be static. The resolved type itself
                // is used as the delegate type.
                info.SetValue(null, Delegate.CreateDelegate(type, method));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DelegateResolver() => 
            rRFMXQVA29AmVQaTwv.PY065X8Se1phVQylGy.vJKUlINfeR5Al();

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DelegateResolver()
        {
            rRFMXQVA29AmVQaTwv.PY065X8Se1phVQylGy.vJKUlINfeR5Al();
            ResolvedModule = typeof(DelegateResolver).Assembly.ManifestModule;
        }
    }
}
