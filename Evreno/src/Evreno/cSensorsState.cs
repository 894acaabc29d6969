/*
 * Stores one byte per sensorType member, which can be read or written by enum value or by int
 * position. IsOn counts only the value 1 as on. SetAll writes 0 or 1 to every slot except the
 * last, so the sensor at the highest index keeps its value.
 */
using System;

namespace Evreno
{
    public class cSensorsState
    {
        /// <summary>
        /// The length equals the number of sensorType names. Casting a sensor to int as the index
        /// requires enum values from 0 to n-1.
        /// </summary>
        private byte[] allSensors;
        /// <summary>
        /// With 5 sensors, SetAll writes indices 0 to 3 and leaves index 4 unchanged.
        /// </summary>
        private readonly int notIncludedInSetAll = 1;

        public cSensorsState()
        {
            allSensors=new byte[Enum.GetNames(typeof(sensorType)).Length];
        }

        public byte this[sensorType sensor]
        {
            get
            {
                return allSensors[(int)sensor];
            }
            set
            {
                allSensors[(int)sensor] = value;
            }
        }
        /// <summary>
        /// An index outside 0 to length-1 throws IndexOutOfRangeException.
        /// </summary>
        public byte this[int i]
        {
            get
            {
                return allSensors[i];
            }
            set
            {
                allSensors[i] = value;
            }
        }

        /// <summary>
        /// Any value other than 1, such as 2, reads as off.
        /// </summary>
        public bool IsOn(sensorType sensor)
        {
            return (allSensors[(int)sensor] == 1) ? (true) : (false);
        }

        public void SetAll(bool allOn)
        {
            byte allOnValue = 0;

            if (allOn)
            {
                allOnValue = 1;
            }

            for (int i = 0, sensorsAmount=allSensors.Length - notIncludedInSetAll; i < sensorsAmount; i++)
            {
                allSensors[i] = allOnValue;
            }
        }

    }
}
