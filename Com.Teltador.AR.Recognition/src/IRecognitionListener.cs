/*
 * Declares two callback contracts that Java invokes on a managed object: recognition events (logo
 * found, marker found, not found, tracking lost, cloud search running, connection needed) and a
 * network-availability query that takes an Android Context.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='IRecognitionListener']"
	[Register ("com/teltador/ar/recognition/IRecognitionListener", DoNotGenerateAcw=true)]
	public interface IRecognitionListener : IJavaObject {

		/// <summary>
		/// The JNI signature means one Java String and one int, returning nothing. The p0 and p1
		/// names stand as positional names.
		/// </summary>
		[Register ("ARLogoFound", "(Ljava/lang/String;I)V", "")]
		void ARLogoFound (string p0, int p1);

		[Register ("cloudMarkerNotFound", "()V", "")]
		void CloudMarkerNotFound ();

		[Register ("executingCloudSearch", "()V", "")]
		void ExecutingCloudSearch ();

		[Register ("internetConnectionNeeded", "()V", "")]
		void InternetConnectionNeeded ();

		/// <summary>
		/// The argument is the Items.Marker wrapper, whose Id, CustomData and ArLogoEnabled the
		/// implementer can read.
		/// </summary>
		[Register ("markerFound", "(Lcom/teltador/ar/recognition/items/Marker;)V", "")]
		void MarkerFound (global::Com.Teltador.AR.Recognition.Items.Marker p0);

		[Register ("markerNotFound", "()V", "")]
		void MarkerNotFound ();

		/// <summary>
		/// Receives one string and returns nothing.
		/// </summary>
		[Register ("markerTrackingLost", "(Ljava/lang/String;)V", "")]
		void MarkerTrackingLost (string p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition']/interface[@name='INetworkInfoProvider']"
	[Register ("com/teltador/ar/recognition/INetworkInfoProvider", DoNotGenerateAcw=true)]
	public interface INetworkInfoProvider : IJavaObject {

		/// <summary>
		/// Returns a JNI boolean, which maps directly to bool for the Java caller.
		/// </summary>
		[Register ("isConnectionAvailable", "(Landroid/content/Context;)Z", "")]
		bool IsConnectionAvailable (global::Android.Content.Context p0);
	}
}
