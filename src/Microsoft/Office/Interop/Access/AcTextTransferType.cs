/*
 * Transfer kinds for TransferText, numbered from 0 in declaration order. acExportDelim, the kind
 * Module1 uses, is therefore passed as 2, and reordering the members would change these values.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("A66A7F7E-2652-3E6D-8D5B-52675FEAE3F7"), TypeIdentifier("4affc9a0-5f99-101b-af4e-00aa003f0f07", "Microsoft.Office.Interop.Access.AcTextTransferType")]
    public enum AcTextTransferType
    {
        acImportDelim,
        acImportFixed,
        acExportDelim,
        acExportFixed,
        acExportMerge,
        acLinkDelim,
        acLinkFixed,
        acImportHTML,
        acExportHTML,
        acLinkHTML
    }
}
