/*
 * Declares a COM speech object token interface whose calls go through the runtime's COM interop,
 * with strings marshaled as BSTRs and each member identified by its DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpeechLib
{
    /// <summary>
    /// TypeIdentifier with this Guid lets this declaration be treated as equivalent to other
    /// declarations of the same COM interface.
    /// </summary>
    [Guid("C74A3ADC-B727-4500-A84A-B526721C8B8C")]
    [ComImport]
    [TypeIdentifier]
    public interface ISpeechObjectToken
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4)]
        string GetDescription([In] int Locale = 0);
        /// <summary>
        /// Only Id is required; CategoryID defaults to an empty string and CreateIfNotExist to
        /// false.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetId([In] [MarshalAs(UnmanagedType.BStr)] string Id, [In] [MarshalAs(UnmanagedType.BStr)] string CategoryID = "", [In] bool CreateIfNotExist = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6)]
        string GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string AttributeName);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MatchesAttributes([In] [MarshalAs(UnmanagedType.BStr)] string Attributes);
    }
}
