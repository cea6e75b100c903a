namespace Domino {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///A view of a Notes database
    ///</summary>
    [TypeLibType(((short)(4160)))]
    [Guid("29131579-2EED-1069-BF5D-00DD011186B7")]
    [DefaultMember("Name")]
    [ComImport()]
    public interface IView {
        
        /// <summary>
        ///Returns the view's background color.
        ///
        ///Example: colorName% = view.BackgroundColor
        ///</summary>
        [DispId(0x60020004)]
        [return: ComAliasName("Domino.COLORS")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        COLORS get_BackgroundColor();
        
        /// <summary>
        ///Returns column spacing for the view.
        ///</summary>
        [DispId(0x6002001C)]
        [return: ComAliasName("Domino.SPACING")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        SPACING get_SPACING();
        
        /// <summary>
        ///Removes all entries from the view.
        ///
        ///Example: view.Clear()
        ///</summary>
        [DispId(0x6002001F)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        
        /// <summary>
        ///Creates a view navigator.
        ///
        ///Example: Set viewNav = view.CreateViewNav([CacheSize])
        ///</summary>
        [DispId(0x60020020)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewNavigator CreateViewNav([In()] [Optional()] [DefaultParameterValue(0)] int lCacheSize);
        
        /// <summary>
        ///Creates a view navigator of a specified level.
        ///
        ///Example: Set viewNav = view.CreateViewNavMaxLevel(3, [CacheSize])
        ///</summary>
        [DispId(0x60020021)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewNavigator CreateViewNavMaxLevel([In()] int lLevel, [In()] [Optional()] [DefaultParameterValue(0)] int lCacheSize);
        
        /// <summary>
        ///Creates a view navigator and initializes it starting from a specified point
        ///
        ///Example: 
        ///Set viewNav = view.CreateViewNavFrom(entryOrDoc[, CacheSize])
        ///</summary>
        [DispId(0x60020022)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewNavigator CreateViewNavFrom([In()] [MarshalAs(UnmanagedType.IUnknown)] object pIUnk, [In()] [Optional()] [DefaultParameterValue(0)] int lCacheSize);
        
        /// <summary>
        ///Creates a view navigator and initializes it starting at the view category specified by name.
        ///
        ///Example: 
        ///Set viewNav = view.CreateViewNavFromCategory(categoryName$[, CacheSize&])
        ///</summary>
        [DispId(0x60020023)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewNavigator CreateViewNavFromCategory([In()] [MarshalAs(UnmanagedType.BStr)] string pName, [In()] [Optional()] [DefaultParameterValue(0)] int lCacheSize);
        
        /// <summary>
        ///Creates a view navigator and initializes it starting at the children given by a main document/entry.
        ///
        ///Example: 
        ///Set viewNav = view.CreateViewNavFromChildren(&lt;document or view entry&gt;[,CacheSize&])
        ///</summary>
        [DispId(0x60020024)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewNavigator CreateViewNavFromChildren([In()] [MarshalAs(UnmanagedType.IUnknown)] object pIUnk, [In()] [Optional()] [DefaultParameterValue(0)] int lCacheSize);
        
        /// <summary>
        ///Creates a view navigator and initializesit starting at the descendants given by a main document/entry.
        ///
        ///Example: 
        ///Set viewNav = view.CreateViewNavFromDescendants(&lt;document or view entry&gt;[,CacheSize])
        ///</summary>
        [DispId(0x60020025)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewNavigator CreateViewNavFromDescendants([In()] [MarshalAs(UnmanagedType.IUnknown)] object pIUnk, [In()] [Optional()] [DefaultParameterValue(0)] int lCacheSize);
        
        /// <summary>
        ///Runs a full-text search on the view.
        ///
        ///Example: 
        ///Result = view.FTSearch(query$[, MaxDocs])
        ///</summary>
        [DispId(0x60020026)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FTSearch([In()] [MarshalAs(UnmanagedType.BStr)] string pQuery, [In()] [Optional()] [DefaultParameterValue(0)] int lMaxDocs);
        
        /// <summary>
        ///Gets all documents in the view that have a sorted column value matching a search key.
        ///
        ///Example:
        ///Set col = view.GetAllDocumentsByKey(key[, Exactcase])
        ///</summary>
        [DispId(0x60020027)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesDocumentCollection GetAllDocumentsByKey([In()] [MarshalAs(UnmanagedType.Struct)] object Keys, [In()] [Optional()] [DefaultParameterValue(false)] bool bExact);
        
        /// <summary>
        ///Gets all entries in the view that have a sorted column value matching a search key.
        ///
        ///Example: 
        ///Set col = view.GetAllEntriesByKey(key[, Exactcase])
        ///</summary>
        [DispId(0x60020028)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewEntryCollection GetAllEntriesByKey([In()] [MarshalAs(UnmanagedType.Struct)] object Keys, [In()] [Optional()] [DefaultParameterValue(false)] bool bExact);
        
        /// <summary>
        ///Gets the first response document to a given document.
        ///
        ///Example: Set childDoc = view.GetChild(doc)
        ///</summary>
        [DispId(0x60020029)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesDocument GetChild([In()] [MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        
        /// <summary>
        ///Gets a column in the view. Columns are numbered from 1, not 0.
        ///
        ///Example: 
        ///
        ///colNum = 1
        ///view.GetColumn(colNum).NumberFormat = NSCUINT
        ///</summary>
        [DispId(0x6002002A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewColumn GetColumn([In()] int lColumnNumber);
        
        /// <summary>
        ///Gets the first document in the view that has a sorted column value matching a search key.
        ///
        ///Example: Set doc = view.GetDocumentByKey(key[, Exactcase])
        ///</summary>
        [DispId(0x6002002B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesDocument GetDocumentByKey([In()] [MarshalAs(UnmanagedType.Struct)] object Keys, [In()] [Optional()] [DefaultParameterValue(false)] bool bExact);
        
        /// <summary>
        ///Gets the first entry in the view that has a sorted column value matching a search key.
        ///
        ///Example: Set entry = view.GetEntryByKey(key[, Exactcase])
        ///</summary>
        [DispId(0x6002002C)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewEntry GetEntryByKey([In()] [MarshalAs(UnmanagedType.Struct)] object Keys, [In()] [Optional()] [DefaultParameterValue(false)] bool bExact);
        
        /// <summary>
        ///Gets the first document in the view.
        ///
        ///Example: Set doc = view.GetFirstDocument()
        ///</summary>
        [DispId(0x6002002D)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesDocument GetFirstDocument();
        
        /// <summary>
        ///Gets the last document in the view.
        ///
        ///Example: Set doc = view.GetLastDocument()
        ///</summary>
        [DispId(0x6002002E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesDocument GetLastDocument();
        
        /// <summary>
        ///Gets the document following another document.
        ///
        ///Example: 
        ///Set nextDoc = view.GetNextDocument(pICurrent)
        ///</summary>
        [DispId(0x6002002F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesDocument GetNextDocument([In()] [MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        
        /// <summary>
        ///Gets the next sibling of a given document.
        ///
        ///Example: 
        ///Set siblingDoc = view.GetNextSibling(doc)
        ///</summary>
        [DispId(0x60020030)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesDocument GetNextSibling([In()] [MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        
        /// <summary>
        ///Gets the Nth document in the view.
        ///
        ///Example: 
        ///Set doc = view.GetNthDocument(N)
        ///</summary>
        [DispId(0x60020031)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesDocument GetNthDocument([In()] int lN);
        
        /// <summary>
        ///Returns the response parent of a document in the view, if there is one.
        ///
        ///Example: 
        ///Set parentDoc = view.GetParentDocument(doc)
        ///</summary>
        [DispId(0x60020032)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesDocument GetParentDocument([In()] [MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        
        /// <summary>
        ///Gets the document preceding another document.
        ///
        ///Example: 
        ///Set prevDoc = view.GetPrevDocument(pICurrent)
        ///</summary>
        [DispId(0x60020033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesDocument GetPrevDocument([In()] [MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        
        /// <summary>
        ///Gets the previous sibling of a given document.
        ///
        ///Example: 
        ///Set siblingDoc = view.GetPrevSibling(doc)
        ///</summary>
        [DispId(0x60020034)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesDocument GetPrevSibling([In()] [MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        
        /// <summary>
        ///Refreshes the view's index.
        ///
        ///Example: view.Refresh()
        ///</summary>
        [DispId(0x60020035)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        
        /// <summary>
        ///Deletes the view.
        ///
        ///Example: view.Remove()
        ///</summary>
        [DispId(0x60020036)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove();
        
        /// <summary>
        ///Creates a column in the view.
        ///
        ///Example: 
        ///
        ///Set Column = view.CreateColumn([Pos[, Name$[, Formula$]]])
        ///</summary>
        [DispId(0x60020037)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewColumn CreateColumn([In()] [Optional()] [DefaultParameterValue(-1)] int pos, [In()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string Formula);
        
        /// <summary>
        ///Creates a copy of a column and puts it in the view.
        ///
        ///Example: 
        ///Set viewColumn = view.CopyColumn(col[, dst])
        ///</summary>
        [DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        NotesViewColumn CopyColumn([In()] [MarshalAs(UnmanagedType.Struct)] object nameIndexObj, [In()] [Optional()] [DefaultParameterValue(-1)] int dst);
        
        /// <summary>
        ///Deletes a column from the view.
        ///
        ///Example: view.RemoveColumn("Amount")
        ///</summary>
        [DispId(0x60020039)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveColumn([In()] [MarshalAs(UnmanagedType.Struct)] object nameIndex);
        
        /// <summary>
        ///Sets aliases for the view.
        ///
        ///Example: view.Aliases = Sort
        ///</summary>
        [DispId(0x6002003B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAliases([In()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string Aliases);
        
        /// <summary>
        ///Sets the background color of the view.
        ///
        ///Example: view.BackgroundColor = view.Background_Yellow
        ///</summary>
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_BackgroundColor([In()] int plColor);
        
        /// <summary>
        ///Sets column spacing for the view.
        ///
        ///Example: view.Spacing = view.SPACE_DOUBLE
        ///</summary>
        [DispId(0x6002001C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_SPACING([In()] int plSpacing);
        
        /// <summary>
        ///Locks the view programmatically. It will not display in the UI until the Unlock method is called to release the lock, and the time taken to update the display will not affect the user experience. Make sure Unlock is called for every lock executed.
        ///
        ///Example: 
        ///
        ///Call view.Lock()
        ///
        ///Call view.Unlock()
        ///</summary>
        [DispId(0x60020045)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Lock([In()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.Struct)] ref object pName, [In()] [Optional()] [DefaultParameterValue(false)] bool bProvisionalOK);
        
        /// <summary>
        ///Locks a provisional view programmatically. It will not display in the UI until the Unlock method is called to release the lock, and the time taken to update the display will not affect the user experience. Make sure Unlock is called for every lock executed.
        ///
        ///Example: 
        ///Call view.LockProvisional()
        ///</summary>
        [DispId(0x60020046)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LockProvisional([In()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.Struct)] ref object pName);
        
        /// <summary>
        ///Unlocks the view programmatically.
        ///
        ///Example: view.Unlock()
        ///</summary>
        [DispId(0x60020047)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unlock();
    }
}
