/*
 * Fills a type's static fields with delegates, looking up the type and methods by metadata token
 * in this assembly's manifest module, which the static constructor caches before any binding can
 * run.
 */
using System;
using System.Reflection;

namespace DelegateBinding
{
    internal class DelegateBinder
    {
    internal delegate void ObjectCallback(Object o);


    
		// Module-level variable to hold reference to surrounding assembly/module
		internal static System.Reflection.Module manifestModule;


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void BindDelegates(Int32 typemdt)
		{
			// Adding 0x02000000 makes a TypeDef token, so typemdt 5 becomes 0x02000005.
			Type t = manifestModule.ResolveType(typemdt + 0x02000000);
			foreach (FieldInfo f in t.GetFields())
			{
				// A field token 0x04000003 plus 0x06000000 gives 0x0A000003, a MemberRef token
				// carrying the field's row number.
				MethodInfo m = (MethodInfo)manifestModule.ResolveMethod(f.MetadataToken + 0x06000000);
				// t is used as the delegate type, so every public field must be a static field of
				// type t.
				f.SetValue(null, Delegate.CreateDelegate(t, m));
			}
		}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DelegateBinder()
		{
			AssemblyMarker.MarkerClass.Touch();
		}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static DelegateBinder()
		{
			AssemblyMarker.MarkerClass.Touch();
			// Set here so it is ready before BindDelegates first reads it.
			manifestModule = typeof(DelegateBinder).Assembly.ManifestModule;
		}
	}
}
