// Stand-in for Android.Hardware: the camera type the bindings name, and sensors fed by the stand-in device's user.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;

namespace Android.Hardware
{
	public class Camera : Java.Lang.Object
	{

		public interface IPreviewCallback : IJavaObject
		{
			void OnPreviewFrame (byte [] data, Camera camera);
		}
	}

	public enum SensorType { Accelerometer = 1, MagneticField = 2 }
	public enum SensorDelay { Ui = 2 }
	public enum SensorStatus { }

	public sealed class Sensor : Java.Lang.Object
	{
		internal Sensor (SensorType type) { Type = type; }
		public SensorType Type { get; }
	}

	public class SensorEvent : Java.Lang.Object
	{
		internal SensorEvent (Sensor sensor, float [] values) { Sensor = sensor; Values = values; }
		public Sensor Sensor { get; }
		public IList<float> Values { get; }
	}

	public interface ISensorEventListener : IJavaObject
	{
		void OnAccuracyChanged (Sensor sensor, [GeneratedEnum] SensorStatus accuracy);
		void OnSensorChanged (SensorEvent e);
	}

	public class SensorManager : Java.Lang.Object
	{
		internal static readonly SensorManager Instance = new SensorManager ();
		readonly Dictionary<SensorType, Sensor> sensors = new Dictionary<SensorType, Sensor> ();

		public Sensor GetDefaultSensor (SensorType type)
		{
			// Every type gets a sensor here; Android's getDefaultSensor gives null for one the
			// device lacks.
			if (!sensors.TryGetValue (type, out var s))
				sensors [type] = s = new Sensor (type);
			return s;
		}

		public bool RegisterListener (ISensorEventListener listener, Sensor sensor, SensorDelay rate)
		{
			// A listener registered again for the same sensor still hears each event once.
			if (!Device.SensorListeners.Contains ((listener, sensor)))
				Device.SensorListeners.Add ((listener, sensor));
			// Always true, and the rate is ignored; Android returns false when the sensor cannot
			// be registered.
			return true;
		}

		public void UnregisterListener (ISensorEventListener listener) => Device.SensorListeners.RemoveAll (l => l.listener == listener);

		/// <summary>The rotation matrix from gravity and the geomagnetic field; false when they give none.</summary>
		public static bool GetRotationMatrix (float [] R, float [] I, float [] gravity, float [] geomagnetic)
		{
			float ax = gravity [0], ay = gravity [1], az = gravity [2], ex = geomagnetic [0], ey = geomagnetic [1], ez = geomagnetic [2];
			float hx = ey * az - ez * ay, hy = ez * ax - ex * az, hz = ex * ay - ey * ax;
			float normH = (float) Math.Sqrt (hx * hx + hy * hy + hz * hz);
			float normA = (float) Math.Sqrt (ax * ax + ay * ay + az * az);
			if (normH < 0.1f || normA < 0.1f)
				return false;
			hx /= normH; hy /= normH; hz /= normH;
			ax /= normA; ay /= normA; az /= normA;
			float mx = ay * hz - az * hy, my = az * hx - ax * hz, mz = ax * hy - ay * hx;
			if (R != null) {
				R [0] = hx; R [1] = hy; R [2] = hz;
				R [3] = mx; R [4] = my; R [5] = mz;
				R [6] = ax; R [7] = ay; R [8] = az;
			}
			return true;
		}

		/// <summary>Azimuth, pitch and roll (radians) from a rotation matrix.</summary>
		public static float [] GetOrientation (float [] R, float [] values)
		{
			values [0] = (float) Math.Atan2 (R [1], R [4]);
			values [1] = (float) Math.Asin (-R [7]);
			values [2] = (float) Math.Atan2 (-R [6], R [8]);
			return values;
		}
	}
}
