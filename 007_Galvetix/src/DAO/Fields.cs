/*
 * Declares the COM interop shape of a DAO field collection; its one declared member is the
 * dispatch-ID-0 indexer that returns a Field for a variant key.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DAO
{
    [ComImport]
    [Guid("00000053-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifier]
    public interface Fields : _DynaCollection
    {
        [DispId(0)]
        [IndexerName("Index")]
        new Field this[[In] [MarshalAs(UnmanagedType.Struct)] object Item] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [SpecialName]
        new void _VtblGap1_5();
    }
}
