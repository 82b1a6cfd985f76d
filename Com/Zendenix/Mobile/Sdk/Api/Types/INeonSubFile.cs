/*
 * Exposes a Java sub-file object through JNI with two readers, a project id and a file id; it does
 * not extend INeonFile, even though both declare getters with the same Java names.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Zendenix.Mobile.Sdk.Api.Types
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonSubFile']"
	[Register ("com/zendenix/mobile/sdk/api/types/NeonSubFile", "", "Com.Zendenix.Mobile.Sdk.Api.Types.INeonSubFileInvoker")]
	public interface INeonSubFile : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Signature ()J carries a 64-bit Java long, and the byte array from GetFileId comes from a
		/// ()[B Java result.
		/// </summary>
		long LcProjectId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonSubFile']/method[@name='getLcProjectId' and count(parameter)=0]"
			[Register ("getLcProjectId", "()J", "GetGetLcProjectIdHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonSubFileInvoker, Zendenix.MobileSdk.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendenix.mobile.sdk.api.types']/interface[@name='NeonSubFile']/method[@name='getFileId' and count(parameter)=0]"
		[Register ("getFileId", "()[B", "GetGetFileIdHandler:Com.Zendenix.Mobile.Sdk.Api.Types.INeonSubFileInvoker, Zendenix.MobileSdk.Android")]
		byte[] GetFileId ();

	}
}
