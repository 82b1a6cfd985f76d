/*
 * Wraps a native reader-found report behind IReaderFoundReport. Every property reads through to
 * the native report on each access. The operation mode is converted by integer value, and the UUID
 * is turned into a string.
 */
using Com.Zendenix.Mobile.Sdk.Api;
using Native = Com.Zendenix.Mobile.Sdk.Api.Types;

using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Exceptions;
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.Demo.Xhibit.Droid.NativeWrappers
{
    /// <summary>
    /// Represents a <see cref="IReaderFoundReport"/> for Android native implementation.
    /// </summary>
    public class ReaderFoundReport : IReaderFoundReport
    {
        private Native.IReaderFoundReport _nativeFoundReport;

        public ReaderFoundReport(Native.IReaderFoundReport nativeFoundReport)
        {
            this._nativeFoundReport = nativeFoundReport;
        }

        public Native.IReaderFoundReport NativeFoundReport => this._nativeFoundReport;

        /// <summary>
        /// Casts the native enum's integer Value, so it relies on both enums using the same
        /// numbering.
        /// </summary>
        public ReaderOperationMode ReaderOperationMode => (ReaderOperationMode) this._nativeFoundReport.ReaderOperationMode.Value;

        public byte[] ReaderDesignator => this._nativeFoundReport.GetReaderDesignator();

        public int Rssi => this._nativeFoundReport.Rssi;

        public int TxPower => this._nativeFoundReport.TxPower;

        public bool HasTxPower => this._nativeFoundReport.HasTxPower;

        public long Timestamp => this._nativeFoundReport.Timestamp;

        /// <summary>
        /// Converts the native UUID object to its string form on every read.
        /// </summary>
        public string ReaderUuid => this._nativeFoundReport.ReaderUuid.ToString();
    }
}
