// Stand-in for the maker's SDK abstraction (Zendenix.MobileSdk.Abstraction), written from its callers in this repo.

using System;

namespace Zendenix.MobileSdk.Abstraction.Exceptions
{
    public class SdkException : Exception
    {
        public SdkException(string message) : base(message)
        {
        }

        public SdkException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
