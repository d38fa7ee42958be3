/*
 * Declares two Java callback interfaces for recognition data. The first reports marker progress as
 * a double and a Marker, completion as a flag and a string, and errors as a string and a flag. The
 * second extends INetworkInfoProvider and receives the results of marker lookups, similar-marker
 * searches as a string array, and camera parameters as a double array. Each member's connector
 * names a handler on an invoker type, so calls from Java can reach managed implementations.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IMarkerProgressListener']"
	[Register ("com/teltador/ar/recognition/data/IMarkerProgressListener", "", "Com.Teltador.AR.Recognition.Data.IMarkerProgressListenerInvoker")]
	public interface IMarkerProgressListener : IJavaObject {

		/// <summary>
		/// The signature puts the boolean first and the string second; onProgressError uses the
		/// opposite order, so the two are easy to swap by mistake.
		/// </summary>
		[Register ("onComplete", "(ZLjava/lang/String;)V", "GetOnComplete_ZLjava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.IMarkerProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnComplete (bool p0, string p1);

		/// <summary>
		/// "D" is a Java double, passed before the Marker.
		/// </summary>
		[Register ("onProgressChange", "(DLcom/teltador/ar/recognition/data/models/Marker;)V", "GetOnProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_Handler:Com.Teltador.AR.Recognition.Data.IMarkerProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnProgressChange (double p0, global::Com.Teltador.AR.Recognition.Data.Models.Marker p1);

		/// <summary>
		/// Takes a string then a boolean, the reverse of OnComplete.
		/// </summary>
		[Register ("onProgressError", "(Ljava/lang/String;Z)V", "GetOnProgressError_Ljava_lang_String_ZHandler:Com.Teltador.AR.Recognition.Data.IMarkerProgressListenerInvoker, Com.Teltador.AR.Recognition")]
		void OnProgressError (string p0, bool p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IRecognitionDataProviderListener']"
	[Register ("com/teltador/ar/recognition/data/IRecognitionDataProviderListener", "", "Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListenerInvoker")]
	public interface IRecognitionDataProviderListener : global::Com.Teltador.AR.Recognition.INetworkInfoProvider {

		[Register ("findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V", "GetFindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler:Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListenerInvoker, Com.Teltador.AR.Recognition")]
		void FindMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0);

		/// <summary>
		/// "[Ljava/lang/String;" maps to the managed string[] parameter.
		/// </summary>
		[Register ("findSimilarMarkerCallback", "([Ljava/lang/String;)V", "GetFindSimilarMarkerCallback_arrayLjava_lang_String_Handler:Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListenerInvoker, Com.Teltador.AR.Recognition")]
		void FindSimilarMarkerCallback (string[] p0);

		/// <summary>
		/// "[D" is a Java double array, which arrives as double[].
		/// </summary>
		[Register ("getCameraParamCallback", "([D)V", "GetGetCameraParamCallback_arrayDHandler:Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListenerInvoker, Com.Teltador.AR.Recognition")]
		void GetCameraParamCallback (double[] p0);

		/// <summary>
		/// Has the same Marker signature as FindMarkerCallback but binds to the separate Java
		/// method getMarkerCallback.
		/// </summary>
		[Register ("getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V", "GetGetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler:Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListenerInvoker, Com.Teltador.AR.Recognition")]
		void GetMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0);
	}
}
