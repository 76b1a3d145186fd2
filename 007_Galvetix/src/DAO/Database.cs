/*
 * Declares the COM interop shape of a DAO database object, exposing only its TableDefs collection,
 * which dispatch ID 0 also makes the default member.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DAO
{
    [DefaultMember("TableDefs")]
    [Guid("00000071-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifier]
    [ComImport]
    public interface Database : _DAO
    {
        [DispId(0)]
        TableDefs TableDefs { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [SpecialName]
        new void _VtblGap1_10();
    }
}
