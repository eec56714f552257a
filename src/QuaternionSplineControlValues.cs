using System;

namespace RALTERIX
{
#pragma warning disable 1591
	/*! \addtogroup Operators_Group
	 *  @{
	 */

	/*! \brief A representation of Quaternion Spline control values to be used by the Quaternion Sampler.
	*/
	public struct QuaternionSplineControlValues {
		public Quaternion input;	//!< The Quaternion Spline value.
		public Quaternion output;	//!< The Quaternion Spline value.

			//! Instantiates a new instance.
		public QuaternionSplineControlValues (Quaternion in_input, Quaternion in_output)
		{
		    input = in_input;
		    output = in_output;
		}

		public override bool Equals(object obj) 
		{
			// Any type other than QuaternionSplineControlValues compares unequal.
			if (obj == null || obj.GetType()!=typeof(QuaternionSplineControlValues))
			    return false;
		    return Equals((QuaternionSplineControlValues)obj);
		}

		public bool Equals(QuaternionSplineControlValues v)
		{
		    if (v == null)
		        return false;
		    return (input.Equals(v.input) &&
		            output.Equals(v.output));
		}

		public override int GetHashCode() 
		{
		  // Sum of all eight components as a float. For example, input (0, 0, 0, 1) with output
		  // (0, 0, 0, 1) gives 2.
		  return (int)((input.x + input.y + input.z + input.w +
		                output.x + output.y + output.z + output.w) % int.MaxValue);
		}

		/// <summary>
		/// Both == and != go through Equals(QuaternionSplineControlValues).
		/// </summary>
		public static bool operator ==(QuaternionSplineControlValues in_left, QuaternionSplineControlValues in_right)
		{
		    return in_left.Equals(in_right);
		}

		public static bool operator !=(QuaternionSplineControlValues in_left, QuaternionSplineControlValues in_right)
		{
		    return !in_left.Equals(in_right);
		}

	}
	/*! @} */ //end of group
#pragma warning restore 1591
}
