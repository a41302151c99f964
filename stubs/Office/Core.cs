/*
 * Stand-in for Microsoft.Office.Core (the Office shared interop types): the values the add-in passes.
 */
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0,
        msoCTrue = 1
    }
}
