/*
 * Declares a COM interface to the Access application object for opening, closing and quitting a
 * database and reaching DoCmd, with each member bound by dispatch id.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;

    [Guid("68CCE6C0-6129-101B-AF4E-00AA003F0F07"), TypeIdentifier]
    [ComImport]
    public interface Application
    {
        [DispId(0x85d)]
        void CloseCurrentDatabase();

        [DispId(0x7e0)]
        void Quit([In] AcQuitOption Option);

        [DispId(0x7e9)]
        DoCmd DoCmd { [DispId(0x7e9)] get; }

        /// <summary>
        /// Exclusive and the password are passed straight to the COM call.
        /// </summary>
        [DispId(0x94e)]
        void OpenCurrentDatabase([In, MarshalAs(UnmanagedType.BStr)] string filepath, [In] bool Exclusive, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword);
    }
}
