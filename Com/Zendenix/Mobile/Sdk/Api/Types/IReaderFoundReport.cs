/*
 * Exposes, through JNI getters, the report object passed to
 * IReaderEventListener.ReaderReceivedReaderFoundReportEvent. It carries signal figures (Rssi,
 * TxPower and a HasTxPower flag), a Timestamp, the reader's operation mode and UUID, and a
 * designator as raw bytes. Each getter makes its own call into Java.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='ReaderFoundReport']"
	[Register ("com/zendenix/mobile/sdk/api/types/ReaderFoundReport", "", "Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReportInvoker")]
	public interface IReaderFoundReport : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// HasTxPower is a separate Java boolean call; TxPower below is a primitive int (()I), so
		/// it has no null state of its own that could signal absence.
		/// </summary>
		bool HasTxPower {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='ReaderFoundReport']/method[@name='hasTxPower' and count(parameter)=0]"
			[Register ("hasTxPower", "()Z", "GetHasTxPowerHandler:Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReportInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// The property has the same name as its type; the fully qualified global:: form in the
		/// declaration names the type unambiguously.
		/// </summary>
		global::Com.Zendenix.Mobile.Sdk.Api.Types.ReaderOperationMode ReaderOperationMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='ReaderFoundReport']/method[@name='getReaderOperationMode' and count(parameter)=0]"
			[Register ("getReaderOperationMode", "()Lcom/zendenix/mobile/sdk/api/types/ReaderOperationMode;", "GetGetReaderOperationModeHandler:Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReportInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// Returned as Java.Util.UUID, a Java peer object, not System.Guid; it is the same type as
		/// the UUID passed to the connect, connect-failed and disconnect events of
		/// IReaderEventListener.
		/// </summary>
		global::Java.Util.UUID ReaderUuid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='ReaderFoundReport']/method[@name='getReaderUuid' and count(parameter)=0]"
			[Register ("getReaderUuid", "()Ljava/util/UUID;", "GetGetReaderUuidHandler:Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReportInvoker, Zendenix.MobileSdk.Android")] get;
		}

		int Rssi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='ReaderFoundReport']/method[@name='getRssi' and count(parameter)=0]"
			[Register ("getRssi", "()I", "GetGetRssiHandler:Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReportInvoker, Zendenix.MobileSdk.Android")] get;
		}

		/// <summary>
		/// Signature ()J maps to a 64-bit long; GetReaderDesignator below returns its bytes from a
		/// ()[B Java byte array.
		/// </summary>
		long Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='ReaderFoundReport']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()J", "GetGetTimestampHandler:Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReportInvoker, Zendenix.MobileSdk.Android")] get;
		}

		int TxPower {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='ReaderFoundReport']/method[@name='getTxPower' and count(parameter)=0]"
			[Register ("getTxPower", "()I", "GetGetTxPowerHandler:Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReportInvoker, Zendenix.MobileSdk.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='ReaderFoundReport']/method[@name='getReaderDesignator' and count(parameter)=0]"
		[Register ("getReaderDesignator", "()[B", "GetGetReaderDesignatorHandler:Com.Zendenix.Mobile.Sdk.Api.Types.IReaderFoundReportInvoker, Zendenix.MobileSdk.Android")]
		byte[] GetReaderDesignator ();

	}
}
