/*
 * Supplies an IZendenixMobileSdkManager instance through a single factory method.
 */
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.Demo.Xhibit.NativeInterfaces
{
    public interface IZendenixMobileSdkManagerFactory
    {
        IZendenixMobileSdkManager GetInstance();
    }
}
