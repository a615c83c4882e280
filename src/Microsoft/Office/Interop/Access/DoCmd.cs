/*
 * COM interface with only TransferText, declared at dispatch ID 0x412. Arguments after the
 * transfer type marshal as VARIANTs, so Module1 passes Missing.Value for the specification name,
 * HTML table name and code page it leaves out.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;

    [Guid("C547E760-9658-101B-81EE-00AA004750E2"), TypeIdentifier]
    [ComImport]
    public interface DoCmd
    {
        [DispId(0x412)]
        void TransferText([In, Optional, DefaultParameterValue(AcTextTransferType.acImportDelim)] AcTextTransferType TransferType, [In, MarshalAs(UnmanagedType.Struct), Optional] object SpecificationName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object TableName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object HasFieldNames, [In, Optional, MarshalAs(UnmanagedType.Struct)] object HTMLTableName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object CodePage);
    }
}
