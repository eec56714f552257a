using System;

namespace RALTERIX
{
#pragma warning disable 1591
	/*! \addtogroup Operators_Group
	 *  @{
	 */

	/*! \brief A key value pair for a Quaternion that describes a fixed value at a fixed time in ticks.
	*/
	public struct QuaternionKeyframe {
		public uint time_in_ticks;	//!< Quaternion key value start time.
		public Quaternion value;	//!< Quaternion value.

			//! Instantiates a new instance.
		public QuaternionKeyframe (uint in_ticks, Quaternion in_value)
		{
		    time_in_ticks = in_ticks;
		    value = in_value;
		}

		public override bool Equals(object obj) 
		{
			// Any type other than QuaternionKeyframe compares unequal, even with identical fields.
			if (obj == null || obj.GetType()!=typeof(QuaternionKeyframe))
			    return false;
		    return Equals((QuaternionKeyframe)obj);
		}

		public bool Equals(QuaternionKeyframe k)
		{
		    if (k == null)
		        return false;
		    // Time must match exactly. The rotation is compared through Quaternion.Equals.
		    return (time_in_ticks == k.time_in_ticks &&
		            value.Equals(k.value));
		}

		public override int GetHashCode() 
		{
		  // Sum of ticks plus x, y and z, so w does not enter the hash. For example, 5 ticks with
		  // x=1, y=0, z=0 gives 6.
		  return (int)(((float)time_in_ticks + value.x + value.y + value.z) % int.MaxValue);
		}

		/// <summary>
		/// Both == and != go through Equals(QuaternionKeyframe).
		/// </summary>
		public static bool operator ==(QuaternionKeyframe in_left, QuaternionKeyframe in_right)
		{
		    return in_left.Equals(in_right);
		}

		public static bool operator !=(QuaternionKeyframe in_left, QuaternionKeyframe in_right)
		{
		    return !in_left.Equals(in_right);
		}

	}
	/*! @} */ //end of group
#pragma warning restore 1591
}
