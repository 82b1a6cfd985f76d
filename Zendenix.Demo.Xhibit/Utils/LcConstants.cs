/*
 * Fixed project ids for the car, parking, arcade, marker and box projects, typed long like
 * ActiveProjectId.
 */
namespace Zendenix.Demo.Xhibit.Utils
{
    public static class LcConstants
    {
        public const long PROJECT_ID_CAR = 55456148L;
        public const long PROJECT_ID_PARKING = 55453796L;
        public const long PROJECT_ID_ARCADE = 40240990L;
        public const long PROJECT_ID_MARKER = 56163002L;
        public const long PROJECT_ID_BOX = 73517521L;
    }
}
