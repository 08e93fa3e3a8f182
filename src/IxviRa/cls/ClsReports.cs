/*
 * Declares an empty report class with only a parameterless constructor.
 */
namespace IxviRa.cls
{
    class ClsReports
    {
        public ClsReports()
        {

        }
    }
}
