/*
 * Holds fixed string constants, each starting with a colon, that other code can use by name
 * instead of repeating the literal text.
 */
namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Const values are copied into the assemblies that use them when those are compiled, so
    /// changing one here requires rebuilding them too.
    /// </summary>
    public class ClientRequest
    {
        public const string INDEX = ":INDEX";
        public const string RESET = ":ResetVariables";
        public const string LOAD_DLL = ":LoadDll";
        public const string SEARCH = ":Search";

        public const string CREATE = ":CreateInstance";
        public const string IS_INSTANTIATED = ":IsSearchObjectInstantiated";
        public const string GETLIST_OF_FIELDS = ":GetListOfFieldsForIndexing";

        public const string GETLIST_FROM_XML = ":GetDllNameAndCategoryFromXmlFile";
        public const string PARAMS = ":PARAMS";

    }
}
