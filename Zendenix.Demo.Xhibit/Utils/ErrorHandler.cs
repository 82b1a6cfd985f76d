using System;
using System.Collections.Generic;
using System.Diagnostics;
using Zendenix.Demo.Xhibit.NativeInterfaces;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

namespace Zendenix.Demo.Xhibit.Utils
{
    public class ErrorHandler
    {
        #region methods

        /// <summary>
        /// Reports the exception to App Center with the calling method, source and message. When
        /// displayUnexpectedError is set (iOS), it goes to the native handler first and is still tracked.
        /// </summary>
        public static void HandleException(Exception e, bool displayUnexpectedError = false)
        {
            var trace = new StackTrace();
            // Frame 0 is this method, so frame 1 is the method that called HandleException.
            var callingFrame = trace.GetFrame(1);
            var properties = new Dictionary<string, string>
            {
                {"method", callingFrame.GetMethod().Name},
                {"source", e.Source},
                {"message", e.Message},
            };

            if (displayUnexpectedError)
            {
                var nativeHandler = DependencyService.Get<INativeErrorHandler>();
                nativeHandler.HandleNSErrorException(e, properties);
            }

            Crashes.TrackError(e, properties);
        }

        #endregion methods
    }
}
