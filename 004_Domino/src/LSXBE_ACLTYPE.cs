namespace Domino {
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Numbers the kinds of access-list entry the server recognises; zero means unspecified and is
    /// also the default for a new field. Groups are split by what they hold: mixed, persons only or
    /// servers only.
    /// </summary>
    public enum LSXBE_ACLTYPE {
        
        /// <summary>
        ///<para>The CLR field Domino.LSXBE_ACLTYPE.ACLTYPE_UNSPECIFIED</para>
        ///</summary>
        ACLTYPE_UNSPECIFIED = 0,
        
        /// <summary>
        ///<para>The CLR field Domino.LSXBE_ACLTYPE.ACLTYPE_PERSON</para>
        ///</summary>
        ACLTYPE_PERSON = 1,
        
        /// <summary>
        ///<para>The CLR field Domino.LSXBE_ACLTYPE.ACLTYPE_SERVER</para>
        ///</summary>
        ACLTYPE_SERVER = 2,
        
        /// <summary>
        ///<para>The CLR field Domino.LSXBE_ACLTYPE.ACLTYPE_MIXEDGROUP</para>
        ///</summary>
        ACLTYPE_MIXEDGROUP = 3,
        
        /// <summary>
        ///<para>The CLR field Domino.LSXBE_ACLTYPE.ACLTYPE_PERSONGROUP</para>
        ///</summary>
        ACLTYPE_PERSONGROUP = 4,
        
        /// <summary>
        ///<para>The CLR field Domino.LSXBE_ACLTYPE.ACLTYPE_SERVERGROUP</para>
        ///</summary>
        ACLTYPE_SERVERGROUP = 5,
    }
}
