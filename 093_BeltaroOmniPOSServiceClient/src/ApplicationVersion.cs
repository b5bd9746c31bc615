/*
 * Holds the four integer parts of a version number, Major, Minor, Build and Revision, each zero
 * until assigned.
 */
namespace Beltaro.OmniPOS.ServiceClient
{
    public class ApplicationVersion
    {
        public ApplicationVersion()
        {
        }

        public int Build
        {
            get; set;
        }

        public int Major
        {
            get; set;
        }

        public int Minor
        {
            get; set;
        }

        public int Revision
        {
            get; set;
        }
    }
}
