/*
 * Quit options for Access. The implicit values 0, 1 and 2 follow declaration order and are the
 * numbers COM receives.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("1451AD50-53DD-3A15-9AD4-9ABEA3E814F8"), TypeIdentifier("4affc9a0-5f99-101b-af4e-00aa003f0f07", "Microsoft.Office.Interop.Access.AcQuitOption")]
    public enum AcQuitOption
    {
        acQuitPrompt,
        acQuitSaveAll,
        acQuitSaveNone
    }
}
