// STAND-IN for the ambient light sensor, a device this machine does not have.
// It reports a sensor only when the environment variable LICHTSENSOR_WERT holds a light value
// (a number, e.g. 250); switched on, it delivers that value once as a reading.
using System;
using System.Globalization;

namespace zenraTra
{
    public class LICHTSENSOR
    {
        public float Lichtstaerke;          // letzter Messwert
        public event EventHandler Messwert; // meldet einen neuen Messwert

        private LICHTSENSOR(float Wert)
        {
            Lichtstaerke = Wert;
        }

        // liefert den vorhandenen Sensor oder null
        public static LICHTSENSOR Standardsensor()
        {
            float Wert;
            if (!float.TryParse(Environment.GetEnvironmentVariable("LICHTSENSOR_WERT"),
                    NumberStyles.Float, CultureInfo.InvariantCulture, out Wert))
                return null;
            return new LICHTSENSOR(Wert);
        }

        // Messung starten: der eingestellte Wert wird als Messwert gemeldet
        public void Starten()
        {
            if (Messwert != null)
                Messwert(this, EventArgs.Empty);
        }
    }
}
