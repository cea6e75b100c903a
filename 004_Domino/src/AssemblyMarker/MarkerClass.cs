/*
 * An empty class whose no-op Touch gives callers a way to reference it, so the runtime loads the
 * type and runs its static constructor.
 */
namespace AssemblyMarker
{
	internal class MarkerClass
	{
		private static bool initialized = false;
		/// <summary>
		/// NoInlining keeps each call to Touch a real call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void Touch()
		{
		}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MarkerClass()
		{
		}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static MarkerClass()
		{
		}
	}
}
