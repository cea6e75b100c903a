namespace Domino {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///A collection of entries in a view
    ///</summary>
    [TypeLibType(((short)(4160)))]
    [Guid("2913157C-2EED-1069-BF5D-00DD011186B7")]
    [ComImport()]
    public interface IViewEntryCollection {
        
        /// <summary>
        ///Adds a document or note to an entry collection.
        ///
        ///Example: entries.AddEntry(docOrView)
        ///</summary>
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddEntry([In()] [MarshalAs(UnmanagedType.IUnknown)] object pIObj, [In()] [Optional()] [DefaultParameterValue(false)] bool bReserved);
        
        /// <summary>
        ///Deletes an entry from an entry collection.
        ///
        ///Example: entries.DeleteEntry(pIEntry)
        ///</summary>
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteEntry([In()] [MarshalAs(UnmanagedType.Interface)] NotesViewEntry pIEntry);
        
        /// <summary>
        ///Runs a full-text search on a view document.
        ///
        ///Example: 
        ///Result = entryCol.FTSearch(query$[, MaxDocs])
        ///</summary>
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FTSearch([In()] [MarshalAs(UnmanagedType.BStr)] string pQuery, [In()] [Optional()] [DefaultParameterValue(0)] int lMaxDocs);
        
        /// <summary>
        ///Gets an entry by comparing a specified entity.
        ///
        ///Example: 
        ///Set entry = collection.GetEntry(&lt;document, note, or entry pointer&gt;)
        ///</summary>
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewEntry GetEntry([In()] [MarshalAs(UnmanagedType.IUnknown)] object pIObj);
        
        /// <summary>
        ///Gets the first entry in an entry collection.
        ///
        ///Example: Set entry = entryCollection.GetFirstEntry()
        ///</summary>
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewEntry GetFirstEntry();
        
        /// <summary>
        ///Gets the last entry in an entry collection.
        ///
        ///Example: Set entry = entryCollection.GetLastEntry()
        ///</summary>
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewEntry GetLastEntry();
        
        /// <summary>
        ///Gets the entry succeeding another entry in an entry collection.
        ///
        ///Example: Set entry2 = collection.GetNextEntry(entry1)
        ///</summary>
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewEntry GetNextEntry([In()] [MarshalAs(UnmanagedType.Interface)] NotesViewEntry pIEntry);
        
        /// <summary>
        ///Gets the entry at a specified position in an entry collection.
        ///
        ///Example: 
        ///Set entry = entryCollection.GetNthEntry(N)
        ///</summary>
        [DispId(0x6002000A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewEntry GetNthEntry([In()] int lN);
        
        /// <summary>
        ///Gets the entry preceding another entry in an entry collection.
        ///
        ///Example: 
        ///Set entry2 = collection.GetPrevEntry(entry1)
        ///</summary>
        [DispId(0x6002000B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewEntry GetPrevEntry([In()] [MarshalAs(UnmanagedType.Interface)] NotesViewEntry pIEntry);
        
        /// <summary>
        ///Moves all documents represented in this entry collection to the folder named.
        ///
        ///Example: collection.PutAllInFolder("Seminar Sign-up")
        ///</summary>
        [DispId(0x6002000C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutAllInFolder([In()] [MarshalAs(UnmanagedType.BStr)] string pFolderName, [In()] [Optional()] [DefaultParameterValue(true)] bool bCreateonfail);
        
        /// <summary>
        ///Removes all documents represented in this entry collection from the source view, and from the NSF database if the source view is not private.
        ///
        ///Example: collection.RemoveAll(False)
        ///</summary>
        [DispId(0x6002000D)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll([In()] bool bForce);
        
        /// <summary>
        ///Removes all documents represented in this entry collection from a folder.
        ///
        ///Example: collection.RemoveAllFromFolder("Special offers")
        ///</summary>
        [DispId(0x6002000E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAllFromFolder([In()] [MarshalAs(UnmanagedType.BStr)] string pFolderName);
        
        /// <summary>
        ///Adds or updates an item in all documents in the specified entry collection.
        ///
        ///Example: collection.StampAll("Category", "Inventory")
        ///</summary>
        [DispId(0x6002000F)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StampAll([In()] [MarshalAs(UnmanagedType.BStr)] string pItemName, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        ///Updates this entry collection to reflect current entries in the view.
        ///
        ///Example: collection.UpdateAll()
        ///</summary>
        [DispId(0x60020010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateAll();
    }
}
