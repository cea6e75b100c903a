namespace Domino {
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Numbers log severities from fatal at 1 to normal at 5, so a smaller number is more severe;
    /// zero means unknown and is the default value. The server reads the raw number, so values must
    /// not shift.
    /// </summary>
    public enum LOG_SEVERITY {
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_SEVERITY.SEV_UNKNOWN</para>
        ///</summary>
        SEV_UNKNOWN = 0,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_SEVERITY.SEV_FATAL</para>
        ///</summary>
        SEV_FATAL = 1,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_SEVERITY.SEV_FAILURE</para>
        ///</summary>
        SEV_FAILURE = 2,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_SEVERITY.SEV_WARNING1</para>
        ///</summary>
        SEV_WARNING1 = 3,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_SEVERITY.SEV_WARNING2</para>
        ///</summary>
        SEV_WARNING2 = 4,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_SEVERITY.SEV_NORMAL</para>
        ///</summary>
        SEV_NORMAL = 5,
    }
}
