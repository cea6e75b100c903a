namespace Domino {
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Encoding numbers start at 1725 rather than zero because the server defines them in its own
    /// shared number range; they must be kept exactly. A default zero value of this type therefore
    /// matches no named member.
    /// </summary>
    public enum MIME_ENCODING {
        
        /// <summary>
        ///<para>The CLR field Domino.MIME_ENCODING.ENC_NONE</para>
        ///</summary>
        ENC_NONE = 1725,
        
        /// <summary>
        ///<para>The CLR field Domino.MIME_ENCODING.ENC_QUOTED_PRINTABLE</para>
        ///</summary>
        ENC_QUOTED_PRINTABLE = 1726,
        
        /// <summary>
        ///<para>The CLR field Domino.MIME_ENCODING.ENC_BASE64</para>
        ///</summary>
        ENC_BASE64 = 1727,
        
        /// <summary>
        ///<para>The CLR field Domino.MIME_ENCODING.ENC_IDENTITY_7BIT</para>
        ///</summary>
        ENC_IDENTITY_7BIT = 1728,
        
        /// <summary>
        ///<para>The CLR field Domino.MIME_ENCODING.ENC_IDENTITY_8BIT</para>
        ///</summary>
        ENC_IDENTITY_8BIT = 1729,
        
        /// <summary>
        ///<para>The CLR field Domino.MIME_ENCODING.ENC_IDENTITY_BINARY</para>
        ///</summary>
        ENC_IDENTITY_BINARY = 1730,
        
        /// <summary>
        ///<para>The CLR field Domino.MIME_ENCODING.ENC_EXTENSION</para>
        ///</summary>
        ENC_EXTENSION = 1731,
    }
}
