/*
 * Declares a COM interface from the Redemption library with one method, LogonPstStore, which opens
 * a PST file at a given path and returns it as an RDOPstStore.
 */
namespace Redemption
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid lets the runtime bind the interface to the COM interface that has
    /// this IID.
    /// </summary>
    [Guid("E54C5168-AA8C-405F-9C14-A4037302BD9D"), ComImport]
    public interface IRDOSession
    {
        /// <summary>
        /// The call is made through the COM object. Path goes as a BSTR, and each optional argument
        /// goes as a VARIANT that C# callers may leave out.
        /// </summary>
        [DispId(0x6002001F), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RDOPstStore LogonPstStore([In, MarshalAs(UnmanagedType.BStr)] string Path, [Optional, MarshalAs(UnmanagedType.Struct), In] object Format, [Optional, MarshalAs(UnmanagedType.Struct), In] object DisplayName, [Optional, MarshalAs(UnmanagedType.Struct), In] object Password, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Encryption);
    }
}
