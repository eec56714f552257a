using System;

namespace RALTERIX
{
#pragma warning disable 1591
	/*! \addtogroup Operators_Group
	 *  @{
	 */

	/*! \brief A key value pair for a Point that describes a fixed value at a fixed time in ticks.
	*/
	public struct PointKeyframe {
		public uint time_in_ticks;	//!< Point key value start time.
		public Point value;	//!< Point value.

			//! Instantiates a new instance.
		public PointKeyframe (uint in_ticks, Point in_value)
		{
		    time_in_ticks = in_ticks;
		    value = in_value;
		}

		/// <summary>
		/// Any other type, including other keyframe structs with the same layout, compares unequal.
		/// </summary>
		public override bool Equals(object obj) 
		{
			if (obj == null || obj.GetType()!=typeof(PointKeyframe))
			    return false;
		    return Equals((PointKeyframe)obj);
		}

		public bool Equals(PointKeyframe k)
		{
		    if (k == null)
		        return false;
		    // Time must match exactly. The point is compared through Point.Equals.
		    return (time_in_ticks == k.time_in_ticks &&
		            value.Equals(k.value));
		}

		public override int GetHashCode() 
		{
		  // Sum of ticks and coordinates as a float. For example, 10 ticks at (1, 2, 3) gives 16.
		  return (int)(((float)time_in_ticks + value.x + value.y + value.z) % int.MaxValue);
		}

		/// <summary>
		/// Both == and != go through Equals(PointKeyframe).
		/// </summary>
		public static bool operator ==(PointKeyframe in_left, PointKeyframe in_right)
		{
		    return in_left.Equals(in_right);
		}

		public static bool operator !=(PointKeyframe in_left, PointKeyframe in_right)
		{
		    return !in_left.Equals(in_right);
		}

	}
	/*! @} */ //end of group
#pragma warning restore 1591
}
