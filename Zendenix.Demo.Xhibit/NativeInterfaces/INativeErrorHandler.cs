/*
 * A contract for passing a caught exception, together with string key-value details, to a handler.
 */
using System;
using System.Collections.Generic;

namespace Zendenix.Demo.Xhibit.NativeInterfaces
{
    public interface INativeErrorHandler
    {
        void HandleNSErrorException(Exception e, Dictionary<string, string> paramDict);
    }
}
