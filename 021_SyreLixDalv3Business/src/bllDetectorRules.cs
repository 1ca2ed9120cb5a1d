/*
 * Declares an internal class holding no state, with an empty public constructor.
 */
namespace SyreLix.Dal.v3.Business
{
    class bllDetectorRules
    {
        public bllDetectorRules()
        {

        }
    }
}
