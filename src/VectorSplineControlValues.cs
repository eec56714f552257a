/*
 * Pairs an input Vector with an output Vector as spline control values. VectorSampler passes
 * arrays of it to native code as raw memory, so the order and layout of these fields are what the
 * native call reads.
 */
using System;

namespace RALTERIX
{
    public struct VectorSplineControlValues
    {
        public RALTERIX.Vector input;
        public RALTERIX.Vector output;

        public VectorSplineControlValues(Vector in_input, Vector in_output)
        {
            input = in_input;
            output = in_output;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != this.GetType())
                return false;

            return (Equals((VectorSplineControlValues)obj));
        }

        public bool Equals(VectorSplineControlValues v)
        {
            if ((object)v == null) { return false; }
            return (input.Equals(v.input) && output.Equals(v.output));
        }

        public override int GetHashCode()
        {
            // The hash sums all six components; input (1, 0, 0) with output (0, 2, 3) gives 6, the
            // same as any other pair with that total.
            return (int)((input.x + input.y + input.z + output.x + output.y + output.z) % Int32.MaxValue);
        }

        public static bool operator == (VectorSplineControlValues in_left, VectorSplineControlValues in_right)
        {
            return (in_left.Equals(in_right));
        }

        public static bool operator != (VectorSplineControlValues in_left, VectorSplineControlValues in_right)
        {
            return (! in_left.Equals(in_right));
        }
    }
}
