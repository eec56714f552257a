using System;

namespace RALTERIX
{
#pragma warning disable 1591
	/*! \addtogroup Operators_Group
	 *  @{
	 */

	/*! \brief A key value pair for a RGBColor that describes a fixed value at a fixed time in ticks.
	    \see RALTERIX::RGBAColorKeyframe
	*/
	public struct RGBColorKeyframe {
		public uint time_in_ticks;	//!< RGBColor key value start time.
		public RGBColor value;	//!< RGBColor value.

			//! Instantiates a new instance.
		public RGBColorKeyframe (uint in_ticks, RGBColor in_value)
		{
		    time_in_ticks = in_ticks;
		    value = in_value;
		}

		public override bool Equals(object obj) 
		{
			// Any type other than RGBColorKeyframe compares unequal, including RGBAColorKeyframe.
			if (obj == null || obj.GetType()!=typeof(RGBColorKeyframe))
			    return false;
		    return Equals((RGBColorKeyframe)obj);
		}

		public bool Equals(RGBColorKeyframe k)
		{
		    if (k == null)
		        return false;
		    // Time must match exactly. Colors are compared through RGBColor's two-argument Equals,
		    // not field by field here.
		    return (time_in_ticks == k.time_in_ticks &&
		            value.Equals(k.value, 32));
		}

		public override int GetHashCode() 
		{
		  // Sum of ticks and the three channels as a float. For example, 100 ticks with color
		  // (0.5, 0.25, 0.25) gives 101.
		  return (int)(((float)time_in_ticks + value.red + value.green + value.blue) % int.MaxValue);
		}

		/// <summary>
		/// Both == and != go through Equals(RGBColorKeyframe).
		/// </summary>
		public static bool operator ==(RGBColorKeyframe in_left, RGBColorKeyframe in_right)
		{
		    return in_left.Equals(in_right);
		}

		public static bool operator !=(RGBColorKeyframe in_left, RGBColorKeyframe in_right)
		{
		    return !in_left.Equals(in_right);
		}

	}
	/*! @} */ //end of group
#pragma warning restore 1591
}
