/*
 * Declares an empty internal class that holds no fields or methods.
 */
namespace OfficeAddin
{
    class BitmapCommon
    {
    }
}
