/*
 * Pairs a tick count with a Vector value and compares keyframes by value. VectorSampler passes
 * arrays of it to native code as raw memory, so the order and types of these two fields decide
 * what the native side reads.
 */
using System;

namespace RALTERIX
{
    public struct VectorKeyframe
    {
        public uint time_in_ticks;
        public RALTERIX.Vector value;

        public VectorKeyframe(uint in_ticks, Vector in_value)
        {
            time_in_ticks = in_ticks;
            value = in_value;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != this.GetType())
                return false;

            return (Equals((VectorKeyframe)obj));
        }

        public bool Equals(VectorKeyframe k)
        {
            if ((object)k == null) { return false; }
            return (time_in_ticks == k.time_in_ticks && value.Equals(k.value));
        }

        public override int GetHashCode()
        {
            // The hash is the sum of the tick count and the three components, so time 10 with
            // value (1, 2, 3) gives 16.
            return (int)(((float)time_in_ticks + value.x + value.y + value.z) % Int32.MaxValue);
        }

        public static bool operator == (VectorKeyframe in_left, VectorKeyframe in_right)
        {
            return (in_left.Equals(in_right));
        }

        public static bool operator != (VectorKeyframe in_left, VectorKeyframe in_right)
        {
            return (! in_left.Equals(in_right));
        }
    }
}
