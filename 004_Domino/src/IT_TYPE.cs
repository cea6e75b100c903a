/*
 * Gives fixed numeric codes for item types through an enum whose members all carry explicit
 * values.
 */
#pragma warning disable 1591

namespace Domino
{
    /// <summary>
    /// Because every value is explicit, members can be listed alphabetically. New members need
    /// their own explicit value, or they would take the previous member's value plus one.
    /// </summary>
    public enum IT_TYPE
    {
        ACTIONCD = 16,
        ASSISTANTINFO = 17,
        /// <summary>
        /// Hex and decimal literals are mixed, so for example 0x43c is 1084 and sorts above
        /// RFC822TEXT's 0x502, which is 1282.
        /// </summary>
        ATTACHMENT = 0x43c,
        Authors = 0x434,
        COLLATION = 2,
        DATETIMES = 0x400,
        EMBEDDEDOBJECT = 0x442,
        ERRORITEM = 0x100,
        Formula = 0x600,
        HTML = 21,
        ICON = 6,
        LSOBJECT = 20,
        MIME_PART = 0x19,
        Names = 0x432,
        NOTELINKS = 7,
        NOTEREFS = 4,
        NUMBERS = 0x300,
        OTHEROBJECT = 0x43d,
        QUERYCD = 15,
        Readers = 0x433,
        RFC822TEXT = 0x502,
        RICHTEXT = 1,
        SIGNATURE = 8,
        Text = 0x500,
        UNAVAILABLE = 0x200,
        UNKNOWN = 0,
        USERDATA = 14,
        USERID = 0x700,
        VIEWMAPDATA = 18,
        VIEWMAPLAYOUT = 19
    }
}
#pragma warning restore 1591
