/*
 * Attaches a handler to the current AppDomain's AssemblyResolve event, so the runtime consults it
 * for assemblies it cannot find, and offers a helper that cuts a full assembly name down to its
 * simple name.
 */
using System;
using System.Collections;

namespace AssemblyResolution
{
	internal partial class AssemblyResolver
	{
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void Register()
		{
			// The flag makes repeated Register calls attach the handler only once.
			if (!registered)
			{
				registered = true;
				// redirect the assembly resolver to our own resolver
				AppDomain currentDomain = AppDomain.CurrentDomain;
				currentDomain.AssemblyResolve += new ResolveEventHandler(efFsFe9tQu);
			}
		}
		/// <summary>
		/// A single static table shared by every use of the class.
		/// </summary>
		private static Hashtable assemblyCache = new Hashtable();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string GetSimpleName(string name)
		{
			name=name.Trim();
			int p=name.IndexOf(',');
			if (p>=0)
				name=name.Substring(0,p);
			return name;
		}
		private static bool registered = false;
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AssemblyResolver()
		{
		}
	}
}
