/*
 * Declares a COM interop contract for walking the entries of a view through an unmanaged object,
 * with no managed code behind any member. The Get methods hand back an entry, found from a
 * supplied entry, from a number, from a position string, or with no argument at all. The Goto
 * methods return nothing, so their only effect is on state kept inside the COM object. GetCurrent
 * reads that state, since it takes no argument. Entries cross the boundary as COM interface
 * pointers and strings cross as BSTRs.
 */
namespace Domino {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes the runtime bind to the existing COM interface instead of
    /// defining a new one. The FDual and FDispatchable flags mark it as callable both through the
    /// vtable and through IDispatch. Members must keep their declared order: for a vtable-bound
    /// import that order decides which native slot each method calls, and reordering would silently
    /// call the wrong function.
    /// </summary>
    [Guid("2913157D-2EED-1069-BF5D-00DD011186B7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IViewNavigator {
        
        /// <summary>
        /// The DispIds rise by one from here down to GotoPrevSibling, matching the declaration
        /// order. A new or moved member must keep both its vtable position and its DispId
        /// consistent with the native interface. Like every member, this has InternalCall and no
        /// body, so the call goes straight into the runtime-callable wrapper. The entry argument is
        /// marshalled as an interface pointer and passed in only.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetChild([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pICurrent);
        
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetEntry([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pICurrent);
        
        /// <summary>
        /// Takes no entry, so the result comes from the position held by the COM object, which the
        /// Goto methods change.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetCurrent();
        
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetFirst();
        
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetFirstDocument();
        
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetLast();
        
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetLastDocument();
        
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetNext([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pICurrent);
        
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetNextCategory([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pICurrent);
        
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetNextDocument([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pICurrent);
        
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetNextSibling([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pICurrent);
        
        /// <summary>
        /// Picks an entry by an integer index instead of by a neighbouring entry. This code does
        /// not say whether the count starts at zero or one.
        /// </summary>
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetNth([In()] int lN);
        
        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetParent([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pICurrent);
        
        /// <summary>
        /// Finds an entry from a position written as text, with the separator between its parts
        /// given as a second BSTR argument. GotoPos has the same signature.
        /// </summary>
        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetPos([MarshalAs(UnmanagedType.BStr)] [In()] string pPos, [MarshalAs(UnmanagedType.BStr)] [In()] string pSeparator);
        
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetPrev([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pICurrent);
        
        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetPrevCategory([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pICurrent);
        
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetPrevDocument([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pICurrent);
        
        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesViewEntry GetPrevSibling([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pICurrent);
        
        /// <summary>
        /// The Goto methods return void, so a caller that needs the resulting entry must call
        /// GetCurrent afterwards.
        /// </summary>
        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoChild([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pIViewEntry);
        
        /// <summary>
        /// This is the only member that takes its argument as a plain IUnknown object rather than a
        /// typed NotesViewEntry, so any COM object can be passed here without a compile-time type
        /// check.
        /// </summary>
        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoEntry([MarshalAs(UnmanagedType.IUnknown)] [In()] object pIObj);
        
        [DispId(1610743833)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoFirst();
        
        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoFirstDocument();
        
        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoLast();
        
        [DispId(1610743836)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoLastDocument();
        
        [DispId(1610743837)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoNext([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pIViewEntry);
        
        [DispId(1610743838)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoNextCategory([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pIViewEntry);
        
        [DispId(1610743839)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoNextDocument([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pIViewEntry);
        
        [DispId(1610743840)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoNextSibling([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pIViewEntry);
        
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoParent([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pIViewEntry);
        
        /// <summary>
        /// Same position and separator string pair as GetPos, but it moves the held position
        /// instead of returning an entry.
        /// </summary>
        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoPos([MarshalAs(UnmanagedType.BStr)] [In()] string pPos, [MarshalAs(UnmanagedType.BStr)] [In()] string pSeparator);
        
        [DispId(1610743843)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoPrev([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pIViewEntry);
        
        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoPrevCategory([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pIViewEntry);
        
        [DispId(1610743845)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoPrevDocument([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pIViewEntry);
        
        /// <summary>
        /// Last DispId in the sequence. Anything added after this member takes the next vtable
        /// slot.
        /// </summary>
        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GotoPrevSibling([MarshalAs(UnmanagedType.Interface)] [In()] NotesViewEntry pIViewEntry);
    }
}
