/*
 * Declares the COM collection of speech object tokens: Item returns one token by index, and
 * GetEnumerator lets callers walk the whole collection with foreach.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpeechLib
{
    [Guid("9285B776-2E7B-4BC0-B53E-580EB6FA967F")]
    [ComImport]
    [DefaultMember("Item")]
    [TypeIdentifier]
    public interface ISpeechObjectTokens : IEnumerable
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpObjectToken Item([In] int Index);
        /// <summary>
        /// DispId -4 is the standard COM enumerator id, and the custom marshaler turns the returned
        /// IEnumVARIANT into a .NET IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    }
}
