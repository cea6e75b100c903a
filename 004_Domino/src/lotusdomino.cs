namespace Domino
{
    /// <summary>
    /// Lotus Notes ACL (Access Control List)
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("29131521-2EED-1069-BF5D-00DD011186B7")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NotesACLClass : IACL, NotesACL
    {

        /// <summary>
        /// Adds a Role to the ACL
        /// </summary>
        /// <param name="pRole">[in] Unicode string</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern void AddRole([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pRole);

        /// <summary>
        /// Creates an ACLEntry for the user
        /// </summary>
        /// <param name="pName">[in] Unicode string</param>
        /// <param name="lLevel">[in] One of Domino.ACLLEVEL</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern NotesACLEntry CreateACLEntry([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("Domino.ACLLEVEL")] ACLLEVEL lLevel);

        /// <summary>
        /// Deletes a Role from the ACL
        /// </summary>
        /// <param name="pRole">[in] Unicode string</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern void DeleteRole([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pRole);

        /// <summary>
        /// Finds the ACLEntry for a user or server by name
        /// </summary>
        /// <param name="pEname">[in] Unicode string</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern NotesACLEntry GetEntry([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pEname);

        /// <summary>
        /// Returns the first ACLEntry for this ACL
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern NotesACLEntry GetFirstEntry();

        /// <summary>
        /// Returns the next ACLEntry for this ACL
        /// </summary>
        /// <param name="pIEntry">[in] Pointer to an ACLEntry for the current ACLEntry</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        public virtual extern NotesACLEntry GetNextEntry([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesACLEntry pIEntry);

        /// <summary>
        /// Renames a Role in the ACL
        /// </summary>
        /// <param name="pOldname">[in] Unicode string</param>
        /// <param name="pNewname">[in] Unicode string</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        public virtual extern void RenameRole([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pOldname, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pNewname);

        /// <summary>
        /// Removes an ACLEntry from the ACL
        /// </summary>
        /// <param name="pName">[in] Unicode string</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        public virtual extern void RemoveACLEntry([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName);

        /// <summary>
        /// Saves the ACL
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        public virtual extern void Save();
    }

    /// <summary>
    /// A single ACL entry as a COM coclass, returned by the ACL's CreateACLEntry, GetEntry,
    /// GetFirstEntry and GetNextEntry rather than built directly. The GUID, the DispIds and the
    /// type library flags must match what the registered type library declares; changing any of
    /// them breaks binding to the COM object. Every method is extern with InternalCall, so the
    /// runtime forwards each call to the COM object and this class holds no logic or state of its
    /// own. ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// members through IACLEntry or NotesACLEntry. DefaultMember names Name as the default member
    /// for late-bound callers, even though Name is not declared in this class. Role names are
    /// marshalled as BSTR Unicode strings, so a null or empty role string is passed on to the COM
    /// side unchanged.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Reflection.DefaultMemberAttribute("Name")]
    [System.Runtime.InteropServices.GuidAttribute("29131522-2EED-1069-BF5D-00DD011186B7")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NotesACLEntryClass : IACLEntry, NotesACLEntry
    {

        /// <summary>
        /// Disables a Role for this entry
        /// </summary>
        /// <param name="pRole">[in] Unicode string</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        public virtual extern void DisableRole([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pRole);

        /// <summary>
        /// Enables a Role for this entry
        /// </summary>
        /// <param name="pRole">[in] Unicode string</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        public virtual extern void EnableRole([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pRole);

        /// <summary>
        /// Test a Role for this entry
        /// </summary>
        /// <param name="pRole">[in] Unicode string</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        public virtual extern bool IsRoleEnabled([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pRole);

        /// <summary>
        /// Removes this entry from the ACL
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        public virtual extern void Remove();
    }
}
