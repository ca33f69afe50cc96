/*
 * Declares a COM error record, reached through IUnknown, that a native component fills in and
 * managed code reads one field at a time. Every member uses PreserveSig, so calls go straight to
 * the native methods without turning HRESULTs into exceptions. Text fields come back as BSTR out
 * parameters, and numbers come back as 32-bit return values. InnerError yields another instance of
 * the same interface, so nested causes are read as a chain.
 */
using System;
using System.Runtime.InteropServices;

namespace Telmelia.Lk.Common.ErrorInfo.Interop
{
    [Guid("9BB3EB33-86C8-432C-94E9-9EE4AC8077A8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComErrorInfo : IDisposable
    {
        /// <summary>
        /// Severity crosses the boundary as one unsigned byte, so the ErrorSeverity values passed
        /// here must fit in 0 to 255.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.U1)]
        ErrorSeverity Severity();

        [PreserveSig]
        void Message(
            [MarshalAs(UnmanagedType.BStr)] out string message);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int Code();

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int HResult();

        [PreserveSig]
        void ClassName(
            [MarshalAs(UnmanagedType.BStr)] out string className);

        [PreserveSig]
        void Method(
            [MarshalAs(UnmanagedType.BStr)] out string method);

        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int ComponentGroup();

        [PreserveSig]
        void ComponentName(
            [MarshalAs(UnmanagedType.BStr)] out string component);

        [PreserveSig]
        void ProjectGuid(
            [MarshalAs(UnmanagedType.LPStruct)] out Guid projectGuid);

        [PreserveSig]
        void StackTrace(
            [MarshalAs(UnmanagedType.BStr)] out string stackTrace);

        [PreserveSig]
        void InnerError(
            [MarshalAs(UnmanagedType.Interface)] out IComErrorInfo innerError);

        [PreserveSig]
        void Data(
            [MarshalAs(UnmanagedType.BStr)] out string data);
    }
}
