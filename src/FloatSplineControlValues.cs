/*
 * Holds one pair of float values, input and output, with value equality: two pairs are equal only
 * when both fields match under float.Equals, and == and != use that same comparison.
 */
namespace RALTERIX {
	public struct FloatSplineControlValues  {
		 public float input;
		 public float output;
		
		public FloatSplineControlValues( float in_input, float in_output) {
			input = in_input;
			output = in_output;
		}
		
		public override bool Equals(object obj) {
			if(obj == null || obj.GetType() != typeof(FloatSplineControlValues))
				return false;
			
			return Equals((FloatSplineControlValues) obj);	
		}
		
		public bool Equals(FloatSplineControlValues v) {
			if((object) v == null)
				return false;
			
			return input.Equals(v.input) && output.Equals(v.output);
		}
		
		public override int GetHashCode() {
			// Sums both fields and casts to int, so swapped pairs share a hash; input 1.5 and
			// output 2.25 give 3.75, which the cast cuts to 3.
			return (int)((input + output) % int.MaxValue);
		}
		
		public static bool operator == (FloatSplineControlValues in_left, FloatSplineControlValues in_right) {
			return in_left.Equals(in_right);
		}
		
		public static bool operator != (FloatSplineControlValues in_left, FloatSplineControlValues in_right) {
			return !in_left.Equals(in_right);
		}
	}
}
