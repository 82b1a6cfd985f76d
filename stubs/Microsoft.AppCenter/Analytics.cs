// Stands in for Microsoft.AppCenter.Analytics' Analytics: only named as a service for AppCenter.Start.
namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
    }
}
