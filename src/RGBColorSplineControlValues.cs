using System;

namespace RALTERIX {

	/// <summary>
	/// Simple structure to control the appearance of a spline curve when sampled by an RGBColorSampler object when interpolating RGBColorKeyfames
    /// User must supply a valid RGBColors for the output (keyframe input and endpoints)
    /// and valid RGBColors for the control points.
    /// Consecutive ControlValues must have keyframes that are in strictly ascending order
	/// </summary>
	public struct RGBColorSplineControlValues {
		/// <summary>
		/// Input value
		/// </summary>
		public RGBColor input;

		/// <summary>
		/// Output value
		/// </summary>
		public RGBColor output;

		/// <summary>
		/// Constructor
		/// </summary>
        public RGBColorSplineControlValues(RGBColor in_input, RGBColor in_output) {
            input = in_input;
            output = in_output;
		}
		
		/// <summary>
		/// Compares this object with another for equality.
		/// In release builds, the epsilon passed for comparison is 32 ULP
		/// In debug builds, the epsilon passed for comparison is 16k * float.epsilon
		/// To use a custom epsilon call the Equals() method directly instead of relying on the operator== or operator!= methods.
		/// </summary>
		/// <param name="obj"># Object with which to compare this instance. If obj is not of type RGBColorSplineControlValues, this method returns false. #</param>
		/// <returns> True if obj similar to this instance; otherwise, false.</returns>
		public override bool Equals(object obj) {
			// Null, or any boxed type other than this struct, returns false. Only a boxed
			// RGBColorSplineControlValues reaches the tolerant comparison.
			if(obj == null || obj.GetType() != typeof(RGBColorSplineControlValues))
				return false;
			// Unboxing copies the struct before comparing.
			return Equals((RGBColorSplineControlValues)obj);
		}
		
		/// <summary>
		/// Compares this object with another struct for equality.  This overload uses 32 ULP for the epsilon.
		/// </summary>
		/// <param name="v"># Object with which to compare this instance. #</param>
		/// <returns> True if v is similar to this instance; otherwise, false.</returns>
		public bool Equals(RGBColorSplineControlValues v) {
			if ((object)v == null)
				return false;
			// Equality is approximate: each color compares within 32 ULP, and input and output
			// must both match.
			return input.Equals(v.input, 32) && output.Equals(v.output, 32);
		}
		
		/// <summary>
		/// Generate an integer hash code.
		/// </summary>
		/// <returns> An integer code for use in hashing the instance.</returns>
		public override int GetHashCode( ) {
			// make sure we don't overflow
			return (int)((input.red + input.green + input.blue + output.red + output.green + output.blue) % ((double)int.MaxValue+1));
		}
		
		/// <summary>
		/// Returns a value indicating whether a specified RGBColorSplineControlValues has the same values as this RGBColorSplineControlValues.
		/// </summary>
		/// <returns>true if in_left and in_right have the same values; otherwise, false.</returns>
		public static bool operator ==(RGBColorSplineControlValues in_left, RGBColorSplineControlValues in_right) {
			// Both operators go through the 32 ULP overload, and != is its exact negation.
			return in_left.Equals(in_right);
		}
		
		/// <summary>
		/// Returns a value indicating whether a specified RGBColorSplineControlValues has the same values as this RGBColorSplineControlValues.
		/// </summary>
		/// <returns>true if in_left and in_right have the same values; otherwise, false.</returns>
		public static bool operator !=(RGBColorSplineControlValues in_left, RGBColorSplineControlValues in_right) {
			return !in_left.Equals(in_right);
		}
	}
}
