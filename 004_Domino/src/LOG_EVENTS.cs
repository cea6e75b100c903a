namespace Domino {
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Numbers the categories of log events; the values are passed to the server as plain integers,
    /// so each number must stay as it is even if a name changes. Zero stands for an unknown event,
    /// which is also the default for an uninitialised field of this type.
    /// </summary>
    public enum LOG_EVENTS {
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_EVENTS.EV_UNKNOWN</para>
        ///</summary>
        EV_UNKNOWN = 0,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_EVENTS.EV_COMM</para>
        ///</summary>
        EV_COMM = 1,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_EVENTS.EV_SECURITY</para>
        ///</summary>
        EV_SECURITY = 2,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_EVENTS.EV_MAIL</para>
        ///</summary>
        EV_MAIL = 3,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_EVENTS.EV_REPLICA</para>
        ///</summary>
        EV_REPLICA = 4,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_EVENTS.EV_RESOURCE</para>
        ///</summary>
        EV_RESOURCE = 5,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_EVENTS.EV_MISC</para>
        ///</summary>
        EV_MISC = 6,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_EVENTS.EV_SERVER</para>
        ///</summary>
        EV_SERVER = 7,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_EVENTS.EV_ALARM</para>
        ///</summary>
        EV_ALARM = 8,
        
        /// <summary>
        ///<para>The CLR field Domino.LOG_EVENTS.EV_UPDATE</para>
        ///</summary>
        EV_UPDATE = 9,
    }
}
