/*
 * Declares the COM interfaces and enums that managed code uses to drive a spreadsheet application.
 * The application object yields its workbook collection, and Workbooks.Add returns a workbook. A
 * workbook yields its sheets or active sheet as untyped IDispatch objects, which the caller casts
 * to _Worksheet to reach cells, ranges and page setup. Range yields a Font, and PageSetup takes
 * the two enums for orientation and paper size. Each member carries a DispId, and the GUIDs with
 * TypeIdentifier let the runtime treat these types as equivalent to same-identity declarations in
 * other assemblies.
 */
namespace Microsoft.Office.Interop.Excel {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Font is dispatch-only, so each access goes through IDispatch::Invoke with the member's
    /// DispId rather than a vtable slot; member order has no effect, but a wrong DispId reaches a
    /// different property.
    /// </summary>
    [ComImport()]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("0002084D-0000-0000-C000-000000000046")]
    public interface Font {
        
        /// <summary>
        /// Bold is marshaled as a VARIANT, so the setter accepts any object the marshaler can
        /// convert (true becomes a VT_BOOL), and the getter returns whatever type the COM object
        /// put in the VARIANT, which the caller must cast.
        /// </summary>
        [DispId(96)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Bold {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(96)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // The value is marked In only, so nothing is copied back into the caller's object
            // after the call.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(96)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// A string assigned to Name travels as a VARIANT holding a BSTR; both accessors use DispId
        /// 110.
        /// </summary>
        [DispId(110)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Name {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Size is also a VARIANT, so a caller can pass 11 or 10.5 and the marshaler wraps either
        /// without a cast.
        /// </summary>
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Size {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(104)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(104)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
    
    /// <summary>
    /// PageSetup is dispatch-only like Font, but its members use double and enum types instead of
    /// VARIANTs, so a read yields a typed value directly with no cast.
    /// </summary>
    [ComImport()]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("000208B4-0000-0000-C000-000000000046")]
    public interface PageSetup {
        
        /// <summary>
        /// BottomMargin, LeftMargin, RightMargin and TopMargin have DispIds 1002, 999, 1000 and
        /// 1001, so declaration order differs from the numbering; only the DispId decides which
        /// margin a call reaches.
        /// </summary>
        [DispId(1002)]
        double BottomMargin {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1002)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1002)]
            set;
        }
        
        [DispId(999)]
        double LeftMargin {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(999)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(999)]
            set;
        }
        
        /// <summary>
        /// Orientation sends the enum as its integer value: xlPortrait as 1, xlLandscape as 2.
        /// </summary>
        [DispId(134)]
        XlPageOrientation Orientation {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(134)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(134)]
            set;
        }
        
        /// <summary>
        /// PaperSize sends the enum as its integer value, e.g. xlPaperA4 as 9; an int cast to
        /// XlPaperSize is passed unchanged even if no member has that value.
        /// </summary>
        [DispId(1007)]
        XlPaperSize PaperSize {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1007)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1007)]
            set;
        }
        
        [DispId(1000)]
        double RightMargin {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1000)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1000)]
            set;
        }
        
        [DispId(1001)]
        double TopMargin {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1001)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1001)]
            set;
        }
    }
    
    /// <summary>
    /// Range is dispatch-only and implements IEnumerable, so foreach over a range uses the COM
    /// object's enumerator and yields each element as object, which the caller must cast.
    /// </summary>
    [ComImport()]
    [TypeIdentifier()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("00020846-0000-0000-C000-000000000046")]
    public interface Range : IEnumerable {
        
        /// <summary>
        /// ColumnWidth is a VARIANT: assigning 20 sends an integer VARIANT, 20.5 a double one.
        /// </summary>
        [DispId(242)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ColumnWidth {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(242)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(242)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// DispId 0 makes this indexer the object's default member, and IndexerName names it
        /// _Default; in C# cells[2, 3] passes 2 as RowIndex and 3 as ColumnIndex.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [IndexerName("_Default")]
        object this[[In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object RowIndex, 
                    [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ColumnIndex] {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // Both indices are Optional, so C# supplies Type.Missing for an omitted one; the
            // assigned value travels as a VARIANT, so strings and numbers go through the same
            // setter.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
            [param: In()]
            [param: Optional()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Font has only a getter, so callers change it by setting properties on the returned Font
        /// object, e.g. range.Font.Bold = true, not by replacing it.
        /// </summary>
        [DispId(146)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Font Font {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(146)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// HorizontalAlignment passes its value through as a VARIANT with no check here; any
        /// rejection comes from the COM object as a failed call.
        /// </summary>
        [DispId(136)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object HorizontalAlignment {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(136)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(136)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// MergeCells is exchanged as a VARIANT; assigning true sends a VT_BOOL.
        /// </summary>
        [DispId(208)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MergeCells {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(208)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(208)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// A string assigned to NumberFormat is sent as a BSTR inside a VARIANT and read back as
        /// object.
        /// </summary>
        [DispId(193)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object NumberFormat {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(193)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(193)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
    
    /// <summary>
    /// Sheets has no InterfaceType attribute, so the runtime treats it as dual; its getter lacks
    /// PreserveSig, so a failing HRESULT is thrown as a COMException.
    /// </summary>
    [ComImport()]
    [TypeIdentifier()]
    [Guid("000208D7-0000-0000-C000-000000000046")]
    public interface Sheets : IEnumerable {
        
        /// <summary>
        /// Index is a VARIANT, so the marshaler accepts both an int and a string; what each selects
        /// is decided by the COM object, and the result comes back as an IDispatch object that must
        /// be cast.
        /// </summary>
        [DispId(0)]
        [IndexerName("_Default")]
        object this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index] {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    
    /// <summary>
    /// Workbooks is dual by default like Sheets, and foreach over it enumerates through
    /// IEnumerable.
    /// </summary>
    [ComImport()]
    [TypeIdentifier()]
    [DefaultMember("_Default")]
    [Guid("000208DB-0000-0000-C000-000000000046")]
    public interface Workbooks : IEnumerable {
        
        /// <summary>
        /// LCIDConversion(1) makes the runtime insert the current culture's locale ID as the second
        /// unmanaged argument, after Template; Template is Optional, so Add() with no argument
        /// sends Type.Missing.
        /// </summary>
        [DispId(181)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [LCIDConversion(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Workbook Add([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Template);
    }
    
    /// <summary>
    /// TypeIdentifier with a scope GUID and full name lets the runtime treat this enum as
    /// equivalent to any enum declared with the same pair, so values cross assembly boundaries
    /// without a shared reference.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlPageOrientation")]
    public enum XlPageOrientation {
        
        xlLandscape = 2,
        
        xlPortrait = 1,
    }
    
    /// <summary>
    /// Members are listed alphabetically, not by value; the values cover 1 through 41 with no gaps,
    /// plus 256, so a new member must be checked against the numbers, since the order gives no
    /// hint.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlPaperSize")]
    public enum XlPaperSize {
        
        xlPaper10x14 = 16,
        
        xlPaper11x17 = 17,
        
        xlPaperA3 = 8,
        
        xlPaperA4 = 9,
        
        xlPaperA4Small = 10,
        
        xlPaperA5 = 11,
        
        xlPaperB4 = 12,
        
        xlPaperB5 = 13,
        
        xlPaperCsheet = 24,
        
        xlPaperDsheet = 25,
        
        xlPaperEnvelope10 = 20,
        
        xlPaperEnvelope11 = 21,
        
        xlPaperEnvelope12 = 22,
        
        xlPaperEnvelope14 = 23,
        
        xlPaperEnvelope9 = 19,
        
        xlPaperEnvelopeB4 = 33,
        
        xlPaperEnvelopeB5 = 34,
        
        xlPaperEnvelopeB6 = 35,
        
        xlPaperEnvelopeC3 = 29,
        
        xlPaperEnvelopeC4 = 30,
        
        xlPaperEnvelopeC5 = 28,
        
        xlPaperEnvelopeC6 = 31,
        
        xlPaperEnvelopeC65 = 32,
        
        xlPaperEnvelopeDL = 27,
        
        xlPaperEnvelopeItaly = 36,
        
        xlPaperEnvelopeMonarch = 37,
        
        xlPaperEnvelopePersonal = 38,
        
        xlPaperEsheet = 26,
        
        xlPaperExecutive = 7,
        
        xlPaperFanfoldLegalGerman = 41,
        
        xlPaperFanfoldStdGerman = 40,
        
        xlPaperFanfoldUS = 39,
        
        xlPaperFolio = 14,
        
        xlPaperLedger = 4,
        
        xlPaperLegal = 5,
        
        xlPaperLetter = 1,
        
        xlPaperLetterSmall = 2,
        
        xlPaperNote = 18,
        
        xlPaperQuarto = 15,
        
        xlPaperStatement = 6,
        
        xlPaperTabloid = 3,
        
        xlPaperUser = 256,
    }
    
    /// <summary>
    /// _Application is dual by default; its DefaultMember points at _Default, the read-only string
    /// at DispId 0.
    /// </summary>
    [ComImport()]
    [TypeIdentifier()]
    [DefaultMember("_Default")]
    [Guid("000208D5-0000-0000-C000-000000000046")]
    public interface _Application {
        
        /// <summary>
        /// Workbooks is the only route shown from the application object to Workbooks.Add; it has
        /// no setter.
        /// </summary>
        [DispId(572)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbooks Workbooks {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(572)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// _Default sits at DispId 0, the dispatch default value, returned as a BSTR and marshaled
        /// to a .NET string.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string _Default {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Both accessors carry LCIDConversion(0), so the locale ID is the first unmanaged
        /// argument, ahead of the bool value in the setter.
        /// </summary>
        [DispId(558)]
        bool Visible {
            [LCIDConversion(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(558)]
            get;
            [LCIDConversion(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(558)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// CoClass lets C# code write new Application() and get an instance of the class named in the
    /// attribute; sharing _Application's GUID means a cast between the two asks the COM object for
    /// the same interface.
    /// </summary>
    [ComImport()]
    [TypeIdentifier()]
    [CoClass(typeof(ApplicationClass))]
    [Guid("000208D5-0000-0000-C000-000000000046")]
    public interface Application : _Application {
    }
    
    /// <summary>
    /// Workbook has the same GUID and adds no members, so a Workbook from Workbooks.Add exposes
    /// exactly these two members.
    /// </summary>
    [ComImport()]
    [TypeIdentifier()]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    public interface _Workbook {
        
        /// <summary>
        /// ActiveSheet comes back as a bare IDispatch object; the caller must cast it, for example
        /// to _Worksheet, before using Cells or PageSetup.
        /// </summary>
        [DispId(307)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ActiveSheet {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(307)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// The returned collection selects one sheet through its VARIANT indexer.
        /// </summary>
        [DispId(485)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Sheets Sheets {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(485)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    
    [ComImport()]
    [TypeIdentifier()]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    public interface Workbook : _Workbook {
    }
    
    /// <summary>
    /// A sheet object from ActiveSheet or the Sheets indexer is cast to this interface to reach
    /// Cells, the Range indexer and PageSetup.
    /// </summary>
    [ComImport()]
    [TypeIdentifier()]
    [Guid("000208D8-0000-0000-C000-000000000046")]
    public interface _Worksheet {
        
        /// <summary>
        /// Margins, orientation and paper size are then set on the returned object one property per
        /// dispatch call.
        /// </summary>
        [DispId(998)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PageSetup PageSetup {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(998)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Callers index the returned Range with its _Default indexer; sheet.Cells[1, 1] passes 1
        /// as both RowIndex and ColumnIndex.
        /// </summary>
        [DispId(238)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Range Cells {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(238)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IndexerName makes this the Range indexer at DispId 197, used in C# as sheet[cell1,
        /// cell2]; Cell2 is Optional, so sheet["A1"] sends Type.Missing for it.
        /// </summary>
        [DispId(197)]
        [IndexerName("Range")]
        Range this[[In()] [MarshalAs(UnmanagedType.Struct)] object Cell1, 
                   [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Cell2] {
            // The getter returns a Range wrapper marshaled as an interface pointer; with no
            // setter, assignments go to properties of the returned Range.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(197)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
