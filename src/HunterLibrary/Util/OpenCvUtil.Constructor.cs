/*
 * Part of OpenCvUtil that holds only its empty parameterless constructor.
 */
namespace HunterLibrary.Util
{
    public partial class OpenCvUtil
    {
        public OpenCvUtil()
        {
        }
    }
}
