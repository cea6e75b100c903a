using System;
using System.Reflection;

namespace AssemblyResolution
{
	internal partial class AssemblyResolver
	{
		/// <summary>
		/// The AssemblyResolve handler: answers from assemblyCache by the requested name's simple
		/// name, and null when the cache holds none, so the runtime reports the load failure.
		/// </summary>
		private static Assembly efFsFe9tQu(object sender, ResolveEventArgs args)
		{
			return (Assembly)assemblyCache[GetSimpleName(args.Name)];
		}
	}
}
