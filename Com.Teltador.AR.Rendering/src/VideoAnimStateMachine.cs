/*
 * Binds a Java animation state machine and its state objects to managed code through JNI. Static
 * properties read and write the Java class's int constants that number the states. Instance
 * properties copy the machine's float-array matrices, marker and scene sizes, screen angle and
 * current state across the boundary on each access. Init, GotoState, Update and CurrentState call
 * into Java, and so do the nested state classes, which are built with their machine as the
 * constructor argument, while static n_* callbacks route Java calls back into managed overrides.
 * Every JNI class, field and method ID is looked up on first use and then cached.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/VideoAnimStateMachine", DoNotGenerateAcw=true)]
	public class VideoAnimStateMachine : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for LANDSCAPE. It stays zero until first access, and after that the
		/// lookup is skipped. The same pattern holds for every *_jfieldId below.
		/// </summary>
		static IntPtr LANDSCAPE_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.LANDSCAPE
		[global::Android.Runtime.RegisterAttribute ("LANDSCAPE")]
		public static int Landscape {
			get {
				// Lazy lookup with the "I" signature, so the Java field must be a static int named
				// LANDSCAPE. If the name or the type differs, the lookup fails at first access and
				// not at load time.
				if (LANDSCAPE_jfieldId == IntPtr.Zero)
					LANDSCAPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LANDSCAPE", "I");
				// Reads the live Java static on every get, so a change made on the Java side shows
				// up at once. Nothing is cached in C#.
				return JNIEnv.GetStaticIntField (class_ref, LANDSCAPE_jfieldId);
			}
			// The setter repeats the lazy lookup because a write may be the first access of all.
			// The getter and setter share LANDSCAPE_jfieldId, so whichever of them runs first
			// fills it for both.
			set {
				if (LANDSCAPE_jfieldId == IntPtr.Zero)
					LANDSCAPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LANDSCAPE", "I");
				try {
					// Writes straight into the Java static. Since the state constants are shared
					// by every instance, changing one here changes how all machines interpret
					// their state numbers.
					JNIEnv.SetStaticField (class_ref, LANDSCAPE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the field ID of LANDSCAPE_TO_PORTRAIT. Each Java field has its own ID, so these
		/// caches are never shared between properties, and passing another field's ID would read or
		/// write the wrong static.
		/// </summary>
		static IntPtr LANDSCAPE_TO_PORTRAIT_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.LANDSCAPE_TO_PORTRAIT
		[global::Android.Runtime.RegisterAttribute ("LANDSCAPE_TO_PORTRAIT")]
		public static int LandscapeToPortrait {
			// Returns the int that the Java class stores for the landscape-to-portrait transition.
			// Compare MCurrentState or CurrentState with this property rather than with a copied
			// number, since the value lives only on the Java side.
			get {
				if (LANDSCAPE_TO_PORTRAIT_jfieldId == IntPtr.Zero)
					LANDSCAPE_TO_PORTRAIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LANDSCAPE_TO_PORTRAIT", "I");
				return JNIEnv.GetStaticIntField (class_ref, LANDSCAPE_TO_PORTRAIT_jfieldId);
			}
			// Writes a class-wide Java static, the same as the Landscape setter, so every machine
			// in the process sees the new number at once.
			set {
				if (LANDSCAPE_TO_PORTRAIT_jfieldId == IntPtr.Zero)
					LANDSCAPE_TO_PORTRAIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LANDSCAPE_TO_PORTRAIT", "I");
				try {
					JNIEnv.SetStaticField (class_ref, LANDSCAPE_TO_PORTRAIT_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Stays zero until LandscapeToTracking is first read or written. After that, the same ID
		/// serves both accessors for the rest of the process.
		/// </summary>
		static IntPtr LANDSCAPE_TO_TRACKING_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.LANDSCAPE_TO_TRACKING
		[global::Android.Runtime.RegisterAttribute ("LANDSCAPE_TO_TRACKING")]
		public static int LandscapeToTracking {
			// The "I" signature in the lookup below requires the Java field to be a static int. A
			// long or boxed Integer field of the same name fails the lookup at first access.
			get {
				if (LANDSCAPE_TO_TRACKING_jfieldId == IntPtr.Zero)
					LANDSCAPE_TO_TRACKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LANDSCAPE_TO_TRACKING", "I");
				return JNIEnv.GetStaticIntField (class_ref, LANDSCAPE_TO_TRACKING_jfieldId);
			}
			// Replaces the shared constant. A machine whose MCurrentState held the old number no
			// longer matches this property after the change.
			set {
				if (LANDSCAPE_TO_TRACKING_jfieldId == IntPtr.Zero)
					LANDSCAPE_TO_TRACKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LANDSCAPE_TO_TRACKING", "I");
				try {
					JNIEnv.SetStaticField (class_ref, LANDSCAPE_TO_TRACKING_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for PORTRAIT. It is resolved against class_ref, so if nothing else has touched
		/// the class yet, the first access also runs the FindClass lookup.
		/// </summary>
		static IntPtr PORTRAIT_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.PORTRAIT
		[global::Android.Runtime.RegisterAttribute ("PORTRAIT")]
		public static int Portrait {
			// Reads PORTRAIT on every call with no managed cache, so two reads can differ if Java
			// or another caller changed the static in between.
			get {
				if (PORTRAIT_jfieldId == IntPtr.Zero)
					PORTRAIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORTRAIT", "I");
				return JNIEnv.GetStaticIntField (class_ref, PORTRAIT_jfieldId);
			}
			// Writes through the static-field API, which needs only class_ref and no instance
			// handle. It therefore works before any VideoAnimStateMachine exists.
			set {
				if (PORTRAIT_jfieldId == IntPtr.Zero)
					PORTRAIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORTRAIT", "I");
				try {
					JNIEnv.SetStaticField (class_ref, PORTRAIT_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr PORTRAIT_TO_LANDSCAPE_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.PORTRAIT_TO_LANDSCAPE
		[global::Android.Runtime.RegisterAttribute ("PORTRAIT_TO_LANDSCAPE")]
		public static int PortraitToLandscape {
			// The value comes back as a C# int through GetStaticIntField. The JNI jint and the C#
			// int are both 32-bit signed, so nothing is converted or truncated.
			get {
				if (PORTRAIT_TO_LANDSCAPE_jfieldId == IntPtr.Zero)
					PORTRAIT_TO_LANDSCAPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORTRAIT_TO_LANDSCAPE", "I");
				return JNIEnv.GetStaticIntField (class_ref, PORTRAIT_TO_LANDSCAPE_jfieldId);
			}
			// SetStaticField picks its int overload from the C# type of value, which matches the
			// "I" signature used for the lookup above.
			set {
				if (PORTRAIT_TO_LANDSCAPE_jfieldId == IntPtr.Zero)
					PORTRAIT_TO_LANDSCAPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORTRAIT_TO_LANDSCAPE", "I");
				try {
					JNIEnv.SetStaticField (class_ref, PORTRAIT_TO_LANDSCAPE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for PORTRAIT_TO_TRACKING. It is one of nine state-number constants exposed
		/// here, and each has its own cache.
		/// </summary>
		static IntPtr PORTRAIT_TO_TRACKING_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.PORTRAIT_TO_TRACKING
		[global::Android.Runtime.RegisterAttribute ("PORTRAIT_TO_TRACKING")]
		public static int PortraitToTracking {
			// Reads the number that Java uses for the portrait-to-tracking transition, live from
			// the Java static.
			get {
				if (PORTRAIT_TO_TRACKING_jfieldId == IntPtr.Zero)
					PORTRAIT_TO_TRACKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORTRAIT_TO_TRACKING", "I");
				return JNIEnv.GetStaticIntField (class_ref, PORTRAIT_TO_TRACKING_jfieldId);
			}
			set {
				if (PORTRAIT_TO_TRACKING_jfieldId == IntPtr.Zero)
					PORTRAIT_TO_TRACKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORTRAIT_TO_TRACKING", "I");
				try {
					JNIEnv.SetStaticField (class_ref, PORTRAIT_TO_TRACKING_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for TRACKING. GotoState(Tracking) reads this value at the moment of the call
		/// and hands it to Java unchanged.
		/// </summary>
		static IntPtr TRACKING_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.TRACKING
		[global::Android.Runtime.RegisterAttribute ("TRACKING")]
		public static int Tracking {
			// A caller checking for the tracking state can compare CurrentState == Tracking. Both
			// sides are fetched from Java, so the check stays valid even if Java renumbers its
			// states.
			get {
				if (TRACKING_jfieldId == IntPtr.Zero)
					TRACKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACKING", "I");
				return JNIEnv.GetStaticIntField (class_ref, TRACKING_jfieldId);
			}
			set {
				if (TRACKING_jfieldId == IntPtr.Zero)
					TRACKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACKING", "I");
				try {
					JNIEnv.SetStaticField (class_ref, TRACKING_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for TRACKING_TO_LANDSCAPE, filled at first access like the others.
		/// </summary>
		static IntPtr TRACKING_TO_LANDSCAPE_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.TRACKING_TO_LANDSCAPE
		[global::Android.Runtime.RegisterAttribute ("TRACKING_TO_LANDSCAPE")]
		public static int TrackingToLandscape {
			// Each get crosses into JNI. Code that compares states every frame can read the
			// constant once into a local and reuse it, as long as nothing writes the static
			// meanwhile.
			get {
				if (TRACKING_TO_LANDSCAPE_jfieldId == IntPtr.Zero)
					TRACKING_TO_LANDSCAPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACKING_TO_LANDSCAPE", "I");
				return JNIEnv.GetStaticIntField (class_ref, TRACKING_TO_LANDSCAPE_jfieldId);
			}
			set {
				if (TRACKING_TO_LANDSCAPE_jfieldId == IntPtr.Zero)
					TRACKING_TO_LANDSCAPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACKING_TO_LANDSCAPE", "I");
				try {
					JNIEnv.SetStaticField (class_ref, TRACKING_TO_LANDSCAPE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for TRACKING_TO_PORTRAIT, the last of the nine state constants.
		/// </summary>
		static IntPtr TRACKING_TO_PORTRAIT_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.TRACKING_TO_PORTRAIT
		[global::Android.Runtime.RegisterAttribute ("TRACKING_TO_PORTRAIT")]
		public static int TrackingToPortrait {
			// Returns the current Java value for the tracking-to-portrait transition.
			get {
				if (TRACKING_TO_PORTRAIT_jfieldId == IntPtr.Zero)
					TRACKING_TO_PORTRAIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACKING_TO_PORTRAIT", "I");
				return JNIEnv.GetStaticIntField (class_ref, TRACKING_TO_PORTRAIT_jfieldId);
			}
			set {
				if (TRACKING_TO_PORTRAIT_jfieldId == IntPtr.Zero)
					TRACKING_TO_PORTRAIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACKING_TO_PORTRAIT", "I");
				try {
					JNIEnv.SetStaticField (class_ref, TRACKING_TO_PORTRAIT_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for the instance float-array field m_current_mv, whose signature is
		/// "[F".
		/// </summary>
		static IntPtr m_current_mv_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.m_current_mv
		[global::Android.Runtime.RegisterAttribute ("m_current_mv")]
		public IList<float> MCurrentMv {
			// The lookup uses the instance API GetFieldID with "[F", so m_current_mv must be a
			// non-static float[] field. The ID is cached statically because it belongs to the
			// class, while the value is read from this object's Handle.
			get {
				if (m_current_mv_jfieldId == IntPtr.Zero)
					m_current_mv_jfieldId = JNIEnv.GetFieldID (class_ref, "m_current_mv", "[F");
				// Every get copies the Java float[] into a fresh managed list and takes ownership
				// of the local ref. Edits to the returned list do not reach Java unless it is
				// assigned back through the setter.
				return JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (Handle, m_current_mv_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the whole Java array reference with a newly built array. Java code still
			// holding the old array keeps seeing the old values, because nothing is written into
			// it.
			set {
				if (m_current_mv_jfieldId == IntPtr.Zero)
					m_current_mv_jfieldId = JNIEnv.GetFieldID (class_ref, "m_current_mv", "[F");
				// Builds a new Java array from the managed values. Java then holds that copy, not
				// the caller's list.
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, m_current_mv_jfieldId, native_value);
				} finally {
					// Frees the local ref even if SetField throws, so repeated writes in a frame
					// loop do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int instance field m_current_state. Reading or writing it needs a live
		/// Handle, unlike the static constants above.
		/// </summary>
		static IntPtr m_current_state_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.m_current_state
		[global::Android.Runtime.RegisterAttribute ("m_current_state")]
		public int MCurrentState {
			// Reads the field directly and bypasses getCurrentState. If a Java subclass overrides
			// getCurrentState, this property and CurrentState can disagree.
			get {
				if (m_current_state_jfieldId == IntPtr.Zero)
					m_current_state_jfieldId = JNIEnv.GetFieldID (class_ref, "m_current_state", "I");
				// Holds the raw state number. It is meant to be compared against the static
				// constants such as Tracking and Portrait, not against fixed literals.
				return JNIEnv.GetIntField (Handle, m_current_state_jfieldId);
			}
			// Writing the field skips gotoState entirely, so any work Java does inside gotoState
			// does not happen for a value set this way.
			set {
				if (m_current_state_jfieldId == IntPtr.Zero)
					m_current_state_jfieldId = JNIEnv.GetFieldID (class_ref, "m_current_state", "I");
				try {
					JNIEnv.SetField (Handle, m_current_state_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for m_final_mv, another float[] instance field on this machine.
		/// </summary>
		static IntPtr m_final_mv_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.m_final_mv
		[global::Android.Runtime.RegisterAttribute ("m_final_mv")]
		public IList<float> MFinalMv {
			get {
				if (m_final_mv_jfieldId == IntPtr.Zero)
					m_final_mv_jfieldId = JNIEnv.GetFieldID (class_ref, "m_final_mv", "[F");
				// Copies the array on every read, the same as MCurrentMv. Reading inside a tight
				// loop allocates each time.
				return JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (Handle, m_final_mv_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Replaces m_final_mv with a fresh Java copy of value. A later edit to the caller's
			// list does not reach Java until the list is assigned again.
			set {
				if (m_final_mv_jfieldId == IntPtr.Zero)
					m_final_mv_jfieldId = JNIEnv.GetFieldID (class_ref, "m_final_mv", "[F");
				// ToLocalJniHandle creates a local reference, which must be freed in the finally
				// below or it stays alive until the native frame returns.
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, m_final_mv_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for m_latest_tracked_mv, cached on first access like the other array fields.
		/// </summary>
		static IntPtr m_latest_tracked_mv_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.m_latest_tracked_mv
		[global::Android.Runtime.RegisterAttribute ("m_latest_tracked_mv")]
		public IList<float> MLatestTrackedMv {
			get {
				if (m_latest_tracked_mv_jfieldId == IntPtr.Zero)
					m_latest_tracked_mv_jfieldId = JNIEnv.GetFieldID (class_ref, "m_latest_tracked_mv", "[F");
				// Also a copy. To change the Java side, assign a whole array back through the
				// setter.
				return JavaArray<float>.FromJniHandle (JNIEnv.GetObjectField (Handle, m_latest_tracked_mv_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Same write path as the other arrays: build a Java copy, store the reference, then
			// free the local reference whatever happens.
			set {
				if (m_latest_tracked_mv_jfieldId == IntPtr.Zero)
					m_latest_tracked_mv_jfieldId = JNIEnv.GetFieldID (class_ref, "m_latest_tracked_mv", "[F");
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, m_latest_tracked_mv_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the float m_marker_h. The "F" signature must match exactly, so a
		/// double-typed Java field would fail this lookup.
		/// </summary>
		static IntPtr m_marker_h_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.m_marker_h
		[global::Android.Runtime.RegisterAttribute ("m_marker_h")]
		public float MMarkerH {
			// Returns the Java float as a C# float. Both are 32-bit IEEE values, so a marker
			// height such as 0.25 arrives bit for bit.
			get {
				if (m_marker_h_jfieldId == IntPtr.Zero)
					m_marker_h_jfieldId = JNIEnv.GetFieldID (class_ref, "m_marker_h", "F");
				return JNIEnv.GetFloatField (Handle, m_marker_h_jfieldId);
			}
			// A write lands directly in the Java field. Java code that reads m_marker_h afterwards
			// sees the new value with no extra call.
			set {
				if (m_marker_h_jfieldId == IntPtr.Zero)
					m_marker_h_jfieldId = JNIEnv.GetFieldID (class_ref, "m_marker_h", "F");
				try {
					JNIEnv.SetField (Handle, m_marker_h_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the float m_marker_w, which is paired with MMarkerH as the marker's other
		/// dimension.
		/// </summary>
		static IntPtr m_marker_w_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.m_marker_w
		[global::Android.Runtime.RegisterAttribute ("m_marker_w")]
		public float MMarkerW {
			// Reads m_marker_w on every access, so there is no stale managed copy to keep in sync.
			get {
				if (m_marker_w_jfieldId == IntPtr.Zero)
					m_marker_w_jfieldId = JNIEnv.GetFieldID (class_ref, "m_marker_w", "F");
				return JNIEnv.GetFloatField (Handle, m_marker_w_jfieldId);
			}
			set {
				if (m_marker_w_jfieldId == IntPtr.Zero)
					m_marker_w_jfieldId = JNIEnv.GetFieldID (class_ref, "m_marker_w", "F");
				try {
					JNIEnv.SetField (Handle, m_marker_w_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the float m_scene_cx. It uses the same lazy pattern, and the ID stays valid
		/// for as long as the class is loaded.
		/// </summary>
		static IntPtr m_scene_cx_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.m_scene_cx
		[global::Android.Runtime.RegisterAttribute ("m_scene_cx")]
		public float MSceneCx {
			// Returns m_scene_cx from this machine's Java object. Each instance has its own value,
			// unlike the static state constants.
			get {
				if (m_scene_cx_jfieldId == IntPtr.Zero)
					m_scene_cx_jfieldId = JNIEnv.GetFieldID (class_ref, "m_scene_cx", "F");
				return JNIEnv.GetFloatField (Handle, m_scene_cx_jfieldId);
			}
			set {
				if (m_scene_cx_jfieldId == IntPtr.Zero)
					m_scene_cx_jfieldId = JNIEnv.GetFieldID (class_ref, "m_scene_cx", "F");
				try {
					JNIEnv.SetField (Handle, m_scene_cx_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the float m_scene_cy, looked up on first access.
		/// </summary>
		static IntPtr m_scene_cy_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.m_scene_cy
		[global::Android.Runtime.RegisterAttribute ("m_scene_cy")]
		public float MSceneCy {
			get {
				if (m_scene_cy_jfieldId == IntPtr.Zero)
					m_scene_cy_jfieldId = JNIEnv.GetFieldID (class_ref, "m_scene_cy", "F");
				return JNIEnv.GetFloatField (Handle, m_scene_cy_jfieldId);
			}
			// Writes m_scene_cy on this instance only. Other machines keep their own value.
			set {
				if (m_scene_cy_jfieldId == IntPtr.Zero)
					m_scene_cy_jfieldId = JNIEnv.GetFieldID (class_ref, "m_scene_cy", "F");
				try {
					JNIEnv.SetField (Handle, m_scene_cy_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the float m_scene_h.
		/// </summary>
		static IntPtr m_scene_h_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.m_scene_h
		[global::Android.Runtime.RegisterAttribute ("m_scene_h")]
		public float MSceneH {
			get {
				if (m_scene_h_jfieldId == IntPtr.Zero)
					m_scene_h_jfieldId = JNIEnv.GetFieldID (class_ref, "m_scene_h", "F");
				return JNIEnv.GetFloatField (Handle, m_scene_h_jfieldId);
			}
			// The value is stored as given. The setter does no range or sign checks, so a negative
			// or zero height passes to Java unchanged.
			set {
				if (m_scene_h_jfieldId == IntPtr.Zero)
					m_scene_h_jfieldId = JNIEnv.GetFieldID (class_ref, "m_scene_h", "F");
				try {
					JNIEnv.SetField (Handle, m_scene_h_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the float m_scene_w, the width counterpart of MSceneH.
		/// </summary>
		static IntPtr m_scene_w_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.m_scene_w
		[global::Android.Runtime.RegisterAttribute ("m_scene_w")]
		public float MSceneW {
			get {
				if (m_scene_w_jfieldId == IntPtr.Zero)
					m_scene_w_jfieldId = JNIEnv.GetFieldID (class_ref, "m_scene_w", "F");
				return JNIEnv.GetFloatField (Handle, m_scene_w_jfieldId);
			}
			// Like MSceneH, the width is written unchecked. Java alone sees and handles a value of
			// zero.
			set {
				if (m_scene_w_jfieldId == IntPtr.Zero)
					m_scene_w_jfieldId = JNIEnv.GetFieldID (class_ref, "m_scene_w", "F");
				try {
					JNIEnv.SetField (Handle, m_scene_w_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for m_screen_angle, an int field with signature "I", not "F".
		/// </summary>
		static IntPtr m_screen_angle_jfieldId;

		// Field Com.Teltador.AR.Rendering.VideoAnimStateMachine.m_screen_angle
		[global::Android.Runtime.RegisterAttribute ("m_screen_angle")]
		public int MScreenAngle {
			// Because m_screen_angle is an int, a value such as 90 passes through exactly, while a
			// fraction cannot be stored at all. Assigning 45.5 would need an explicit cast in C#,
			// which truncates it to 45.
			get {
				if (m_screen_angle_jfieldId == IntPtr.Zero)
					m_screen_angle_jfieldId = JNIEnv.GetFieldID (class_ref, "m_screen_angle", "I");
				return JNIEnv.GetIntField (Handle, m_screen_angle_jfieldId);
			}
			// Writes the angle into this machine's Java object. The setter does not normalise it,
			// so 450 stays 450 rather than becoming 90.
			set {
				if (m_screen_angle_jfieldId == IntPtr.Zero)
					m_screen_angle_jfieldId = JNIEnv.GetFieldID (class_ref, "m_screen_angle", "I");
				try {
					JNIEnv.SetField (Handle, m_screen_angle_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the JNI class handle. FindClass fills it on first use and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Static members such as Landscape, Eye4x4 and Slerp4x4 use this property too, so they
		/// work before any instance exists.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/VideoAnimStateMachine", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide below whether a call dispatches
		/// virtually or non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Returns the machine's own Java class. The non-virtual branches below resolve and
			// call the method on this class, which is how a managed subclass reaches the base Java
			// implementation.
			get { return class_ref; }
		}

		/// <summary>
		/// Every instance method compares GetType() with this value. Equal means a plain
		/// VideoAnimStateMachine, and anything else means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VideoAnimStateMachine); }
		}

		/// <summary>
		/// Wraps an existing Java object. The binding runtime uses this constructor when a Java
		/// handle crosses into managed code.
		/// </summary>
		protected VideoAnimStateMachine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/constructor[@name='VideoAnimStateMachine' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public VideoAnimStateMachine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, for example when Java created
			// this object. Creating a second one would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// From here on the peer does not yet exist, so exactly one of the two creation paths
			// below runs and sets Handle.
			try {
				// A managed subclass needs its own generated Java class to be instantiated so that
				// Java can call back into its overrides. That is why its runtime type is used and
				// not this class's constructor ID.
				if (GetType () != typeof (VideoAnimStateMachine)) {
					// For a subclass, StartCreateInstance takes the managed Type and the signature
					// "()V" and resolves the matching Java class itself. No cached constructor ID
					// applies here, and id_ctor is left untouched on this path.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the object just allocated, using
					// the same "()V" signature that chose it.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here matters: falling through would allocate a second Java object
					// of the base class and replace the handle just set.
					return;
				}

				// id_ctor caches the <init> method ID with signature "()V", the Java no-argument
				// constructor. The ID is tied to class_ref, which is why the subclass path does
				// not use it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance followed by FinishCreateInstance splits allocation from the
				// Java constructor call, so the handle is registered before Java code runs.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				// Only after FinishCreateInstance has run the Java constructor is the peer fully
				// built. Until then, field accessors would see an object whose constructor has not
				// run.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the marshalling delegate for getCurrentState. It is built once and then reused for
		/// every Java call into a managed override.
		/// </summary>
		static Delegate cb_getCurrentState;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate once and caches it. Java uses it when it calls
		/// getCurrentState on a managed subclass.
		/// </summary>
		static Delegate GetGetCurrentStateHandler ()
		{
			// The delegate type Func<IntPtr, IntPtr, int> mirrors the JNI shape: the environment
			// pointer, the Java this, and the int result that "()I" declares.
			if (cb_getCurrentState == null)
				cb_getCurrentState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentState);
			return cb_getCurrentState;
		}

		/// <summary>
		/// Entry point when Java calls getCurrentState on a managed subclass. Both pointers arrive
		/// raw from JNI, and the int goes back to Java unchanged.
		/// </summary>
		static int n_GetCurrentState (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java this pointer back to the managed peer without taking ownership,
			// because Java still owns the reference.
			global::Com.Teltador.AR.Rendering.VideoAnimStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed property, so a subclass override of CurrentState is what Java
			// receives. Without an override, the base getter calls back into Java non-virtually.
			return __this.CurrentState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getCurrentState ID from class_ref for the virtual branch. The non-virtual
		/// branch looks its ID up again from ThresholdClass on each call and does not use this
		/// cache.
		/// </summary>
		static IntPtr id_getCurrentState;
		/// <summary>
		/// Obtains the state through the Java method getCurrentState rather than the
		/// m_current_state field, so any Java logic inside that method decides the answer.
		/// </summary>
		public virtual unsafe int CurrentState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/method[@name='getCurrentState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentState", "()I", "GetGetCurrentStateHandler")]
			get {
				if (id_getCurrentState == IntPtr.Zero)
					id_getCurrentState = JNIEnv.GetMethodID (class_ref, "getCurrentState", "()I");
				try {
					// When the exact type matches, a normal virtual call is made. For a managed
					// subclass a non-virtual call is used, which avoids looping back into the
					// managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getCurrentState);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentState", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for the static eye4x4, whose signature "()[F" means no arguments and a float
		/// array result.
		/// </summary>
		static IntPtr id_eye4x4;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/method[@name='eye4x4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("eye4x4", "()[F", "")]
		public static unsafe float[] Eye4x4 ()
		{
			// Looked up with GetStaticMethodID on class_ref, since eye4x4 is called without an
			// instance.
			if (id_eye4x4 == IntPtr.Zero)
				id_eye4x4 = JNIEnv.GetStaticMethodID (class_ref, "eye4x4", "()[F");
			try {
				// Returns a fresh managed copy of the float array that Java produced. By its name
				// it is a 4x4 matrix, which would hold 16 floats.
				return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_eye4x4), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		/// <summary>
		/// Cached marshalling delegate for gotoState(int), used when Java calls gotoState on a
		/// managed subclass.
		/// </summary>
		static Delegate cb_gotoState_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same one afterwards. Its Action
		/// shape carries no return value, matching the "V" in "(I)V".
		/// </summary>
		static Delegate GetGotoState_IHandler ()
		{
			if (cb_gotoState_I == null)
				cb_gotoState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GotoState_I);
			return cb_gotoState_I;
		}

		/// <summary>
		/// Called from Java with the state number as p0. It finds the managed peer without taking
		/// ownership of the Java reference.
		/// </summary>
		static void n_GotoState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Teltador.AR.Rendering.VideoAnimStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed GotoState, so a subclass override runs. The base
			// implementation then calls Java non-virtually, which avoids looping back here.
			__this.GotoState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for gotoState with signature "(I)V": one int argument and no result.
		/// </summary>
		static IntPtr id_gotoState_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/method[@name='gotoState' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("gotoState", "(I)V", "GetGotoState_IHandler")]
		public virtual unsafe void GotoState (int p0)
		{
			// The ID comes from class_ref, the base Java class, which is correct for the virtual
			// call on a plain instance.
			if (id_gotoState_I == IntPtr.Zero)
				id_gotoState_I = JNIEnv.GetMethodID (class_ref, "gotoState", "(I)V");
			try {
				// Only one JValue is needed, and stackalloc keeps it off the heap. The state
				// number is passed through unchecked, so Java alone decides what to do with an
				// unknown value.
				JValue* __args = stackalloc JValue [1];
				// JValue(int) carries p0 as a JNI jint. For example, GotoState(Tracking) passes
				// whatever number the TRACKING static held at the moment Tracking was read.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_gotoState_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotoState", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Marshalling delegate for init() on the machine, cached the same way as the others.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached Action&lt;IntPtr, IntPtr&gt; wrapper for n_Init and builds it the
		/// first time it is asked for.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Java's call to init on a managed subclass arrives here with only the environment and the
		/// this pointer, since init takes no arguments.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Rendering.VideoAnimStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes to the managed Init, so an override can run its own setup before or instead
			// of the Java one.
			__this.Init ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init with signature "()V".
		/// </summary>
		static IntPtr id_init;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/method[@name='init' and count(parameter)=0]"
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
		public virtual void Init ()
		{
			// The lookup happens on the first Init call, so a misspelt or missing Java init fails
			// at that point and not when the object is built.
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			try {
				// Without a managed subclass this is an ordinary virtual Java call, so a Java
				// subclass's init still runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for slerp4x4. Its signature "([F[F[FF)V" reads as three float arrays and one
		/// float, returning nothing.
		/// </summary>
		static IntPtr id_slerp4x4_arrayFarrayFarrayFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/method[@name='slerp4x4' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='float[]'] and parameter[3][@type='float[]'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register ("slerp4x4", "([F[F[FF)V", "")]
		public static unsafe void Slerp4x4 (float[] p0, float[] p1, float[] p2, float p3)
		{
			// A static method ID, resolved once. Slerp4x4 needs no VideoAnimStateMachine instance
			// at all.
			if (id_slerp4x4_arrayFarrayFarrayFF == IntPtr.Zero)
				id_slerp4x4_arrayFarrayFarrayFF = JNIEnv.GetStaticMethodID (class_ref, "slerp4x4", "([F[F[FF)V");
			// Each managed array gets its own Java copy. A null argument becomes a null Java
			// array, so Java receives null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// p1 gets its own Java copy, independent of p0. Passing the same managed array as both
			// p0 and p1 still gives Java two separate arrays.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// The third array is handled the same way. After the call, each is copied back
			// separately, so the caller sees the contents Java left in each one.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Four JValue slots in the order of the Java signature. Reordering them would hand
				// Java the wrong array in each position.
				JValue* __args = stackalloc JValue [4];
				// JValue wraps the array handle as a jobject. When p0 was null, the handle is zero
				// and Java receives null in that slot.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// p3 goes as a plain jfloat by value. Unlike the arrays, nothing about it is
				// copied back after the call.
				__args [3] = new JValue (p3);
				// Dispatch is static, so no instance or handle is needed.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_slerp4x4_arrayFarrayFarrayFF, __args);
			} finally {
				if (p0 != null) {
					// Copies the Java array contents back into the caller's array, which is how an
					// output array filled by Java reaches C#. All three arrays are copied back,
					// including the inputs.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local ref only when the array was non-null, matching the null skip
					// above.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Copies Java's p1 contents back into the caller's array. A caller that must keep
				// its input unchanged should pass a copy.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// The third array follows the same copy-back-then-free rule. A null p2 is skipped
				// entirely, so nothing is copied back or freed for it.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Marshalling delegate for the machine's update(float), which returns void.
		/// </summary>
		static Delegate cb_update_F;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action&lt;IntPtr, IntPtr, float&gt; wrapper once. Its lack of a return value
		/// must stay matched to the "(F)V" signature.
		/// </summary>
		static Delegate GetUpdate_FHandler ()
		{
			if (cb_update_F == null)
				cb_update_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Update_F);
			return cb_update_F;
		}

		/// <summary>
		/// Java's update call on a managed subclass lands here with the float argument in p0.
		/// </summary>
		static void n_Update_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Rendering.VideoAnimStateMachine __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Update, so an override sees each float that Java passes in, such
			// as a frame time.
			__this.Update (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for update with signature "(F)V".
		/// </summary>
		static IntPtr id_update_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/method[@name='update' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("update", "(F)V", "GetUpdate_FHandler")]
		public virtual unsafe void Update (float p0)
		{
			// update(float) on the machine returns void. The state classes' update returns a
			// boolean, so the JNI signatures differ: "(F)V" here and "(F)Z" there.
			if (id_update_F == IntPtr.Zero)
				id_update_F = JNIEnv.GetMethodID (class_ref, "update", "(F)V");
			// No managed state is touched before the Java call. The whole effect of Update lives
			// in the Java machine.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same dispatch split as Init: a virtual call for the exact type, and a
				// non-virtual call on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_update_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Used when Java hands over a CState object that has no managed peer. The calls then go
		/// through JNI by interface method name.
		/// </summary>
		[global::Android.Runtime.Register ("com/teltador/ar/rendering/VideoAnimStateMachine$CState", DoNotGenerateAcw=true)]
		internal class ICStateInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState {

			/// <summary>
			/// Resolved once, when the type is first initialized. It is used only to check incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/rendering/VideoAnimStateMachine$CState");

			/// <summary>
			/// In the invoker, class_ref names the instance field holding the wrapped object's
			/// concrete class, so ThresholdClass differs from one invoker to another.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The invoker's own ICState methods never compare against this type. They always make
			/// virtual calls, so the Java object's own implementation runs.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ICStateInvoker); }
			}

			/// <summary>
			/// Holds the concrete runtime class of the wrapped object, not the interface. Method
			/// IDs are looked up on it, so each instance resolves against its own implementation.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for handle, typed as ICState. transfer says whether the
			/// caller's reference is handed over or left with the caller.
			/// </summary>
			public static global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose Java object does not implement CState before the base
				// constructor takes it, so a wrong object fails here rather than at the first
				// method call.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.rendering.VideoAnimStateMachine.CState"));
				// Returning the same handle lets Validate sit inline in the base constructor call,
				// so the check runs before the base constructor sees the handle.
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class ref taken in the constructor. It is cleared afterwards
				// so that a second Dispose does not delete it twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field after deleting also means that later code cannot use a
				// dangling class reference by mistake.
				this.class_ref = IntPtr.Zero;
				// The base Dispose runs last, after the class reference is gone, and releases the
				// object handle itself.
				base.Dispose (disposing);
			}

			public ICStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local ref, which is only valid during this call. It is
				// promoted to a global ref so the field stays valid across calls and threads.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// NewGlobalRef keeps the class alive and valid on any thread until Dispose deletes
				// it.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists. Deleting it
				// at once keeps the constructor from holding a local-table slot.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for init in the invoker. Java calls on managed ICState implementers
			/// route through here, as named in the interface's Register attributes.
			/// </summary>
			static Delegate cb_init;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate once and returns it on every later request.
			/// </summary>
			static Delegate GetInitHandler ()
			{
				if (cb_init == null)
					cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
				return cb_init;
			}

			/// <summary>
			/// Resolves the managed peer as ICState rather than a concrete class, so any managed
			/// implementer of the interface can receive the call.
			/// </summary>
			static void n_Init (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Dispatches through the interface, which reaches whichever managed class
				// implements ICState.
				__this.Init ();
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID cache is per instance, not static, because class_ref can differ
			/// between wrapped objects.
			/// </summary>
			IntPtr id_init;
			/// <summary>
			/// Invoker path for init: calls Java virtually on the wrapped object, so its own
			/// implementation runs.
			/// </summary>
			public void Init ()
			{
				// The ID is looked up on this instance's class_ref and cached per instance.
				// Another invoker wrapping a different class keeps its own ID.
				if (id_init == IntPtr.Zero)
					id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
				// No argument array is needed, since "()V" takes none.
				JNIEnv.CallVoidMethod  (Handle, id_init);
			}

			/// <summary>
			/// Delegate cache for nextState, the int-returning ICState method.
			/// </summary>
			static Delegate cb_nextState;
#pragma warning disable 0169
			/// <summary>
			/// The Func&lt;IntPtr, IntPtr, int&gt; shape matches the "()I" signature: no arguments
			/// and an int result.
			/// </summary>
			static Delegate GetNextStateHandler ()
			{
				if (cb_nextState == null)
					cb_nextState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_NextState);
				return cb_nextState;
			}

			/// <summary>
			/// Called from Java when nextState is invoked on a managed ICState implementer.
			/// </summary>
			static int n_NextState (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed result as is. Java receives exactly the int that the
				// implementer produced.
				return __this.NextState ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the nextState method ID, for the same reason as id_init
			/// above.
			/// </summary>
			IntPtr id_nextState;
			/// <summary>
			/// Asks the wrapped Java state for its next state number. The result is compared
			/// against constants such as Portrait or Tracking, not fixed literals.
			/// </summary>
			public int NextState ()
			{
				// Looks the method up on the wrapped object's own class, so a state class that
				// declares nextState directly is found.
				if (id_nextState == IntPtr.Zero)
					id_nextState = JNIEnv.GetMethodID (class_ref, "nextState", "()I");
				// A virtual call on Handle, so the Java object's own override runs.
				return JNIEnv.CallIntMethod  (Handle, id_nextState);
			}

			/// <summary>
			/// Delegate cache for stateCompleted.
			/// </summary>
			static Delegate cb_stateCompleted;
#pragma warning disable 0169
			/// <summary>
			/// The Func&lt;IntPtr, IntPtr, bool&gt; shape must stay matched to "()Z", or the
			/// marshalled return type would not fit the Java boolean.
			/// </summary>
			static Delegate GetStateCompletedHandler ()
			{
				if (cb_stateCompleted == null)
					cb_stateCompleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StateCompleted);
				return cb_stateCompleted;
			}

			/// <summary>
			/// Java's call to stateCompleted on a managed implementer lands here.
			/// </summary>
			static bool n_StateCompleted (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed bool goes back to Java as a jboolean.
				return __this.StateCompleted ();
			}
#pragma warning restore 0169

			IntPtr id_stateCompleted;
			/// <summary>
			/// The "()Z" signature is used. The boolean comes from Java unchanged.
			/// </summary>
			public bool StateCompleted ()
			{
				// Looked up per instance on the wrapped class with "()Z", the same signature as
				// the interface's Register entry.
				if (id_stateCompleted == IntPtr.Zero)
					id_stateCompleted = JNIEnv.GetMethodID (class_ref, "stateCompleted", "()Z");
				// CallBooleanMethod returns Java's jboolean as a C# bool.
				return JNIEnv.CallBooleanMethod  (Handle, id_stateCompleted);
			}

			/// <summary>
			/// Delegate cache for the ICState update, which returns a boolean, unlike the machine's
			/// void update.
			/// </summary>
			static Delegate cb_update_F;
#pragma warning disable 0169
			/// <summary>
			/// Builds a Func&lt;IntPtr, IntPtr, float, bool&gt; wrapper, the shape that "(F)Z"
			/// requires.
			/// </summary>
			static Delegate GetUpdate_FHandler ()
			{
				if (cb_update_F == null)
					cb_update_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_Update_F);
				return cb_update_F;
			}

			/// <summary>
			/// Java's update call on a managed implementer, with the float argument in p0.
			/// </summary>
			static bool n_Update_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result becomes Java's return value directly.
				return __this.Update (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID cache for update on the wrapped class.
			/// </summary>
			IntPtr id_update_F;
			/// <summary>
			/// Forwards one float to the wrapped Java state and returns its boolean.
			/// </summary>
			public unsafe bool Update (float p0)
			{
				// Uses "(F)Z" here. Using the machine's "(F)V" would find a different method or
				// none at all.
				if (id_update_F == IntPtr.Zero)
					id_update_F = JNIEnv.GetMethodID (class_ref, "update", "(F)Z");
				// update for a state returns a boolean. The marshalled delegate and the signature
				// must keep the same type.
				JValue* __args = stackalloc JValue [1];
				// Wraps the float as a jfloat in the single JValue slot.
				__args [0] = new JValue (p0);
				// The boolean comes straight from the wrapped object's update, through a virtual
				// call.
				return JNIEnv.CallBooleanMethod  (Handle, id_update_F, __args);
			}

		}

	/// <summary>
	/// The third Register argument names the invoker type. The runtime uses it to wrap Java CState
	/// objects that have no managed class.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/VideoAnimStateMachine$CState", "", "Com.Teltador.AR.Rendering.VideoAnimStateMachine/ICStateInvoker")]
	public interface ICState : global::Android.Runtime.IJavaObject, IDisposable {
		/// <summary>
		/// The handler string points at ICStateInvoker in assembly Com.Teltador.AR.Rendering.
		/// Renaming the assembly or the nested type breaks Java-to-managed callbacks for managed
		/// implementers.
		/// </summary>
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler:Com.Teltador.AR.Rendering.VideoAnimStateMachine/ICStateInvoker, Com.Teltador.AR.Rendering")]
		void Init ();
		/// <summary>
		/// The nextState signature "()I": no arguments and an int result, which must match the Java
		/// interface exactly.
		/// </summary>
		[global::Android.Runtime.Register ("nextState", "()I", "GetNextStateHandler:Com.Teltador.AR.Rendering.VideoAnimStateMachine/ICStateInvoker, Com.Teltador.AR.Rendering")]
		int NextState ();
		/// <summary>
		/// The stateCompleted signature "()Z": no arguments and a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("stateCompleted", "()Z", "GetStateCompletedHandler:Com.Teltador.AR.Rendering.VideoAnimStateMachine/ICStateInvoker, Com.Teltador.AR.Rendering")]
		bool StateCompleted ();
		/// <summary>
		/// The update signature "(F)Z": one float in and a boolean out. It differs from the
		/// machine's update, which is "(F)V".
		/// </summary>
		[global::Android.Runtime.Register ("update", "(F)Z", "GetUpdate_FHandler:Com.Teltador.AR.Rendering.VideoAnimStateMachine/ICStateInvoker, Com.Teltador.AR.Rendering")]
		bool Update (float p0);
	}



			// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_LANDSCAPE']"
			[global::Android.Runtime.Register ("com/teltador/ar/rendering/VideoAnimStateMachine$state_LANDSCAPE", DoNotGenerateAcw=true)]
			public class State_LANDSCAPE : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState {

				/// <summary>
				/// Each state class caches its own Java class handle. It is separate from the outer
				/// machine's handle.
				/// </summary>
				static IntPtr java_class_handle;
				/// <summary>
				/// Resolves State_LANDSCAPE's own Java class the first time it is needed. Static
				/// members reach it without any instance.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/teltador/ar/rendering/VideoAnimStateMachine$state_LANDSCAPE", ref java_class_handle);
					}
				}
				/// <summary>
				/// Gives the non-virtual branches this state class's Java class, so a managed
				/// subclass can call the base Java implementation.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Compared with GetType() in every method. Equality selects the plain virtual
				/// call.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (State_LANDSCAPE); }
				}

				/// <summary>
				/// Wraps an existing Java state object.
				/// </summary>
				protected State_LANDSCAPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Caches the constructor ID for the one-argument &lt;init&gt;. Its signature
				/// "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V" takes one machine and
				/// returns nothing.
				/// </summary>
				static IntPtr id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_LANDSCAPE']/constructor[@name='VideoAnimStateMachine.state_LANDSCAPE' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.VideoAnimStateMachine']]"
				[global::Android.Runtime.Register (".ctor", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V", "")]
				public unsafe State_LANDSCAPE (global::Com.Teltador.AR.Rendering.VideoAnimStateMachine __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a Java peer already exists.
					if (Handle != IntPtr.Zero)
						return;

					// Exactly one of the two creation paths below runs, and each sets Handle
					// through SetHandle.
					try {
						JValue* __args = stackalloc JValue [1];
						// The outer machine is passed as the only constructor argument. As an
						// inner Java class, each state is bound to one machine instance.
						__args [0] = new JValue (__self);
						// A managed subclass builds the constructor signature from its declaring
						// type's JNI name, so it must stay nested inside the same outer type.
						if (GetType () != typeof (State_LANDSCAPE)) {
							// For a subclass nested in VideoAnimStateMachine, GetJniName of the
							// declaring type gives
							// "com/teltador/ar/rendering/VideoAnimStateMachine". The built
							// signature is then
							// "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V", the same as
							// the cached one.
							SetHandle (
									global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							// FinishCreateInstance runs the Java constructor with the same
							// argument array and signature, so the machine reaches the new state
							// object.
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							// Returning here stops the base path below from creating a second Java
							// object.
							return;
						}

						// The constructor ID is looked up once on class_ref and reused by every
						// later State_LANDSCAPE built without subclassing.
						if (id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ == IntPtr.Zero)
							id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V");
						// Uses the cached constructor ID on this exact class, with the outer
						// instance as the argument.
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args), JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor. Until this returns, the Java state object has
						// not yet received its machine.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args);
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for init on State_LANDSCAPE. It is separate from the outer
				/// machine's cb_init, which has a different class and this type.
				/// </summary>
				static Delegate cb_init;
#pragma warning disable 0169
				/// <summary>
				/// Returns the cached Action&lt;IntPtr, IntPtr&gt; wrapper for this class's n_Init
				/// and builds it on first request.
				/// </summary>
				static Delegate GetInitHandler ()
				{
					if (cb_init == null)
						cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
					return cb_init;
				}

				/// <summary>
				/// Java's call to init on a managed subclass of State_LANDSCAPE arrives here.
				/// </summary>
				static void n_Init (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// Calls the managed Init, so a subclass override replaces or extends the Java
					// setup.
					__this.Init ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for init ("()V") on State_LANDSCAPE's Java class.
				/// </summary>
				static IntPtr id_init;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_LANDSCAPE']/method[@name='init' and count(parameter)=0]"
				[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
				public virtual void Init ()
				{
					// Looked up on class_ref the first time Init runs on any State_LANDSCAPE.
					if (id_init == IntPtr.Zero)
						id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
					try {
						// The same virtual or non-virtual split as the outer machine, so managed
						// overrides do not recurse.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_init);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
					} finally {
					}
				}


				/// <summary>
				/// Delegate cache for State_LANDSCAPE's nextState.
				/// </summary>
				static Delegate cb_nextState;
#pragma warning disable 0169
				/// <summary>
				/// The Func&lt;IntPtr, IntPtr, int&gt; shape matches "()I".
				/// </summary>
				static Delegate GetNextStateHandler ()
				{
					if (cb_nextState == null)
						cb_nextState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_NextState);
					return cb_nextState;
				}

				/// <summary>
				/// Entry point for Java's nextState on a managed subclass.
				/// </summary>
				static int n_NextState (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// Returns the override's int directly to Java.
					return __this.NextState ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for nextState ("()I") on State_LANDSCAPE.
				/// </summary>
				static IntPtr id_nextState;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_LANDSCAPE']/method[@name='nextState' and count(parameter)=0]"
				[global::Android.Runtime.Register ("nextState", "()I", "GetNextStateHandler")]
				public virtual int NextState ()
				{
					// Resolved at the first NextState call. A missing Java method surfaces here.
					if (id_nextState == IntPtr.Zero)
						id_nextState = JNIEnv.GetMethodID (class_ref, "nextState", "()I");
					try {
						// Chooses the virtual call for the exact type. For a subclass, the
						// non-virtual call runs the Java base version instead of re-entering the
						// managed override.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_nextState);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextState", "()I"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for stateCompleted on State_LANDSCAPE.
				/// </summary>
				static Delegate cb_stateCompleted;
#pragma warning disable 0169
				static Delegate GetStateCompletedHandler ()
				{
					// Builds the bool-returning wrapper that "()Z" requires, once.
					if (cb_stateCompleted == null)
						cb_stateCompleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StateCompleted);
					return cb_stateCompleted;
				}

				/// <summary>
				/// Java asks a managed subclass whether the landscape state has completed, and the
				/// call lands here.
				/// </summary>
				static bool n_StateCompleted (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// The override's bool becomes Java's jboolean.
					return __this.StateCompleted ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for stateCompleted ("()Z").
				/// </summary>
				static IntPtr id_stateCompleted;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_LANDSCAPE']/method[@name='stateCompleted' and count(parameter)=0]"
				[global::Android.Runtime.Register ("stateCompleted", "()Z", "GetStateCompletedHandler")]
				public virtual bool StateCompleted ()
				{
					// Looked up the first time StateCompleted is called on any State_LANDSCAPE.
					if (id_stateCompleted == IntPtr.Zero)
						id_stateCompleted = JNIEnv.GetMethodID (class_ref, "stateCompleted", "()Z");
					try {
						// A virtual call for the plain class, or a non-virtual call to the Java
						// base for a subclass.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_stateCompleted);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stateCompleted", "()Z"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for State_LANDSCAPE's update.
				/// </summary>
				static Delegate cb_update_F;
#pragma warning disable 0169
				static Delegate GetUpdate_FHandler ()
				{
					// Builds a Func<IntPtr, IntPtr, float, bool> that matches "(F)Z".
					if (cb_update_F == null)
						cb_update_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_Update_F);
					return cb_update_F;
				}

				/// <summary>
				/// Java's update on a managed subclass, with the float in p0.
				/// </summary>
				static bool n_Update_F (IntPtr jnienv, IntPtr native__this, float p0)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// The override's bool is returned to Java unchanged.
					return __this.Update (p0);
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for update ("(F)Z") on State_LANDSCAPE.
				/// </summary>
				static IntPtr id_update_F;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_LANDSCAPE']/method[@name='update' and count(parameter)=1 and parameter[1][@type='float']]"
				[global::Android.Runtime.Register ("update", "(F)Z", "GetUpdate_FHandler")]
				public virtual unsafe bool Update (float p0)
				{
					// Uses the boolean-returning signature, unlike the outer machine's void
					// update.
					if (id_update_F == IntPtr.Zero)
						id_update_F = JNIEnv.GetMethodID (class_ref, "update", "(F)Z");
					try {
						// One jfloat slot is enough for the single argument.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (p0);
						// Passes the frame value through as-is and returns Java's boolean. What
						// the flag means is decided on the Java side.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_update_F, __args);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(F)Z"), __args);
					} finally {
					}
				}

			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_LANDSCAPE_TO_PORTRAIT']"
			[global::Android.Runtime.Register ("com/teltador/ar/rendering/VideoAnimStateMachine$state_LANDSCAPE_TO_PORTRAIT", DoNotGenerateAcw=true)]
			public class State_LANDSCAPE_TO_PORTRAIT : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState {

				/// <summary>
				/// Class handle cache for State_LANDSCAPE_TO_PORTRAIT. It is separate from every
				/// other state's, since each is a distinct Java class.
				/// </summary>
				static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// Resolves the transition state's Java class on first use. A name mismatch
						// fails at that point.
						return JNIEnv.FindClass ("com/teltador/ar/rendering/VideoAnimStateMachine$state_LANDSCAPE_TO_PORTRAIT", ref java_class_handle);
					}
				}
				/// <summary>
				/// The non-virtual branches target this transition class's own Java methods.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					// Compared with GetType() in each method to pick the dispatch path.
					get { return typeof (State_LANDSCAPE_TO_PORTRAIT); }
				}

				/// <summary>
				/// Used when Java hands an existing landscape-to-portrait state into managed code.
				/// </summary>
				protected State_LANDSCAPE_TO_PORTRAIT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID cache for the one-machine-argument &lt;init&gt;.
				/// </summary>
				static IntPtr id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_LANDSCAPE_TO_PORTRAIT']/constructor[@name='VideoAnimStateMachine.state_LANDSCAPE_TO_PORTRAIT' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.VideoAnimStateMachine']]"
				[global::Android.Runtime.Register (".ctor", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V", "")]
				public unsafe State_LANDSCAPE_TO_PORTRAIT (global::Com.Teltador.AR.Rendering.VideoAnimStateMachine __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// A non-zero Handle means Java already created this state object, so no new
					// Java object is made.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						// Wraps the outer machine in a JValue. Passing null would produce a state
						// with no machine behind it.
						__args [0] = new JValue (__self);
						// A managed subclass instantiates its own generated Java class here.
						if (GetType () != typeof (State_LANDSCAPE_TO_PORTRAIT)) {
							// The subclass path builds its signature at run time from its
							// declaring type's JNI name. For a type nested in
							// VideoAnimStateMachine, that gives the same
							// "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V".
							SetHandle (
									global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							// Completes construction of the subclass's Java object, with the
							// machine as argument.
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						// Cached after the first plain State_LANDSCAPE_TO_PORTRAIT is built.
						if (id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ == IntPtr.Zero)
							id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V");
						// Allocates the Java object and registers the handle before the
						// constructor runs.
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args), JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor with the machine argument.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args);
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for init on the landscape-to-portrait state.
				/// </summary>
				static Delegate cb_init;
#pragma warning disable 0169
				static Delegate GetInitHandler ()
				{
					if (cb_init == null)
						cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
					return cb_init;
				}

				/// <summary>
				/// Entry point for Java's init on a managed subclass of this transition.
				/// </summary>
				static void n_Init (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE_TO_PORTRAIT __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE_TO_PORTRAIT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// A managed override of Init runs here.
					__this.Init ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for init on State_LANDSCAPE_TO_PORTRAIT.
				/// </summary>
				static IntPtr id_init;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_LANDSCAPE_TO_PORTRAIT']/method[@name='init' and count(parameter)=0]"
				[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
				public virtual void Init ()
				{
					if (id_init == IntPtr.Zero)
						id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
					try {
						// The dispatch split keeps a subclass from recursing into its own
						// override.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_init);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
					} finally {
					}
				}


				/// <summary>
				/// Delegate cache for nextState on this transition.
				/// </summary>
				static Delegate cb_nextState;
#pragma warning disable 0169
				static Delegate GetNextStateHandler ()
				{
					if (cb_nextState == null)
						cb_nextState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_NextState);
					return cb_nextState;
				}

				/// <summary>
				/// Java asks a managed subclass which state follows the transition.
				/// </summary>
				static int n_NextState (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE_TO_PORTRAIT __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE_TO_PORTRAIT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// The override's int returns to Java as is.
					return __this.NextState ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for nextState ("()I") on this transition class.
				/// </summary>
				static IntPtr id_nextState;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_LANDSCAPE_TO_PORTRAIT']/method[@name='nextState' and count(parameter)=0]"
				[global::Android.Runtime.Register ("nextState", "()I", "GetNextStateHandler")]
				public virtual int NextState ()
				{
					if (id_nextState == IntPtr.Zero)
						id_nextState = JNIEnv.GetMethodID (class_ref, "nextState", "()I");
					try {
						// For the plain class, a virtual call lets a Java subclass's nextState
						// answer.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_nextState);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextState", "()I"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for stateCompleted on this transition.
				/// </summary>
				static Delegate cb_stateCompleted;
#pragma warning disable 0169
				static Delegate GetStateCompletedHandler ()
				{
					if (cb_stateCompleted == null)
						cb_stateCompleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StateCompleted);
					return cb_stateCompleted;
				}

				/// <summary>
				/// Entry point for Java's stateCompleted on a managed subclass.
				/// </summary>
				static bool n_StateCompleted (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE_TO_PORTRAIT __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE_TO_PORTRAIT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.StateCompleted ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for stateCompleted ("()Z").
				/// </summary>
				static IntPtr id_stateCompleted;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_LANDSCAPE_TO_PORTRAIT']/method[@name='stateCompleted' and count(parameter)=0]"
				[global::Android.Runtime.Register ("stateCompleted", "()Z", "GetStateCompletedHandler")]
				public virtual bool StateCompleted ()
				{
					if (id_stateCompleted == IntPtr.Zero)
						id_stateCompleted = JNIEnv.GetMethodID (class_ref, "stateCompleted", "()Z");
					try {
						// Returns Java's boolean for whether the transition has completed.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_stateCompleted);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stateCompleted", "()Z"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for update on this transition.
				/// </summary>
				static Delegate cb_update_F;
#pragma warning disable 0169
				static Delegate GetUpdate_FHandler ()
				{
					if (cb_update_F == null)
						cb_update_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_Update_F);
					return cb_update_F;
				}

				/// <summary>
				/// Java's update on a managed subclass, with its float argument.
				/// </summary>
				static bool n_Update_F (IntPtr jnienv, IntPtr native__this, float p0)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE_TO_PORTRAIT __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_LANDSCAPE_TO_PORTRAIT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.Update (p0);
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for update ("(F)Z") on State_LANDSCAPE_TO_PORTRAIT.
				/// </summary>
				static IntPtr id_update_F;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_LANDSCAPE_TO_PORTRAIT']/method[@name='update' and count(parameter)=1 and parameter[1][@type='float']]"
				[global::Android.Runtime.Register ("update", "(F)Z", "GetUpdate_FHandler")]
				public virtual unsafe bool Update (float p0)
				{
					if (id_update_F == IntPtr.Zero)
						id_update_F = JNIEnv.GetMethodID (class_ref, "update", "(F)Z");
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (p0);
						// Returns the boolean that Java's update produced for this float.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_update_F, __args);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(F)Z"), __args);
					} finally {
					}
				}

			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_PORTRAIT']"
			[global::Android.Runtime.Register ("com/teltador/ar/rendering/VideoAnimStateMachine$state_PORTRAIT", DoNotGenerateAcw=true)]
			public class State_PORTRAIT : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState {

				/// <summary>
				/// Class handle cache for State_PORTRAIT.
				/// </summary>
				static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// Resolves the portrait state's Java class on first use.
						return JNIEnv.FindClass ("com/teltador/ar/rendering/VideoAnimStateMachine$state_PORTRAIT", ref java_class_handle);
					}
				}
				/// <summary>
				/// The non-virtual branches call State_PORTRAIT's own Java methods.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Identifies the exact managed type for the dispatch check.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (State_PORTRAIT); }
				}

				/// <summary>
				/// Wraps an existing Java portrait state.
				/// </summary>
				protected State_PORTRAIT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID cache for State_PORTRAIT's &lt;init&gt;, which takes the machine.
				/// </summary>
				static IntPtr id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_PORTRAIT']/constructor[@name='VideoAnimStateMachine.state_PORTRAIT' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.VideoAnimStateMachine']]"
				[global::Android.Runtime.Register (".ctor", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V", "")]
				public unsafe State_PORTRAIT (global::Com.Teltador.AR.Rendering.VideoAnimStateMachine __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when the peer already exists.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						// The same binding rule as the other states. There is one machine per
						// state instance.
						__args [0] = new JValue (__self);
						// Uses a subclass-specific constructor path so overrides stay callable
						// from Java.
						if (GetType () != typeof (State_PORTRAIT)) {
							// Subclass path. The signature string is rebuilt from the declaring
							// type's JNI name on each construction.
							SetHandle (
									global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							// Runs the subclass's Java constructor with the machine argument.
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						// The constructor ID is resolved on the first plain State_PORTRAIT.
						if (id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ == IntPtr.Zero)
							id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V");
						// Allocates and registers the Java object.
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args), JniHandleOwnership.TransferLocalRef);
						// Runs State_PORTRAIT's Java constructor.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args);
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for init on State_PORTRAIT.
				/// </summary>
				static Delegate cb_init;
#pragma warning disable 0169
				static Delegate GetInitHandler ()
				{
					if (cb_init == null)
						cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
					return cb_init;
				}

				/// <summary>
				/// Entry for Java's init on a managed subclass of State_PORTRAIT.
				/// </summary>
				static void n_Init (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					__this.Init ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for init on State_PORTRAIT.
				/// </summary>
				static IntPtr id_init;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_PORTRAIT']/method[@name='init' and count(parameter)=0]"
				[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
				public virtual void Init ()
				{
					if (id_init == IntPtr.Zero)
						id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
					try {
						// A virtual call for the plain class, and a non-virtual call for a
						// subclass.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_init);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
					} finally {
					}
				}


				/// <summary>
				/// Delegate cache for nextState on State_PORTRAIT.
				/// </summary>
				static Delegate cb_nextState;
#pragma warning disable 0169
				static Delegate GetNextStateHandler ()
				{
					if (cb_nextState == null)
						cb_nextState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_NextState);
					return cb_nextState;
				}

				/// <summary>
				/// Java asks a managed subclass for the state after portrait.
				/// </summary>
				static int n_NextState (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.NextState ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for nextState ("()I").
				/// </summary>
				static IntPtr id_nextState;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_PORTRAIT']/method[@name='nextState' and count(parameter)=0]"
				[global::Android.Runtime.Register ("nextState", "()I", "GetNextStateHandler")]
				public virtual int NextState ()
				{
					if (id_nextState == IntPtr.Zero)
						id_nextState = JNIEnv.GetMethodID (class_ref, "nextState", "()I");
					try {
						// Returns the Java int unchanged. Compare it with constants such as
						// PortraitToLandscape, not literals.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_nextState);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextState", "()I"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for stateCompleted on State_PORTRAIT.
				/// </summary>
				static Delegate cb_stateCompleted;
#pragma warning disable 0169
				static Delegate GetStateCompletedHandler ()
				{
					if (cb_stateCompleted == null)
						cb_stateCompleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StateCompleted);
					return cb_stateCompleted;
				}

				/// <summary>
				/// Entry for Java's stateCompleted on a managed subclass.
				/// </summary>
				static bool n_StateCompleted (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.StateCompleted ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for stateCompleted ("()Z").
				/// </summary>
				static IntPtr id_stateCompleted;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_PORTRAIT']/method[@name='stateCompleted' and count(parameter)=0]"
				[global::Android.Runtime.Register ("stateCompleted", "()Z", "GetStateCompletedHandler")]
				public virtual bool StateCompleted ()
				{
					if (id_stateCompleted == IntPtr.Zero)
						id_stateCompleted = JNIEnv.GetMethodID (class_ref, "stateCompleted", "()Z");
					try {
						// Returns whether Java considers the portrait state complete.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_stateCompleted);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stateCompleted", "()Z"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for update on State_PORTRAIT.
				/// </summary>
				static Delegate cb_update_F;
#pragma warning disable 0169
				static Delegate GetUpdate_FHandler ()
				{
					if (cb_update_F == null)
						cb_update_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_Update_F);
					return cb_update_F;
				}

				/// <summary>
				/// Java's update on a managed subclass.
				/// </summary>
				static bool n_Update_F (IntPtr jnienv, IntPtr native__this, float p0)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.Update (p0);
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for update ("(F)Z").
				/// </summary>
				static IntPtr id_update_F;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_PORTRAIT']/method[@name='update' and count(parameter)=1 and parameter[1][@type='float']]"
				[global::Android.Runtime.Register ("update", "(F)Z", "GetUpdate_FHandler")]
				public virtual unsafe bool Update (float p0)
				{
					if (id_update_F == IntPtr.Zero)
						id_update_F = JNIEnv.GetMethodID (class_ref, "update", "(F)Z");
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (p0);
						// Forwards the float and returns Java's boolean.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_update_F, __args);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(F)Z"), __args);
					} finally {
					}
				}

			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_PORTRAIT_TO_LANDSCAPE']"
			[global::Android.Runtime.Register ("com/teltador/ar/rendering/VideoAnimStateMachine$state_PORTRAIT_TO_LANDSCAPE", DoNotGenerateAcw=true)]
			public class State_PORTRAIT_TO_LANDSCAPE : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState {

				/// <summary>
				/// Class handle cache for State_PORTRAIT_TO_LANDSCAPE.
				/// </summary>
				static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// Resolves this transition's Java class on first use.
						return JNIEnv.FindClass ("com/teltador/ar/rendering/VideoAnimStateMachine$state_PORTRAIT_TO_LANDSCAPE", ref java_class_handle);
					}
				}
				/// <summary>
				/// The non-virtual branches call this transition's own Java methods.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Used in the dispatch check against GetType().
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (State_PORTRAIT_TO_LANDSCAPE); }
				}

				/// <summary>
				/// Wraps a Java transition object handed over from Java.
				/// </summary>
				protected State_PORTRAIT_TO_LANDSCAPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID cache, filled on the first plain construction.
				/// </summary>
				static IntPtr id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_PORTRAIT_TO_LANDSCAPE']/constructor[@name='VideoAnimStateMachine.state_PORTRAIT_TO_LANDSCAPE' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.VideoAnimStateMachine']]"
				[global::Android.Runtime.Register (".ctor", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V", "")]
				public unsafe State_PORTRAIT_TO_LANDSCAPE (global::Com.Teltador.AR.Rendering.VideoAnimStateMachine __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns at once when a Java peer already exists.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						// The outer machine is passed as the Java inner-class receiver.
						__args [0] = new JValue (__self);
						// Subclass path. The signature is built from the declaring type's JNI
						// name.
						if (GetType () != typeof (State_PORTRAIT_TO_LANDSCAPE)) {
							// The subclass path instantiates the subclass's own Java class, whose
							// signature is derived from the declaring type.
							SetHandle (
									global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							// Runs that subclass constructor with the machine argument.
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						// Resolves the one-argument <init> on class_ref once.
						if (id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ == IntPtr.Zero)
							id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V");
						// Allocates the base Java object and registers its handle.
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args), JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args);
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for init on this transition.
				/// </summary>
				static Delegate cb_init;
#pragma warning disable 0169
				static Delegate GetInitHandler ()
				{
					if (cb_init == null)
						cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
					return cb_init;
				}

				/// <summary>
				/// Entry for Java's init on a managed subclass.
				/// </summary>
				static void n_Init (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT_TO_LANDSCAPE __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT_TO_LANDSCAPE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					__this.Init ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for init ("()V").
				/// </summary>
				static IntPtr id_init;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_PORTRAIT_TO_LANDSCAPE']/method[@name='init' and count(parameter)=0]"
				[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
				public virtual void Init ()
				{
					if (id_init == IntPtr.Zero)
						id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
					try {
						// Dispatch split, the same as the other states.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_init);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
					} finally {
					}
				}


				/// <summary>
				/// Delegate cache for nextState.
				/// </summary>
				static Delegate cb_nextState;
#pragma warning disable 0169
				static Delegate GetNextStateHandler ()
				{
					if (cb_nextState == null)
						cb_nextState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_NextState);
					return cb_nextState;
				}

				/// <summary>
				/// Java asks a managed subclass for the state that follows.
				/// </summary>
				static int n_NextState (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT_TO_LANDSCAPE __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT_TO_LANDSCAPE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.NextState ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for nextState ("()I").
				/// </summary>
				static IntPtr id_nextState;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_PORTRAIT_TO_LANDSCAPE']/method[@name='nextState' and count(parameter)=0]"
				[global::Android.Runtime.Register ("nextState", "()I", "GetNextStateHandler")]
				public virtual int NextState ()
				{
					if (id_nextState == IntPtr.Zero)
						id_nextState = JNIEnv.GetMethodID (class_ref, "nextState", "()I");
					try {
						// Returns Java's int for the next state.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_nextState);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextState", "()I"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for stateCompleted.
				/// </summary>
				static Delegate cb_stateCompleted;
#pragma warning disable 0169
				static Delegate GetStateCompletedHandler ()
				{
					if (cb_stateCompleted == null)
						cb_stateCompleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StateCompleted);
					return cb_stateCompleted;
				}

				/// <summary>
				/// Entry for Java's stateCompleted on a managed subclass.
				/// </summary>
				static bool n_StateCompleted (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT_TO_LANDSCAPE __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT_TO_LANDSCAPE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.StateCompleted ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for stateCompleted ("()Z").
				/// </summary>
				static IntPtr id_stateCompleted;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_PORTRAIT_TO_LANDSCAPE']/method[@name='stateCompleted' and count(parameter)=0]"
				[global::Android.Runtime.Register ("stateCompleted", "()Z", "GetStateCompletedHandler")]
				public virtual bool StateCompleted ()
				{
					if (id_stateCompleted == IntPtr.Zero)
						id_stateCompleted = JNIEnv.GetMethodID (class_ref, "stateCompleted", "()Z");
					try {
						// Returns whether the portrait-to-landscape transition has completed on
						// the Java side.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_stateCompleted);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stateCompleted", "()Z"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for update.
				/// </summary>
				static Delegate cb_update_F;
#pragma warning disable 0169
				static Delegate GetUpdate_FHandler ()
				{
					if (cb_update_F == null)
						cb_update_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_Update_F);
					return cb_update_F;
				}

				/// <summary>
				/// Java's update on a managed subclass.
				/// </summary>
				static bool n_Update_F (IntPtr jnienv, IntPtr native__this, float p0)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT_TO_LANDSCAPE __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_PORTRAIT_TO_LANDSCAPE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.Update (p0);
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for update ("(F)Z").
				/// </summary>
				static IntPtr id_update_F;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_PORTRAIT_TO_LANDSCAPE']/method[@name='update' and count(parameter)=1 and parameter[1][@type='float']]"
				[global::Android.Runtime.Register ("update", "(F)Z", "GetUpdate_FHandler")]
				public virtual unsafe bool Update (float p0)
				{
					if (id_update_F == IntPtr.Zero)
						id_update_F = JNIEnv.GetMethodID (class_ref, "update", "(F)Z");
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (p0);
						// Returns Java's boolean for this float.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_update_F, __args);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(F)Z"), __args);
					} finally {
					}
				}

			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING']"
			[global::Android.Runtime.Register ("com/teltador/ar/rendering/VideoAnimStateMachine$state_TRACKING", DoNotGenerateAcw=true)]
			public class State_TRACKING : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState {

				/// <summary>
				/// Class handle cache for State_TRACKING.
				/// </summary>
				static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// Resolves the tracking state's Java class on first use.
						return JNIEnv.FindClass ("com/teltador/ar/rendering/VideoAnimStateMachine$state_TRACKING", ref java_class_handle);
					}
				}
				/// <summary>
				/// The non-virtual branches call State_TRACKING's own Java methods.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Compared with GetType() to choose the dispatch path.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (State_TRACKING); }
				}

				/// <summary>
				/// Wraps an existing Java tracking state.
				/// </summary>
				protected State_TRACKING (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID cache for State_TRACKING.
				/// </summary>
				static IntPtr id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING']/constructor[@name='VideoAnimStateMachine.state_TRACKING' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.VideoAnimStateMachine']]"
				[global::Android.Runtime.Register (".ctor", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V", "")]
				public unsafe State_TRACKING (global::Com.Teltador.AR.Rendering.VideoAnimStateMachine __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when the peer exists.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						// The tracking state is built against one specific machine instance.
						__args [0] = new JValue (__self);
						// A managed subclass routes through its generated Java class.
						if (GetType () != typeof (State_TRACKING)) {
							// The subclass path builds the signature from its declaring type's JNI
							// name.
							SetHandle (
									global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							// Runs the subclass constructor with the machine argument.
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						// Resolves the <init> ID once.
						if (id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ == IntPtr.Zero)
							id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V");
						// Allocates and registers the Java tracking state.
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args), JniHandleOwnership.TransferLocalRef);
						// Runs its Java constructor.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args);
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for init on State_TRACKING.
				/// </summary>
				static Delegate cb_init;
#pragma warning disable 0169
				static Delegate GetInitHandler ()
				{
					if (cb_init == null)
						cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
					return cb_init;
				}

				/// <summary>
				/// Entry for Java's init on a managed subclass.
				/// </summary>
				static void n_Init (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					__this.Init ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for init.
				/// </summary>
				static IntPtr id_init;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING']/method[@name='init' and count(parameter)=0]"
				[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
				public virtual void Init ()
				{
					if (id_init == IntPtr.Zero)
						id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
					try {
						// Dispatch split that keeps a subclass override from recursing.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_init);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
					} finally {
					}
				}


				/// <summary>
				/// Delegate cache for nextState.
				/// </summary>
				static Delegate cb_nextState;
#pragma warning disable 0169
				static Delegate GetNextStateHandler ()
				{
					if (cb_nextState == null)
						cb_nextState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_NextState);
					return cb_nextState;
				}

				/// <summary>
				/// Java asks a managed subclass which state follows tracking.
				/// </summary>
				static int n_NextState (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.NextState ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for nextState ("()I").
				/// </summary>
				static IntPtr id_nextState;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING']/method[@name='nextState' and count(parameter)=0]"
				[global::Android.Runtime.Register ("nextState", "()I", "GetNextStateHandler")]
				public virtual int NextState ()
				{
					if (id_nextState == IntPtr.Zero)
						id_nextState = JNIEnv.GetMethodID (class_ref, "nextState", "()I");
					try {
						// Returns the next state number from Java.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_nextState);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextState", "()I"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for stateCompleted.
				/// </summary>
				static Delegate cb_stateCompleted;
#pragma warning disable 0169
				static Delegate GetStateCompletedHandler ()
				{
					if (cb_stateCompleted == null)
						cb_stateCompleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StateCompleted);
					return cb_stateCompleted;
				}

				/// <summary>
				/// Entry for Java's stateCompleted on a managed subclass.
				/// </summary>
				static bool n_StateCompleted (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.StateCompleted ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for stateCompleted ("()Z").
				/// </summary>
				static IntPtr id_stateCompleted;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING']/method[@name='stateCompleted' and count(parameter)=0]"
				[global::Android.Runtime.Register ("stateCompleted", "()Z", "GetStateCompletedHandler")]
				public virtual bool StateCompleted ()
				{
					if (id_stateCompleted == IntPtr.Zero)
						id_stateCompleted = JNIEnv.GetMethodID (class_ref, "stateCompleted", "()Z");
					try {
						// Returns whether the tracking state reports completion.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_stateCompleted);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stateCompleted", "()Z"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for update.
				/// </summary>
				static Delegate cb_update_F;
#pragma warning disable 0169
				static Delegate GetUpdate_FHandler ()
				{
					if (cb_update_F == null)
						cb_update_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_Update_F);
					return cb_update_F;
				}

				/// <summary>
				/// Java's update on a managed subclass.
				/// </summary>
				static bool n_Update_F (IntPtr jnienv, IntPtr native__this, float p0)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.Update (p0);
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for update ("(F)Z").
				/// </summary>
				static IntPtr id_update_F;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING']/method[@name='update' and count(parameter)=1 and parameter[1][@type='float']]"
				[global::Android.Runtime.Register ("update", "(F)Z", "GetUpdate_FHandler")]
				public virtual unsafe bool Update (float p0)
				{
					if (id_update_F == IntPtr.Zero)
						id_update_F = JNIEnv.GetMethodID (class_ref, "update", "(F)Z");
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (p0);
						// Forwards the float and returns Java's boolean.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_update_F, __args);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(F)Z"), __args);
					} finally {
					}
				}

			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING_TO_LANDSCAPE']"
			[global::Android.Runtime.Register ("com/teltador/ar/rendering/VideoAnimStateMachine$state_TRACKING_TO_LANDSCAPE", DoNotGenerateAcw=true)]
			public class State_TRACKING_TO_LANDSCAPE : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState {

				/// <summary>
				/// Class handle cache for State_TRACKING_TO_LANDSCAPE.
				/// </summary>
				static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// Resolves this transition's Java class on first use.
						return JNIEnv.FindClass ("com/teltador/ar/rendering/VideoAnimStateMachine$state_TRACKING_TO_LANDSCAPE", ref java_class_handle);
					}
				}
				/// <summary>
				/// The non-virtual branches target this class's Java methods.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Used in the GetType() comparison.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (State_TRACKING_TO_LANDSCAPE); }
				}

				/// <summary>
				/// Wraps an existing Java tracking-to-landscape state.
				/// </summary>
				protected State_TRACKING_TO_LANDSCAPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID cache for this transition.
				/// </summary>
				static IntPtr id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING_TO_LANDSCAPE']/constructor[@name='VideoAnimStateMachine.state_TRACKING_TO_LANDSCAPE' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.VideoAnimStateMachine']]"
				[global::Android.Runtime.Register (".ctor", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V", "")]
				public unsafe State_TRACKING_TO_LANDSCAPE (global::Com.Teltador.AR.Rendering.VideoAnimStateMachine __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns when a peer already exists.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						// The outer instance is required by the Java inner-class constructor.
						__args [0] = new JValue (__self);
						// Subclass path, the same as the other states.
						if (GetType () != typeof (State_TRACKING_TO_LANDSCAPE)) {
							// Subclass path with the signature taken from the declaring type.
							SetHandle (
									global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							// Completes the subclass's Java construction.
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						// Resolves the constructor ID once.
						if (id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ == IntPtr.Zero)
							id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V");
						// Allocates and registers the Java object.
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args), JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor with the machine argument.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args);
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for init.
				/// </summary>
				static Delegate cb_init;
#pragma warning disable 0169
				static Delegate GetInitHandler ()
				{
					if (cb_init == null)
						cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
					return cb_init;
				}

				/// <summary>
				/// Entry for Java's init on a managed subclass.
				/// </summary>
				static void n_Init (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_LANDSCAPE __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_LANDSCAPE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					__this.Init ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for init.
				/// </summary>
				static IntPtr id_init;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING_TO_LANDSCAPE']/method[@name='init' and count(parameter)=0]"
				[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
				public virtual void Init ()
				{
					if (id_init == IntPtr.Zero)
						id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
					try {
						// Virtual or non-virtual dispatch, as in the other states.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_init);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
					} finally {
					}
				}


				/// <summary>
				/// Delegate cache for nextState.
				/// </summary>
				static Delegate cb_nextState;
#pragma warning disable 0169
				static Delegate GetNextStateHandler ()
				{
					if (cb_nextState == null)
						cb_nextState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_NextState);
					return cb_nextState;
				}

				/// <summary>
				/// Java asks a managed subclass for the following state.
				/// </summary>
				static int n_NextState (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_LANDSCAPE __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_LANDSCAPE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.NextState ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for nextState ("()I").
				/// </summary>
				static IntPtr id_nextState;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING_TO_LANDSCAPE']/method[@name='nextState' and count(parameter)=0]"
				[global::Android.Runtime.Register ("nextState", "()I", "GetNextStateHandler")]
				public virtual int NextState ()
				{
					if (id_nextState == IntPtr.Zero)
						id_nextState = JNIEnv.GetMethodID (class_ref, "nextState", "()I");
					try {
						// Returns Java's next state number.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_nextState);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextState", "()I"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for stateCompleted.
				/// </summary>
				static Delegate cb_stateCompleted;
#pragma warning disable 0169
				static Delegate GetStateCompletedHandler ()
				{
					if (cb_stateCompleted == null)
						cb_stateCompleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StateCompleted);
					return cb_stateCompleted;
				}

				/// <summary>
				/// Entry for Java's stateCompleted on a managed subclass.
				/// </summary>
				static bool n_StateCompleted (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_LANDSCAPE __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_LANDSCAPE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.StateCompleted ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for stateCompleted ("()Z").
				/// </summary>
				static IntPtr id_stateCompleted;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING_TO_LANDSCAPE']/method[@name='stateCompleted' and count(parameter)=0]"
				[global::Android.Runtime.Register ("stateCompleted", "()Z", "GetStateCompletedHandler")]
				public virtual bool StateCompleted ()
				{
					if (id_stateCompleted == IntPtr.Zero)
						id_stateCompleted = JNIEnv.GetMethodID (class_ref, "stateCompleted", "()Z");
					try {
						// Returns whether this transition has completed on the Java side.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_stateCompleted);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stateCompleted", "()Z"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for update.
				/// </summary>
				static Delegate cb_update_F;
#pragma warning disable 0169
				static Delegate GetUpdate_FHandler ()
				{
					if (cb_update_F == null)
						cb_update_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_Update_F);
					return cb_update_F;
				}

				/// <summary>
				/// Java's update on a managed subclass.
				/// </summary>
				static bool n_Update_F (IntPtr jnienv, IntPtr native__this, float p0)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_LANDSCAPE __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_LANDSCAPE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.Update (p0);
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for update ("(F)Z").
				/// </summary>
				static IntPtr id_update_F;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING_TO_LANDSCAPE']/method[@name='update' and count(parameter)=1 and parameter[1][@type='float']]"
				[global::Android.Runtime.Register ("update", "(F)Z", "GetUpdate_FHandler")]
				public virtual unsafe bool Update (float p0)
				{
					if (id_update_F == IntPtr.Zero)
						id_update_F = JNIEnv.GetMethodID (class_ref, "update", "(F)Z");
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (p0);
						// Returns Java's boolean for the given float.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_update_F, __args);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(F)Z"), __args);
					} finally {
					}
				}

			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING_TO_PORTRAIT']"
			[global::Android.Runtime.Register ("com/teltador/ar/rendering/VideoAnimStateMachine$state_TRACKING_TO_PORTRAIT", DoNotGenerateAcw=true)]
			public class State_TRACKING_TO_PORTRAIT : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.ICState {

				/// <summary>
				/// Class handle cache for State_TRACKING_TO_PORTRAIT, the last state class here.
				/// </summary>
				static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// Resolves its Java class on first use.
						return JNIEnv.FindClass ("com/teltador/ar/rendering/VideoAnimStateMachine$state_TRACKING_TO_PORTRAIT", ref java_class_handle);
					}
				}
				/// <summary>
				/// The non-virtual branches call this class's Java methods.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Compared with GetType() in each method.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (State_TRACKING_TO_PORTRAIT); }
				}

				/// <summary>
				/// Wraps a Java tracking-to-portrait state handed in from Java.
				/// </summary>
				protected State_TRACKING_TO_PORTRAIT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID cache for this transition.
				/// </summary>
				static IntPtr id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING_TO_PORTRAIT']/constructor[@name='VideoAnimStateMachine.state_TRACKING_TO_PORTRAIT' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.VideoAnimStateMachine']]"
				[global::Android.Runtime.Register (".ctor", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V", "")]
				public unsafe State_TRACKING_TO_PORTRAIT (global::Com.Teltador.AR.Rendering.VideoAnimStateMachine __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns when the peer already exists.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						// The outer machine is passed as the only argument.
						__args [0] = new JValue (__self);
						// Subclass path. The signature comes from the declaring type.
						if (GetType () != typeof (State_TRACKING_TO_PORTRAIT)) {
							// Subclass path. Its signature comes from the declaring type's JNI
							// name, so a subclass must be nested where that name resolves to the
							// machine class.
							SetHandle (
									global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							// Runs the subclass constructor.
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						// Resolves the <init> ID once.
						if (id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ == IntPtr.Zero)
							id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/rendering/VideoAnimStateMachine;)V");
						// Allocates and registers the Java object.
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args), JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor, which gives the state its machine.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_rendering_VideoAnimStateMachine_, __args);
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for init.
				/// </summary>
				static Delegate cb_init;
#pragma warning disable 0169
				static Delegate GetInitHandler ()
				{
					if (cb_init == null)
						cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
					return cb_init;
				}

				/// <summary>
				/// Entry for Java's init on a managed subclass.
				/// </summary>
				static void n_Init (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_PORTRAIT __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_PORTRAIT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					__this.Init ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for init.
				/// </summary>
				static IntPtr id_init;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING_TO_PORTRAIT']/method[@name='init' and count(parameter)=0]"
				[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
				public virtual void Init ()
				{
					if (id_init == IntPtr.Zero)
						id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
					try {
						// The same dispatch split as the other states.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_init);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
					} finally {
					}
				}


				/// <summary>
				/// Delegate cache for nextState.
				/// </summary>
				static Delegate cb_nextState;
#pragma warning disable 0169
				static Delegate GetNextStateHandler ()
				{
					if (cb_nextState == null)
						cb_nextState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_NextState);
					return cb_nextState;
				}

				/// <summary>
				/// Java asks a managed subclass which state follows.
				/// </summary>
				static int n_NextState (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_PORTRAIT __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_PORTRAIT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.NextState ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for nextState ("()I").
				/// </summary>
				static IntPtr id_nextState;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING_TO_PORTRAIT']/method[@name='nextState' and count(parameter)=0]"
				[global::Android.Runtime.Register ("nextState", "()I", "GetNextStateHandler")]
				public virtual int NextState ()
				{
					if (id_nextState == IntPtr.Zero)
						id_nextState = JNIEnv.GetMethodID (class_ref, "nextState", "()I");
					try {
						// Returns the next state number unchanged.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_nextState);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextState", "()I"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for stateCompleted.
				/// </summary>
				static Delegate cb_stateCompleted;
#pragma warning disable 0169
				static Delegate GetStateCompletedHandler ()
				{
					if (cb_stateCompleted == null)
						cb_stateCompleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StateCompleted);
					return cb_stateCompleted;
				}

				/// <summary>
				/// Entry for Java's stateCompleted on a managed subclass.
				/// </summary>
				static bool n_StateCompleted (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_PORTRAIT __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_PORTRAIT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.StateCompleted ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for stateCompleted ("()Z").
				/// </summary>
				static IntPtr id_stateCompleted;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING_TO_PORTRAIT']/method[@name='stateCompleted' and count(parameter)=0]"
				[global::Android.Runtime.Register ("stateCompleted", "()Z", "GetStateCompletedHandler")]
				public virtual bool StateCompleted ()
				{
					if (id_stateCompleted == IntPtr.Zero)
						id_stateCompleted = JNIEnv.GetMethodID (class_ref, "stateCompleted", "()Z");
					try {
						// Returns whether the tracking-to-portrait transition has completed.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_stateCompleted);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stateCompleted", "()Z"));
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for update.
				/// </summary>
				static Delegate cb_update_F;
#pragma warning disable 0169
				static Delegate GetUpdate_FHandler ()
				{
					if (cb_update_F == null)
						cb_update_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_Update_F);
					return cb_update_F;
				}

				/// <summary>
				/// Java's update on a managed subclass.
				/// </summary>
				static bool n_Update_F (IntPtr jnienv, IntPtr native__this, float p0)
				{
					global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_PORTRAIT __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.VideoAnimStateMachine.State_TRACKING_TO_PORTRAIT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					return __this.Update (p0);
				}
#pragma warning restore 0169

				/// <summary>
				/// Method ID for update ("(F)Z").
				/// </summary>
				static IntPtr id_update_F;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='VideoAnimStateMachine']/class[@name='state_TRACKING_TO_PORTRAIT']/method[@name='update' and count(parameter)=1 and parameter[1][@type='float']]"
				[global::Android.Runtime.Register ("update", "(F)Z", "GetUpdate_FHandler")]
				public virtual unsafe bool Update (float p0)
				{
					if (id_update_F == IntPtr.Zero)
						id_update_F = JNIEnv.GetMethodID (class_ref, "update", "(F)Z");
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (p0);
						// Returns the boolean that Java's update produced for this float.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_update_F, __args);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(F)Z"), __args);
					} finally {
					}
				}

			}

	}
}
