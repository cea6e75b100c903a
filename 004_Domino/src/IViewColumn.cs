namespace Domino {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///A column of a view
    ///</summary>
    [TypeLibType(((short)(4160)))]
    [Guid("2913157A-2EED-1069-BF5D-00DD011186B7")]
    [DefaultMember("Title")]
    [ComImport()]
    public interface IViewColumn {
        
        /// <summary>
        ///Determines the orientation of a number (Center, Left, Right) within a column.
        ///
        ///Example: ival% = column.Alignment
        ///</summary>
        [DispId(0x60020000)]
        [return: ComAliasName("Domino.VC_ALIGN")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        _VC_ALIGN get_Alignment();
        
        /// <summary>
        ///Defines a date format within a column.
        ///
        ///Example: 
        ///ival% = column.DateFmt
        ///</summary>
        [DispId(0x60020001)]
        [return: ComAliasName("Domino.VC_DATEFMT")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        _VC_DATEFMT get_DateFmt();
        
        /// <summary>
        ///Determines the color of the font used in a column.
        ///
        ///Example: ival% = column.FontColor
        ///</summary>
        [DispId(0x60020002)]
        [return: ComAliasName("Domino.COLORS")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        COLORS get_FontColor();
        
        /// <summary>
        ///Specifies the display of font styles (Bold, Italic, Normal) used in a column.
        ///
        ///Example: ival% = column.FontStyle
        ///</summary>
        [DispId(0x60020005)]
        [return: ComAliasName("Domino.VC_FONTSTYLE")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        _VC_FONTSTYLE get_FontStyle();
        
        /// <summary>
        ///Determines the orientation of column headings in a view (Center, Left, Right) within a column
        ///
        ///Example: ival% = column.HeaderAlignment
        ///</summary>
        [DispId(0x60020007)]
        [return: ComAliasName("Domino.VC_ALIGN")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        _VC_ALIGN get_HeaderAlignment();
        
        /// <summary>
        ///Determines what character to show between items in a group of keywords.
        ///
        ///Example: ival% = column.ListSep
        ///</summary>
        [DispId(0x6002001B)]
        [return: ComAliasName("Domino.VC_SEP")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        _VC_SEP get_ListSep();
        
        /// <summary>
        ///Specifies numeric display attributes that can add formatting to the value in a column.
        ///
        ///Example: ival% = column.NumberAttrib = NSCUPUNCTUATED
        ///</summary>
        [DispId(0x6002001C)]
        [return: ComAliasName("Domino.VC_NUMATTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        _VC_NUMATTR get_NumberAttrib();
        
        /// <summary>
        ///Determines the numeric format (Fixed, Scientific, General, Percent) of values in a column.
        ///
        ///Example: ival% = column.NumberFormat
        ///</summary>
        [DispId(0x6002001E)]
        [return: ComAliasName("Domino.VC_NUMFMT")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        _VC_NUMFMT get_NumberFormat();
        
        /// <summary>
        ///Specifies a time or date format (Date Only, Time Only, or Date/Time) used within a column.
        ///
        ///Example: ival% = column.TimeDateFmt
        ///</summary>
        [DispId(0x60020021)]
        [return: ComAliasName("Domino.VC_TDFMT")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        _VC_TDFMT get_TimeDateFmt();
        
        /// <summary>
        ///Defines a time format within a column.
        ///
        ///Example: 
        ///ival% = column.TimeFmt (_VC_TIMEFMT)
        ///</summary>
        [DispId(0x60020022)]
        [return: ComAliasName("Domino.VC_TIMEFMT")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        _VC_TIMEFMT get_TimeFmt();
        
        /// <summary>
        ///Determines how to calculate the time zone for a date in the column.
        ///
        ///Example: ival% = column.TimeZoneFmt
        ///</summary>
        [DispId(0x60020023)]
        [return: ComAliasName("Domino.VC_TIMEZONEFMT")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        _VC_TIMEZONEFMT get_TimeZoneFmt();
        
        /// <summary>
        ///Determines the orientation of a number within a column.
        ///
        ///Example: column.Alignment = NSCUCENTER
        ///</summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_Alignment([In()] int plVal);
        
        /// <summary>
        ///Defines a date format within a column.
        ///
        ///Example: column.DateFmt = DTFDTOD
        ///</summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_DateFmt([In()] int plVal);
        
        /// <summary>
        ///Determines the color of the font used in a column
        ///
        ///Example: column.FontColor = view.Color_Black
        ///</summary>
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_FontColor([In()] int plVal);
        
        /// <summary>
        ///Specifies the display of font styles (Bold, Italic, Normal) used in a column.
        ///
        ///Example: column.FontStyle = view.FontStyle_Bold + view.FontStyle_Italic
        ///</summary>
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_FontStyle([In()] int plVal);
        
        /// <summary>
        ///Determines the orientation of column headings in a view (Center, Left, Right) within a column
        ///
        ///Example: column.HeaderAlignment = NSCUCENTER
        ///</summary>
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_HeaderAlignment([In()] int plVal);
        
        /// <summary>
        ///Determines what character to show between items in a group of keywords.
        ///
        ///Example: 
        ///column.ListSep = VCS_Comma
        ///(List Separator applies only if the value is treated as a list.)
        ///</summary>
        [DispId(0x6002001B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_ListSep([In()] int plVal);
        
        /// <summary>
        ///Specifies numeric display attributes that can add formatting to the value in a column.
        ///
        ///Example: column.NumberAttrib = (_VC_NUMATTR) (NSCUPUNCTUATED + NSCUPARENTHESES)
        ///</summary>
        [DispId(0x6002001C)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_NumberAttrib([In()] int plVal);
        
        /// <summary>
        ///Determines the numeric format (Fixed, Scientific, General, or Percent) of values in the column.
        ///
        ///Example: column.NumberFormat = NSCUFIXED
        ///</summary>
        [DispId(0x6002001E)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_NumberFormat([In()] int plVal);
        
        /// <summary>
        ///Specifies the time or date format (VIEWCOL_TD_DATEONLY, VIEWCOL_TD_TIMEONLY, or VIEWCOL_TD_DATETIME) used within a column.
        ///
        ///Example: column.TimeDateFmt = TMFDATETIME
        ///</summary>
        [DispId(0x60020021)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_TimeDateFmt([In()] int plVal);
        
        /// <summary>
        ///Defines a time format within a column
        ///
        ///Example: column.TimeFmt = VIEW_COL.TIME_FMT_NOSECONDS
        ///</summary>
        [DispId(0x60020022)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_TimeFmt([In()] int plVal);
        
        /// <summary>
        ///Determines how to calculate the time zone for a date in the column.
        ///
        ///Example: column.TimeZoneFmt = NSCU_TZ_SHOWNOTHING
        ///</summary>
        [DispId(0x60020023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_TimeZoneFmt([In()] int plVal);
    }
}
