using System;

namespace RALTERIX
{
#pragma warning disable 1591
	/*! \addtogroup Operators_Group
	 *  @{
	 */

	/*! \brief A representation of Point Spline control values to be used by the Point Sampler.
	*/
	public struct PointSplineControlValues {
		public Point input;	//!< The Point Spline value.
		public Point output;	//!< The Point Spline value.

			//! Instantiates a new instance.
		public PointSplineControlValues (Point in_input, Point in_output)
		{
		    input = in_input;
		    output = in_output;
		}

		public override bool Equals(object obj) 
		{
			// Any type other than PointSplineControlValues compares unequal.
			if (obj == null || obj.GetType()!=typeof(PointSplineControlValues))
			    return false;
		    return Equals((PointSplineControlValues)obj);
		}

		public bool Equals(PointSplineControlValues v)
		{
		    if (v == null)
		        return false;
		    return (input.Equals(v.input) &&
		            output.Equals(v.output));
		}

		public override int GetHashCode() 
		{
		  // Sum of all six coordinates as a float. For example, input (1, 2, 3) with output (4, 5,
		  // 6) gives 21.
		  return (int)((input.x + input.y + input.z +
		                output.x + output.y + output.z) % int.MaxValue);
		}

		/// <summary>
		/// Both == and != go through Equals(PointSplineControlValues).
		/// </summary>
		public static bool operator ==(PointSplineControlValues in_left, PointSplineControlValues in_right)
		{
		    return in_left.Equals(in_right);
		}

		public static bool operator !=(PointSplineControlValues in_left, PointSplineControlValues in_right)
		{
		    return !in_left.Equals(in_right);
		}

	}
	/*! @} */ //end of group
#pragma warning restore 1591
}
