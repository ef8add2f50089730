// Stand-in for Android's sensors: the phone has an accelerometer, read by the device's `accel` command.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Hardware {
	public enum SensorType {
		Accelerometer = 1,
	}

	public enum SensorDelay {
		Game = 1,
	}

	public enum SensorStatus {
		AccuracyHigh = 3,
	}

	public interface ISensorEventListener : IJavaObject {
		void OnAccuracyChanged (Sensor sensor, [GeneratedEnum] SensorStatus accuracy);
		void OnSensorChanged (SensorEvent e);
	}

	public sealed class Sensor : Java.Lang.Object {
		internal Sensor () { }
	}

	public sealed class SensorEvent : Java.Lang.Object {
		internal SensorEvent (float [] values)
		{
			Values = values;
		}

		public IList<float> Values { get; }
	}

	public class SensorManager : Java.Lang.Object {
		readonly Sensor accelerometer = new Sensor ();
		readonly List<(ISensorEventListener Listener, Sensor Sensor)> registered = new ();

		public Sensor GetDefaultSensor (SensorType type) => type == SensorType.Accelerometer ? accelerometer : null;

		/// <summary>
		/// Unlike Android, which returns false for a null sensor, this stub adds any pair and
		/// returns true, and it ignores the delay.
		/// </summary>
		public bool RegisterListener (ISensorEventListener listener, Sensor sensor, SensorDelay rateUs)
		{
			registered.Add ((listener, sensor));
			return true;
		}

		public void UnregisterListener (ISensorEventListener listener) => registered.RemoveAll (r => r.Listener == listener);

		/// <summary>One reading of the accelerometer, to each listener registered for it.</summary>
		internal void Accelerate (float [] values)
		{
			foreach (var r in registered.Where (r => r.Sensor == accelerometer).ToList ())
				r.Listener.OnSensorChanged (new SensorEvent (values));
		}
	}
}
