using UnityEngine;
using System.Collections.Generic;
 
namespace SuperFunctions
{
    public class SFClass
    {

        /// <summary>
        /// This is the negated 2D cross product. Anchor (1,0) with checked (0,-1) gives 1, so true.
        /// Parallel or zero vectors give false.
        /// </summary>
        public static bool isClockwise(Vector2 checkedVector, Vector2 anchorVector) {
            return (-anchorVector.x * checkedVector.y + anchorVector.y * checkedVector.x) > 0;
        }

        /// <summary>
        /// Signed angle, negative when the point is clockwise of lookDir. lookDir (1,0) with point
        /// (0,-1) gives -90.
        /// </summary>
        public static float RotationToLookAtPoint(Vector2 lookDir, Vector2 vectorToPoint) {
            float returnValue = 1;
            if (isClockwise(vectorToPoint, lookDir)) {
                returnValue *= -1;
            }
            return returnValue * Vector2.Angle(vectorToPoint, lookDir);
        }

       public static float DecayFloat(float input, float decayRate, float time)
       {
           return input * Mathf.Exp(-decayRate * time);
       }

       /// <summary>
       /// Values inside [min,max] pass through unchanged. Overshoot shrinks by exp(-rate*time):
       /// input 12, max 10, rate 1, time 1 gives about 10.74.
       /// </summary>
       public static float SoftClamp(float input, float min, float max, float decayRate, float time)
       {
           float clampedValue = Mathf.Clamp(input, min, max);
           float overError = input - clampedValue;

           //Apply the decay function to the overerror
           overError = DecayFloat(overError, decayRate, time);

           //add back the decayed overError as a springback force
           return clampedValue + overError;
       }

        /// <summary>
        /// Positive degrees rotate counter-clockwise, so (1,0) at 90 gives about (0,1).
        /// </summary>
        public static Vector2 RotateVector (Vector2 v, float degrees) {
         float sin = Mathf.Sin( degrees * Mathf.Deg2Rad);
         float cos = Mathf.Cos( degrees * Mathf.Deg2Rad);
     
         float tx = v.x;
         float ty = v.y;
     
         return new Vector2((cos * tx) - (sin * ty), (sin * tx) + (cos * ty));
        }
   
        /// <summary>
        /// Measured clockwise from +x, in 0..360: (0,1) gives 270 and (0,-1) gives 90. A zero
        /// vector gives 0.
        /// </summary>
        public static float degreesFromVector (Vector2 v) {

            Vector2 unitVect = new Vector2(1, 0);
            float angle = Vector2.Angle(unitVect, v);
            
            Vector3 cross = Vector3.Cross(unitVect, v);
            if (cross.z > 0)
                angle = 360 - angle;

            return angle;
        }

        /// <summary>
        /// Fisher–Yates. The int Range excludes its max, so r stays within [i, count-1]. An empty
        /// list is left untouched.
        /// </summary>
        public static void Shuffle<T>(List<T> newList)
        {
            int count = newList.Count;

            for (int i = 0; i < count; i++)
            {
                int r = i + UnityEngine.Random.Range(0, count - i);
                T swap = newList[r];
                newList[r] = newList[i];
                newList[i] = swap;
            }
        }

        public static void Shuffle<T>(T[] newArray)
        {
            int count = newArray.Length;

            for (int i = 0; i < count; i++)
            {
                int r = i + UnityEngine.Random.Range(0, count - i);
                T swap = newArray[r];
                newArray[r] = newArray[i];
                newArray[i] = swap;
            }
        }

        /// <summary>
        /// Copies by assignment, so reference-type elements are shared by both arrays.
        /// </summary>
        public static T[] DeepCopy<T>(T[] fromArray)
        {
            T[] toArray = new T[fromArray.Length];

            for (int i = 0; i < fromArray.Length; i++)
            {
                toArray[i] = fromArray[i];
            }

            return toArray;
        }

        public static void ScrapeNullsFromList<T>(List<T> list)
        {
            // Walks backwards so that RemoveAt never shifts entries not yet checked.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i] == null)
                {
                    list.RemoveAt(i);
                }
            }
        }

        //probabilistically determines whether a floating point number should be rounded up or down,
        //to preserve the expected value.
        public static int ProbabilisticCeilOrFloor(float floatVal)
        {
            float random = UnityEngine.Random.Range(0f, 1f);

            // For 2.3 this rounds up to 3 with about 0.3 chance and otherwise down to 2, so the
            // mean stays 2.3.
            float biasedRandom = floatVal % 1;

            if (random <= biasedRandom)
            {
                return (int)Mathf.Ceil(floatVal);
            }
            else
            {
                return (int)Mathf.Floor(floatVal);
            }
        }
    }

    [System.Serializable]
    public class PseudoRandomTimer
    {
        protected float timeSinceLastEvent;
        public float basePeriod;
        public float correctionStrength;

        public void SetRandomStartTime(float timeMax)
        {
            timeSinceLastEvent = UnityEngine.Random.Range(0, timeMax);
        }


        //we use a pseudorandom number generator that increases the likelihood of an event firing with the 
        //amount of time since the last event. Eventually, it corrects to match the interval period given.
        public bool IncrementTimer(float timePeriod)
        {
            // Elapsed time is added before rolling, so the current step raises its own chance.
            timeSinceLastEvent += timePeriod;
            return EventFires(timePeriod);
        }

        public bool EventFires(float timePeriod)
        {
            bool retValue = false;

            //The chance of firing grows as long as no event fires,
            //it resets when an event fires.
            if (UnityEngine.Random.Range(0f, 1f) < Likelihood(timePeriod))
            {
                retValue = true;
                timeSinceLastEvent = 0;
            }

            return retValue;
        }

        //Likelihood is based on how much time has elapsed since the last event fire,
        //scaled exponentially by the correction strength.
        protected float Likelihood(float timePeriod)
        {
            // With basePeriod 1, step 0.1 and strength 2, the chance is 0.1 after 1 elapsed and
            // 0.4 after 3. Strength 1 keeps a flat chance per step. Values at or above 1 always
            // fire.
            float immediateLikelihood = timePeriod / basePeriod;
            float timeSinceLastEventPeriods = timeSinceLastEvent / basePeriod;

            float correctionExponent = timeSinceLastEventPeriods - 1;
            return immediateLikelihood * Mathf.Pow(correctionStrength, correctionExponent);
        }
    }
}
